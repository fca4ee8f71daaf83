/*
 * The `windows` state file that the user32 and dwmapi stand-ins share: $STANDIN_DIR/windows, one
 * top-level window a line in Z order, split by tabs: hwnd, class, title, then its state words split by
 * spaces (shown, hidden or minimized; topmost; rounded). Without STANDIN_DIR there are no windows.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define MAX_WINDOWS 256
typedef struct { intptr_t hwnd; char cls[256], title[1024], state[256]; } WINDOW;

static FILE *open_windows(const char *mode)
{
    const char *dir = getenv("STANDIN_DIR");
    char path[4096];
    if (!dir || !*dir) return NULL;
    snprintf(path, sizeof path, "%s/windows", dir);
    return fopen(path, mode);
}

/* Reads the windows into w (MAX_WINDOWS at most); returns how many. */
static int read_windows(WINDOW *w)
{
    char line[2048];
    int n = 0;
    FILE *f = open_windows("r");
    if (!f) return 0;
    while (n < MAX_WINDOWS && fgets(line, sizeof line, f)) {
        char *p = line, *hwnd = strsep(&p, "\t"), *cls = strsep(&p, "\t"), *title = strsep(&p, "\t");
        if (!title) continue;
        w[n].hwnd = (intptr_t)strtoll(hwnd, NULL, 0);
        snprintf(w[n].cls, sizeof w[n].cls, "%s", cls);
        snprintf(w[n].title, sizeof w[n].title, "%s", title);
        snprintf(w[n].state, sizeof w[n].state, "%s", p ? p : "");
        w[n].title[strcspn(w[n].title, "\r\n")] = 0;
        w[n].state[strcspn(w[n].state, "\r\n")] = 0;
        n++;
    }
    fclose(f);
    return n;
}

/* Finds the window hwnd among the n read; NULL when there is none. */
static WINDOW *find_window(WINDOW *w, int n, intptr_t hwnd)
{
    for (int i = 0; i < n; i++)
        if (w[i].hwnd == hwnd) return &w[i];
    return NULL;
}

/*
 * Takes the words listed in `off` (space separated) out of the window's state, adds `on` (unless NULL)
 * and writes the file back. Returns 0 when there is no such window.
 */
static int change_state(intptr_t hwnd, const char *off, const char *on)
{
    static WINDOW w[MAX_WINDOWS];
    int n = read_windows(w);
    WINDOW *window = find_window(w, n, hwnd);
    char state[256] = "", offs[256], key[258], *p, *word;
    FILE *f;
    if (!window) return 0;
    snprintf(offs, sizeof offs, " %s %s ", off, on ? on : "");
    for (p = window->state; (word = strsep(&p, " ")) != NULL;) {
        snprintf(key, sizeof key, " %s ", word);
        if (*word && !strstr(offs, key)) snprintf(state + strlen(state), sizeof state - strlen(state), "%s%s", *state ? " " : "", word);
    }
    if (on) snprintf(state + strlen(state), sizeof state - strlen(state), "%s%s", *state ? " " : "", on);
    strcpy(window->state, state);
    if (!(f = open_windows("w"))) return 0;
    for (int i = 0; i < n; i++) fprintf(f, "%jd\t%s\t%s\t%s\n", (intmax_t)w[i].hwnd, w[i].cls, w[i].title, w[i].state);
    fclose(f);
    return 1;
}
