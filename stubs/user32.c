/* Stand-in for Windows' user32 AnimateWindow, which Mono does not have.
   Mono maps [DllImport("user32.dll")] to libuser32.so beside the exe.
   It shows nothing and returns true: WinForms itself shows and hides the window. */
#include <stdint.h>

int AnimateWindow(intptr_t hwnd, int dwTime, int dwFlags)
{
    (void)hwnd;
    (void)dwTime;
    (void)dwFlags;
    return 1;
}
