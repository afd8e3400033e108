/*
 * Stand-in for the one function of the Windows user32 API that 001's AdvancedCursors.cs imports
 * ([DllImport("User32.dll")]): LoadCursorFromFile, which the report dialogs call for the busy
 * cursor (busy.ani beside the program) while a report is made. The animated cursor file isn't
 * read: the X server's own busy cursor (the watch) is made on a connection of this library's own
 * to the display that the program uses ($DISPLAY), and its id is handed back as the cursor's
 * handle, which Mono's Cursor sets on the window. 0 (no cursor) when there is no display. Xlib is
 * opened when first needed, so nothing but the C library is needed to build it. Built by 001 into
 * libUser32.so beside selmero.exe, where Mono finds it for "User32.dll".
 */
#include <dlfcn.h>
#include <stddef.h>
#include <stdint.h>

#define XC_watch 150

static void *display;
static unsigned long busy;

intptr_t LoadCursorFromFile(const char *file)
{
	(void)file;
	if (display == NULL) {
		void *x11 = dlopen("libX11.so.6", RTLD_NOW);
		void *(*opendisplay)(const char *);
		unsigned long (*fontcursor)(void *, unsigned int);
		int (*flush)(void *);

		if (x11 == NULL)
			return 0;
		opendisplay = (void *(*)(const char *))dlsym(x11, "XOpenDisplay");
		fontcursor = (unsigned long (*)(void *, unsigned int))dlsym(x11, "XCreateFontCursor");
		flush = (int (*)(void *))dlsym(x11, "XFlush");
		if (opendisplay == NULL || fontcursor == NULL || flush == NULL || (display = opendisplay(NULL)) == NULL)
			return 0;
		busy = fontcursor(display, XC_watch);
		/* the cursor lives as long as this connection, which stays open */
		flush(display);
	}
	return (intptr_t)busy;
}
