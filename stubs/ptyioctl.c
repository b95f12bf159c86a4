/*
 * Stand-in for a scale's serial line, helper: a tiny LD_PRELOAD library that lets Mono's
 * SerialPort open a socat pseudo-terminal. A pty has no modem lines, so ioctl answers the
 * DTR/RTS calls (TIOCMGET, TIOCMSET, TIOCMBIS, TIOCMBIC) with ENOTTY; here they succeed.
 * Built by balanca.sh: gcc -shared -fPIC -o ptyioctl.so ptyioctl.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, void *);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    int r = real(fd, request, arg);
    if (r == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return r;
}
