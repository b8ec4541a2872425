/* Part of the TNL-50 device stand-in: loaded with LD_PRELOAD into the process that opens the
 * stand-in's pseudo-terminal. Mono's SerialPort sets the modem lines (TIOCMGET, TIOCMBIS,
 * TIOCMBIC), which a pty refuses with ENOTTY where a real serial port has them; on a terminal
 * those calls succeed here with no lines set. Every other call goes to the real ioctl. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

int ioctl(int fd, unsigned long request, ...)
{
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    static int (*real_ioctl)(int, unsigned long, void *);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    int ret = real_ioctl(fd, request, arg);
    if (ret < 0 && errno == ENOTTY && isatty(fd) &&
        (request == TIOCMGET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return ret;
}
