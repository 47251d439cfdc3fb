/* Stand-in for the line settings a pseudo-terminal lacks, when a serial port is the pseudo-terminal
 * of board.py --pty; loaded with LD_PRELOAD (start.sh, .ci/test) under Mono. Mono's SerialPort.Open
 * (libMonoPosixHelper set_attributes / set_signal) fails on a pseudo-terminal twice:
 * - tcsetattr with parity (Parity.Even): the kernel keeps no parity bit on a pty, and glibc then
 *   reports EINVAL; here the parity is left out of the request for a pty, as the kernel would.
 * - ioctl TIOCMGET/TIOCMSET (DTR, RTS): a pty has no modem lines and answers ENOTTY; here TIOCMGET
 *   gives "no line up" and TIOCMSET sets nothing.
 * Every other call, and every other device, goes to the C library unchanged; the bytes written go
 * to the pseudo-terminal as they are. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>
#include <termios.h>

/* a pseudo-terminal's other end (/dev/pts/N: majors 136-143) */
static int is_pty(int fd)
{
    struct stat st;
    return fstat(fd, &st) == 0 && S_ISCHR(st.st_mode) && major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
}

int tcsetattr(int fd, int optional_actions, const struct termios *termios_p)
{
    static int (*real_tcsetattr)(int, int, const struct termios *);
    struct termios t = *termios_p;

    if (!real_tcsetattr)
        real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    if (is_pty(fd))
        t.c_cflag &= ~(PARENB | PARODD);
    return real_tcsetattr(fd, optional_actions, &t);
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list ap;
    void *arg;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    if ((request == TIOCMGET || request == TIOCMSET) && is_pty(fd))
    {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return real_ioctl(fd, request, arg);
}
