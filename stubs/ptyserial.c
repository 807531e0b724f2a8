/* Stand-in for the USB-serial adapter's driver, loaded with LD_PRELOAD. A pseudo-terminal refuses
 * with ENOTTY the serial requests that Mono's SerialPort makes on Open: the modem lines (TIOCMGET,
 * TIOCMSET) and, for a non-standard rate such as 42105 baud, the custom divisor (TIOCGSERIAL,
 * TIOCSSERIAL). Where the real call fails so, this answers as an adapter would; every other call
 * goes through untouched. Build: gcc -shared -fPIC -o stubs/ptyserial.so stubs/ptyserial.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <linux/serial.h>

static int modem_lines;
static struct serial_struct serial;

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
    if (result != -1 || errno != ENOTTY)
        return result;

    switch (request) {
    case TIOCMGET: *(int *)arg = modem_lines; return 0;
    case TIOCMSET: modem_lines = *(int *)arg; return 0;
    case TIOCGSERIAL: memcpy(arg, &serial, sizeof serial); return 0;
    case TIOCSSERIAL: memcpy(&serial, arg, sizeof serial); return 0;
    }
    errno = ENOTTY;
    return -1;
}
