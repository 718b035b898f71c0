/*
 * Stand-in for the modem-control lines of a real serial port: an LD_PRELOAD library that lets Mono's
 * System.IO.Ports.SerialPort open a pseudo-terminal (the socat pty the module simulator sits on).
 * Mono sets and reads DTR/RTS with TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC, which a pty refuses with
 * ENOTTY, so Open() fails with "Inappropriate ioctl for device". This library passes every ioctl on
 * to the C library and, only when one of these four fails with ENOTTY on a terminal, keeps the line
 * bits per descriptor itself and reports success. Nothing else is changed.
 *
 *   gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl
 *   LD_PRELOAD=$PWD/ptyshim.so mono Program.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <unistd.h>

#define MAX_FDS 1024

static int line_bits[MAX_FDS];

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *arg;
    int result, saved;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result != -1 || errno != ENOTTY || fd < 0 || fd >= MAX_FDS || arg == 0)
        return result;
    if (request != TIOCMGET && request != TIOCMSET && request != TIOCMBIS && request != TIOCMBIC)
        return result;
    saved = errno;
    if (!isatty(fd)) {
        errno = saved;
        return result;
    }
    switch (request) {
    case TIOCMGET: *(int *)arg = line_bits[fd]; break;
    case TIOCMSET: line_bits[fd] = *(int *)arg; break;
    case TIOCMBIS: line_bits[fd] |= *(int *)arg; break;
    case TIOCMBIC: line_bits[fd] &= ~*(int *)arg; break;
    }
    errno = 0;
    return 0;
}
