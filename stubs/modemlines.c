/* Stand-in for the modem-control lines of a serial port. A pseudo-terminal has none and refuses
 * TIOCMGET and TIOCMSET with ENOTTY, which makes Mono's SerialPort.Open fail. Put in LD_PRELOAD,
 * this ioctl answers those two requests on such a terminal from the lines it keeps, and passes
 * every other request, and every other file, to the real ioctl. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

static int modem_lines = TIOCM_DTR | TIOCM_RTS;

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real_ioctl)(int, unsigned long, ...);
	va_list args;
	va_start(args, request);
	void *arg = va_arg(args, void *);
	va_end(args);
	if (!real_ioctl)
		real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
	int result = real_ioctl(fd, request, arg);
	if (result == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET) && isatty(fd)) {
		if (request == TIOCMGET)
			*(int *)arg = modem_lines;
		else
			modem_lines = *(int *)arg;
		return 0;
	}
	return result;
}
