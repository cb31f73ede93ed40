/*
 * Stand-in for a real serial port's modem lines, for running the program on a pty (the cable
 * stand-in made by socat). Mono's SerialPort sets DTR/RTS with TIOCMBIS/TIOCMBIC, which a pty
 * refuses ("Inappropriate ioctl for device"), so Open throws. Loaded with LD_PRELOAD, this lets
 * those modem-line ioctls succeed when the real call fails; TIOCMGET then reports CTS, DSR and CD.
 * Build: gcc -shared -fPIC -o ptyioctl.so ptyioctl.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int rc;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    rc = real(fd, request, arg);
    if (rc == -1 && (request == TIOCMBIS || request == TIOCMBIC || request == TIOCMSET || request == TIOCMGET))
    {
        if (request == TIOCMGET && arg)
            *(int *)arg = TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        return 0;
    }
    return rc;
}
