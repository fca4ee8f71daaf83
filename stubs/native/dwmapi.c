/*
 * Stand-in for Windows' dwmapi.dll DwmSetWindowAttribute, built to libdwmapi.so. Of the attributes it
 * keeps the corner preference (DWMWA_WINDOW_CORNER_PREFERENCE): DWMWCP_ROUND and DWMWCP_ROUNDSMALL mark
 * the window `rounded` in the `windows` state file (windows_state.h), the other preferences take it away.
 */
#include "windows_state.h"

#define E_INVALIDARG ((int32_t)0x80070057)

int32_t DwmSetWindowAttribute(intptr_t hwnd, uint32_t attribute, const void *value, uint32_t size)
{
    int rounded;
    if (attribute != 33) return change_state(hwnd, "", NULL) ? 0 : E_INVALIDARG;
    if (size != sizeof(int32_t)) return E_INVALIDARG;
    rounded = *(const int32_t *)value == 2 || *(const int32_t *)value == 3;
    return change_state(hwnd, "rounded", rounded ? "rounded" : NULL) ? 0 : E_INVALIDARG;
}
