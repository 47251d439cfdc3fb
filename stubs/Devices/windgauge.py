#!/usr/bin/env python3
# Stand-in for a wind gauge (風速計) on a serial line: a pseudo-terminal pair whose other end is
# linked at LINK (set [TrackWind]ComPort / [FieldWind]ComPort in Mission.ini to LINK). Each reading
# ("+1.23", "-0.4", "0.00") is sent as one telegram of the framework's serial format
# (OuterDeviceControl.SerialConnection): "Sign=+,Meters=1,Centis=23" CR LF, the fields that
# MN01000 reads. A reading that holds "=" is a whole telegram and is sent as written, CR LF framed
# (the time telegram of a timing device: "Lane=3,Number=103,Minutes=0,Seconds=10,Milliseconds=52").
# Readings come from the command line (one every --interval seconds) and then from stdin, one a
# line. It prints "ready" once LINK exists, and runs until it is stopped.
#   windgauge.py LINK [--interval SECONDS] [READING ...]
import argparse, os, signal, sys, time, tty


def telegram(reading):
    reading = reading.strip()
    if "=" in reading:
        return (reading + "\r\n").encode("ascii")
    sign = reading[0] if reading[:1] in ("+", "-") else ""
    meters, _, centis = reading.lstrip("+-").partition(".")
    return ("Sign=%s,Meters=%s,Centis=%s\r\n" % (sign, meters or "0", centis or "0")).encode("ascii")


def main():
    p = argparse.ArgumentParser(description="wind gauge stand-in")
    p.add_argument("link")
    p.add_argument("--interval", type=float, default=2.0)
    p.add_argument("readings", nargs="*")
    a = p.parse_intermixed_args()
    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(a.link):
        os.remove(a.link)
    os.symlink(os.ttyname(slave), a.link)
    print("ready", flush=True)
    try:
        for reading in a.readings:
            time.sleep(a.interval)
            os.write(master, telegram(reading))
        for line in sys.stdin:
            if line.strip():
                os.write(master, telegram(line))
        signal.pause()
    finally:
        os.remove(a.link)


if __name__ == "__main__":
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))  # remove LINK on stop
    try:
        main()
    except KeyboardInterrupt:
        sys.exit(0)
