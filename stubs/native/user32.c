/*
 * Stand-in for the window functions of Windows' user32.dll (EnumWindows, GetWindowTextW, GetClassNameW,
 * ShowWindow, SetWindowPos), built to libuser32.so. The windows are those of the `windows` state file
 * (windows_state.h): ShowWindow and SetWindowPos write the window's new state back to it.
 */
#include "windows_state.h"

typedef int (*WNDENUMPROC)(intptr_t hwnd, intptr_t lParam);

int EnumWindows(WNDENUMPROC callback, intptr_t lParam)
{
    static WINDOW w[MAX_WINDOWS];
    int n = read_windows(w);
    for (int i = 0; i < n && callback(w[i].hwnd, lParam); i++) {}
    return 1;
}

/* Copies utf-8 text into a utf-16 buffer of `capacity` units, null-terminated; returns the units copied. */
static int copy_utf16(const char *s, uint16_t *buffer, int capacity)
{
    const unsigned char *p = (const unsigned char *)s;
    int n = 0;
    while (*p && n < capacity - 2) {
        uint32_t c = *p++;
        int more = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
        c &= more ? 0x3F >> more : 0x7F;
        for (; more && (*p & 0xC0) == 0x80; more--) c = c << 6 | (*p++ & 0x3F);
        if (c >= 0x10000) {
            buffer[n++] = 0xD800 | (c - 0x10000) >> 10;
            c = 0xDC00 | (c & 0x3FF);
        }
        buffer[n++] = (uint16_t)c;
    }
    if (capacity > 0) buffer[n] = 0;
    return n;
}

static int get_text(intptr_t hwnd, uint16_t *buffer, int capacity, int title)
{
    static WINDOW w[MAX_WINDOWS];
    WINDOW *window = find_window(w, read_windows(w), hwnd);
    if (!window) return capacity > 0 ? (buffer[0] = 0) : 0;
    return copy_utf16(title ? window->title : window->cls, buffer, capacity);
}

int GetWindowTextW(intptr_t hwnd, uint16_t *buffer, int capacity) { return get_text(hwnd, buffer, capacity, 1); }

int GetClassNameW(intptr_t hwnd, uint16_t *buffer, int capacity) { return get_text(hwnd, buffer, capacity, 0); }

/* SW_HIDE hides, SW_SHOWMINIMIZED, SW_MINIMIZE and SW_SHOWMINNOACTIVE minimize, the other commands show. */
int ShowWindow(intptr_t hwnd, int command)
{
    const char *state = command == 0 ? "hidden" : command == 2 || command == 6 || command == 7 ? "minimized" : "shown";
    return change_state(hwnd, "shown hidden minimized", state);
}

/* HWND_TOPMOST (-1) makes the window topmost, HWND_NOTOPMOST (-2) takes that away; size and place are not kept. */
int SetWindowPos(intptr_t hwnd, intptr_t insertAfter, int x, int y, int cx, int cy, uint32_t flags)
{
    if (insertAfter == -1 || insertAfter == -2) return change_state(hwnd, "topmost", insertAfter == -1 ? "topmost" : NULL);
    return change_state(hwnd, "", NULL);
}
