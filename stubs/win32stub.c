/*
 * Stand-in for the Win32 calls that Tasks.exe makes and that do not exist under Mono. Built by
 * src/Tasks.csproj into libwin32stub.so beside Tasks.exe and loaded through the <dllmap> entries
 * of src/App.config (os="!windows"; on Windows the real kernel32/user32 calls are used).
 *
 *   kernel32 AttachConsole    RunArgs, batch mode: returns success. Tasks.exe started by Tasks.com
 *                             already writes to the launcher's terminal.
 *   user32 GetLastInputInfo   Project.GetIdleTime, idle pause: dwTime is the time of the last user
 *                             input on the clock of Environment.TickCount (Mono: milliseconds of
 *                             CLOCK_MONOTONIC), taken from the X server's idle time (XScreenSaver
 *                             extension). With no display the idle time is 0. The display
 *                             stays open: an X server with no client left resets, and with it
 *                             its idle time.
 */
#include <stdint.h>
#include <time.h>
#include <X11/Xlib.h>
#include <X11/extensions/scrnsaver.h>

typedef struct
{
    uint32_t cbSize;
    uint32_t dwTime;
} LASTINPUTINFO;

int AttachConsole(int dwProcessId)
{
    return 1;
}

static Display *display;

int GetLastInputInfo(LASTINPUTINFO *plii)
{
    struct timespec ts;
    unsigned long idle = 0;
    int event_base, error_base;

    clock_gettime(CLOCK_MONOTONIC, &ts);
    if (display == NULL)
        display = XOpenDisplay(NULL);
    if (display != NULL && XScreenSaverQueryExtension(display, &event_base, &error_base))
    {
        XScreenSaverInfo *info = XScreenSaverAllocInfo();
        if (XScreenSaverQueryInfo(display, DefaultRootWindow(display), info))
            idle = info->idle;
        XFree(info);
    }
    plii->dwTime = (uint32_t)((uint64_t)ts.tv_sec * 1000 + ts.tv_nsec / 1000000 - idle);
    return 1;
}
