/* Stand-in for the two user32 calls the client makes to double-buffer its room list (GetWindowLong and
   SetWindowLong on the extended window style), for Mono where there is no Windows window manager: Mono's own
   user32 emulation lacks SetWindowLong. It keeps each window's style and changes nothing on screen. The build
   compiles it to libuser32.so beside FendaTro.exe on machines other than Windows. */
#include <stdint.h>

#define SLOTS 64
static intptr_t windows[SLOTS];
static int indexes[SLOTS], styles[SLOTS], used;

static int *style(intptr_t window, int index)
{
    for (int slot = 0; slot < used; slot++)
        if (windows[slot] == window && indexes[slot] == index)
            return &styles[slot];
    if (used == SLOTS)
        return 0;
    windows[used] = window;
    indexes[used] = index;
    styles[used] = 0;
    return &styles[used++];
}

int GetWindowLong(intptr_t window, int index)
{
    int *value = style(window, index);
    return value ? *value : 0;
}

int SetWindowLong(intptr_t window, int index, int newValue)
{
    int *value = style(window, index), previous = value ? *value : 0;
    if (value)
        *value = newValue;
    return previous;
}
