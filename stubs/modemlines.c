/*
 * Stand-in for the modem lines of a real serial port (not the project's own code).
 *
 * A pseudo-terminal has no modem lines, and Mono's SerialPort.Open refuses a port whose
 * lines cannot be read or set ("Inappropriate ioctl for device"). Preloaded with LD_PRELOAD,
 * this library answers TIOCMGET and TIOCMSET on a terminal that has no modem lines as if the
 * lines were there, all down; every other call goes to the real ioctl.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...) = 0;
    va_list args;
    void *argument;
    int result;

    va_start(args, request);
    argument = va_arg(args, void *);
    va_end(args);

    if (real_ioctl == 0) {
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    }

    result = real_ioctl(fd, request, argument);
    if (result == -1 && (request == TIOCMGET || request == TIOCMSET)
        && (errno == ENOTTY || errno == EINVAL) && isatty(fd)) {
        if (request == TIOCMGET) {
            *(int *)argument = 0;
        }
        errno = 0;
        return 0;
    }
    return result;
}
