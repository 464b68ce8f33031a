/* Stand-in for Windows' user32.dll and winmm.dll. */
#include <X11/Xlib.h>
#include <X11/keysym.h>
#include <unistd.h>

static Display *display;

short GetAsyncKeyState(int vKey)
{
	char keys[32];
	if (!display)
		display = XOpenDisplay(NULL);
	KeyCode code = XKeysymToKeycode(display, XK_Left + vKey - 37);
	XQueryKeymap(display, keys);
	return keys[code / 8] & 1 << code % 8 ? 0x8000 : 0;
}

struct WaveHeader
{
	char *data;
	int length;
};

int waveOutOpen() { return 0; }
int waveOutPrepareHeader() { return 0; }
int waveOutReset() { return 0; }

int waveOutWrite(void *device, struct WaveHeader *header)
{
	return write(1, header->data, header->length) != header->length;
}
