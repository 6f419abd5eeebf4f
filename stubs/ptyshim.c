/*
 * Serial-line shim, a stand-in for the line that a pseudo-terminal only pretends to be. Preloaded
 * with LD_PRELOAD into Mono, it lets SerialPort open and reopen a pseudo-terminal:
 * - a modem-line ioctl (TIOCMGET, TIOCMSET, TIOCMBIS, TIOCMBIC), which Linux answers with ENOTTY
 *   while Mono's Open sets DTR and RTS, is answered as by a line with no modem signal up;
 * - tcsetattr asks for the 8 data bits and no parity that a pseudo-terminal always keeps, since
 *   the C library reports any other character size or parity there as EINVAL.
 * Every other call goes to the C library.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <stdlib.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>
#include <termios.h>

/* Pseudo-terminal followers have the major numbers 136 to 143. */
static int is_pty(int fd)
{
    struct stat st;

    return fstat(fd, &st) == 0 && S_ISCHR(st.st_mode) && major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*next_ioctl)(int, unsigned long, void *);
    va_list args;
    void *arg;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);

    if ((request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC) && is_pty(fd))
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

int tcsetattr(int fd, int action, const struct termios *settings)
{
    static int (*next_tcsetattr)(int, int, const struct termios *);
    struct termios kept = *settings;

    if (is_pty(fd))
    {
        kept.c_cflag = (kept.c_cflag & ~(CSIZE | PARENB)) | CS8;
    }
    if (next_tcsetattr == NULL)
    {
        next_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    }
    return next_tcsetattr(fd, action, &kept);
}
