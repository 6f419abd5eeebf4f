/*
 * Serial-line shim, a stand-in for the modem lines that a pseudo-terminal lacks. Preloaded with
 * LD_PRELOAD into Mono, it answers a modem-line ioctl (TIOCMGET, TIOCMSET, TIOCMBIS, TIOCMBIC) on
 * a pseudo-terminal as a line without modem signals would: none is up, and setting one succeeds.
 * Linux answers ENOTTY there, which makes Mono's SerialPort.Open fail while it sets DTR and RTS.
 * Every other call goes to the C library.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <stdlib.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*next_ioctl)(int, unsigned long, void *);
    struct stat st;
    va_list args;
    void *arg;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);

    /* Pseudo-terminal followers have the major numbers 136 to 143. */
    if ((request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)
        && fstat(fd, &st) == 0 && S_ISCHR(st.st_mode) && major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143)
    {
        if (request == TIOCMGET)
        {
            *(int *)arg = 0;
        }
        return 0;
    }
    if (next_ioctl == NULL)
    {
        next_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    }
    return next_ioctl(fd, request, arg);
}
