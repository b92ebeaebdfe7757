/*
 * Stand-in glue, preloaded (LD_PRELOAD) into Mono so that its SerialPort can use the mount
 * stand-in's pseudo-terminal as a serial port. A pseudo-terminal has no modem lines: the
 * RTS/DTR ioctls that SerialPort sends on Open fail with ENOTTY there, and are answered as
 * done. Flushing the output queue (SerialPort.DiscardOutBuffer, which Base.Send calls right
 * after each write) would throw away the command before the mount has read it, so it is
 * taken as done too: a pseudo-terminal hands written bytes on at once.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int result;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}

int tcflush(int fd, int queue_selector)
{
    static int (*real_tcflush)(int, int);

    if (queue_selector == TCOFLUSH)
        return 0;
    if (!real_tcflush)
        real_tcflush = (int (*)(int, int))dlsym(RTLD_NEXT, "tcflush");
    return real_tcflush(fd, queue_selector);
}
