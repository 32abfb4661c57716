/* Part of the stand-in serial cable, not of the program. A pseudo-terminal has no modem lines
 * and refuses TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC with ENOTTY, so Mono's SerialPort.Open fails
 * on it. Preloaded (LD_PRELOAD=stubs/modemlines.so), this library turns those refusals into
 * success, TIOCMGET reading 0; every other ioctl goes through unchanged. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    int r = real_ioctl(fd, request, arg);
    if (r == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return r;
}
