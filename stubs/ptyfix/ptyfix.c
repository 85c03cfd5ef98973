/*
 * ptyfix.c - LD_PRELOAD helper so that Mono's System.IO.Ports.SerialPort works on a
 * pseudo-terminal (the socat pty pair that joins DrareVex to the device stand-in).
 *
 * It stands in for the modem-control and line-setting behaviour of a real serial port,
 * which a Linux pty does not have (a Windows COM port / real UART has it):
 *  - ioctl(TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC) on a pty fails with ENOTTY, so Mono's
 *    Open() with DtrEnable/RtsEnable (and setting RtsEnable later) throws. When the real
 *    call fails with ENOTTY, the modem bits are kept in a static variable instead and
 *    the call succeeds.
 *  - glibc's tcsetattr re-reads the settings and reports EINVAL when the pty dropped a
 *    flag it cannot keep (PARENB for odd parity), so a second Open() throws. A real
 *    EINVAL from tcsetattr is taken as success.
 * Everything else goes to the real functions (dlsym(RTLD_NEXT, ...)).
 *
 * Build: gcc -shared -fPIC -O2 -o libptyfix.so ptyfix.c -ldl
 * Use:   LD_PRELOAD=/path/to/libptyfix.so mono DrareVex.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>

static int modem_bits; /* TIOCM_* bits answered for ports that have no modem lines */

typedef int (*ioctl_fn)(int, unsigned long, ...);
typedef int (*tcsetattr_fn)(int, int, const struct termios *);

int ioctl(int fd, unsigned long request, ...)
{
    static ioctl_fn real_ioctl;
    va_list ap;
    void *arg;
    int ret, *bits;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (ioctl_fn)dlsym(RTLD_NEXT, "ioctl");
    ret = real_ioctl(fd, request, arg);
    if (ret != -1 || errno != ENOTTY)
        return ret;

    bits = (int *)arg;
    switch (request) {
    case TIOCMGET: if (!bits) break; *bits = modem_bits; return 0;
    case TIOCMSET: if (!bits) break; modem_bits = *bits; return 0;
    case TIOCMBIS: if (!bits) break; modem_bits |= *bits; return 0;
    case TIOCMBIC: if (!bits) break; modem_bits &= ~*bits; return 0;
    }
    errno = ENOTTY;
    return ret;
}

int tcsetattr(int fd, int optional_actions, const struct termios *termios_p)
{
    static tcsetattr_fn real_tcsetattr;
    int saved = errno, ret;

    if (!real_tcsetattr)
        real_tcsetattr = (tcsetattr_fn)dlsym(RTLD_NEXT, "tcsetattr");
    ret = real_tcsetattr(fd, optional_actions, termios_p);
    if (ret == -1 && errno == EINVAL) {
        errno = saved;
        return 0;
    }
    return ret;
}
