/*
 * Stand-in helper for the HART transmitter of stubs/ (LD_PRELOAD library, not part of the program).
 * Mono's SerialPort.Open reads and sets the modem lines (DTR, RTS), which a pseudo-terminal refuses
 * with ENOTTY; here those ioctls succeed, with no line set. A pseudo-terminal has no parity either,
 * and once it has been opened with odd parity, tcsetattr reports it dropped (EINVAL) on every later
 * open; here the settings are then applied without parity. So the program can open the pty again.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list args;
    va_start(args, request);
    void *arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY)
    {
        switch (request)
        {
            case TIOCMGET:
                *(int *)arg = 0;
                return 0;
            case TIOCMSET:
            case TIOCMBIS:
            case TIOCMBIC:
                return 0;
        }
    }
    return result;
}

int tcsetattr(int fd, int actions, const struct termios *settings)
{
    static int (*real_tcsetattr)(int, int, const struct termios *);
    if (!real_tcsetattr)
        real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    int result = real_tcsetattr(fd, actions, settings);
    if (result == -1 && errno == EINVAL && (settings->c_cflag & PARENB))
    {
        struct termios without_parity = *settings;
        without_parity.c_cflag &= ~(PARENB | PARODD);
        result = real_tcsetattr(fd, actions, &without_parity);
    }
    return result;
}
