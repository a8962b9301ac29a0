/*
 * ptyshim: stands in for the modem-control lines (RTS, DTR, CTS, ...) of a real serial adapter
 * when the "serial port" is a pseudo-terminal, such as the one socat makes for the meter stand-in.
 * A pty answers the modem-line ioctls with ENOTTY, so Mono's SerialPort.Open fails on it
 * ("Inappropriate ioctl for device"). This library wraps ioctl(): when the real call fails with
 * ENOTTY for TIOCMGET, TIOCMSET, TIOCMBIS or TIOCMBIC on a terminal, it keeps the modem bits in a
 * small per-fd table and succeeds, as an adapter would; every other call passes through unchanged.
 *
 * Build: gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl
 * Use:   socat pty,link=/dev/ttyUSB0,raw,echo=0 tcp:127.0.0.1:31201 &
 *        LD_PRELOAD=/abs/path/ptyshim.so mono Program.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

#define MAX_FDS 1024

static int modem_bits[MAX_FDS];

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int rc, saved;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    rc = real_ioctl(fd, request, arg);
    if (rc != -1 || errno != ENOTTY || fd < 0 || fd >= MAX_FDS || arg == NULL)
        return rc;
    if (request != TIOCMGET && request != TIOCMSET && request != TIOCMBIS && request != TIOCMBIC)
        return rc;
    saved = errno;
    if (!isatty(fd)) {
        errno = saved;
        return rc;
    }
    switch (request) {
    case TIOCMGET: *(int *)arg = modem_bits[fd]; break;
    case TIOCMSET: modem_bits[fd] = *(int *)arg; break;
    case TIOCMBIS: modem_bits[fd] |= *(int *)arg; break;
    case TIOCMBIC: modem_bits[fd] &= ~*(int *)arg; break;
    }
    return 0;
}
