/*
 * Stand-in for the modem lines of a serial device, for the tests only.
 *
 * The tests link SerialPortControl to a pseudo-terminal pair made by socat. Mono's SerialPort
 * reads and sets the DTR/RTS lines when it opens a port, and a pseudo-terminal has no modem
 * lines, so those ioctls fail there (ENOTTY) and the port cannot open. Preloaded with
 * LD_PRELOAD, this library lets TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC succeed on a terminal
 * whose driver refuses them, keeping the line bits in memory. Every other call goes to libc.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

static int modem_lines;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    result = real_ioctl(fd, request, arg);
    if (result != -1 || (errno != ENOTTY && errno != EINVAL) || !isatty(fd))
        return result;

    switch (request) {
    case TIOCMGET:
        *(int *)arg = modem_lines;
        return 0;
    case TIOCMSET:
        modem_lines = *(int *)arg;
        return 0;
    case TIOCMBIS:
        modem_lines |= *(int *)arg;
        return 0;
    case TIOCMBIC:
        modem_lines &= ~*(int *)arg;
        return 0;
    default:
        return result;
    }
}
