/* Stand-in for the two Windows calls of user32.dll that StartupSelector makes (FindWindow,
 * SetWindowText), for the player's one window. Built into libuser32.so beside the player, where
 * Mono finds it for "user32.dll". The player names its window at start with SetPlayerTitle. */
#include <stdio.h>
#include <string.h>

static char title[512];
#define WINDOW ((void *)1)

/* The player's start: the title its window has. */
void SetPlayerTitle(const char *text)
{
    snprintf(title, sizeof title, "%s", text ? text : "");
}

/* The player's window when the title matches (any class); NULL otherwise. */
void *FindWindow(const char *className, const char *windowName)
{
    return windowName == NULL || strcmp(windowName, title) == 0 ? WINDOW : NULL;
}

/* Renames the player's window and prints the new title on the player's console. */
int SetWindowText(void *hwnd, const char *text)
{
    if (hwnd != WINDOW)
        return 0;
    SetPlayerTitle(text);
    printf("title %s\n", title);
    fflush(stdout);
    return 1;
}
