#!/usr/bin/env python3
# Stand-in for a display board (電光掲示板: MN01900's boards, the MS138/NMS803 field boards, ...).
# It is the far end of the line the program sends to: a loopback TCP listener (boards the code
# reaches with TcpClient, e.g. MN01900 board 3 at Denko.ini [Denko]SockServer, and port 7777 for
# its clear command) or a pseudo-terminal pair whose other end is linked at LINK (boards the code
# opens as a serial port: set the COM port in the settings to LINK). Every byte received is
# appended to OUT as it came, so a test can read the frames back. With --ack it answers each
# received piece with ACK (0x06), as the NMS803 board does.
#   board.py --out FILE --tcp PORT [--tcp PORT ...] [--ack]
#   board.py --out FILE --pty LINK [--ack]
# It prints "ready" on stdout once it listens, and runs until it is stopped.
import argparse, os, signal, socket, sys, threading, tty

ACK = b"\x06"
lock = threading.Lock()


def keep(out, data):
    with lock, open(out, "ab") as f:
        f.write(data)


def serve_tcp(listener, out, ack):
    while True:
        conn, _ = listener.accept()
        with conn:
            received = b""
            while True:
                data = conn.recv(65536)
                if not data:
                    break
                received += data
                if ack:
                    try:
                        conn.sendall(ACK)
                    except OSError:
                        pass
            # one connection is one transmission: kept whole when the sender closes it
            keep(out, received)


def serve_pty(link, out, ack):
    master, slave = os.openpty()
    tty.setraw(slave)  # no echo, no line editing: bytes pass as they are
    if os.path.lexists(link):
        os.remove(link)
    os.symlink(os.ttyname(slave), link)
    print("ready", flush=True)
    try:
        while True:
            data = os.read(master, 65536)
            keep(out, data)
            if ack:
                os.write(master, ACK)
    finally:
        os.remove(link)


def main():
    p = argparse.ArgumentParser(description="display board stand-in")
    p.add_argument("--out", required=True)
    p.add_argument("--tcp", type=int, action="append", default=[])
    p.add_argument("--pty")
    p.add_argument("--ack", action="store_true")
    a = p.parse_args()
    open(a.out, "ab").close()
    if a.pty:
        serve_pty(a.pty, a.out, a.ack)
        return
    threads = []
    for port in a.tcp:
        listener = socket.socket()
        listener.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
        listener.bind(("127.0.0.1", port))
        listener.listen(5)
        t = threading.Thread(target=serve_tcp, args=(listener, a.out, a.ack), daemon=True)
        t.start()
        threads.append(t)
    print("ready", flush=True)
    for t in threads:
        t.join()


if __name__ == "__main__":
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))  # remove LINK on stop
    try:
        main()
    except KeyboardInterrupt:
        sys.exit(0)
