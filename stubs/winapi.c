/*
 * Stand-in for the Windows functions that CalleRia.cs imports (User32, urlmon, dnsapi, shell32).
 * Built into libUser32.dll.so, liburlmon.dll.so, libdnsapi.dll.so and libshell32.dll.so, the names
 * that Mono looks for beside the program. Each function does the plain Linux counterpart of its
 * work; SendMessage stands in for the host window and prints what it receives.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>
#include <resolv.h>
#include <X11/Xlib.h>
#include <X11/Xatom.h>

#define WM_COPYDATA 0x004A

typedef struct {
    intptr_t dwData;
    int cbData;
    const char *lpData;
} COPYDATASTRUCT;

/* The host window: one line on standard output for each WM_COPYDATA message. */
int SendMessage(int hWnd, int Msg, int wParam, COPYDATASTRUCT *lParam)
{
    if (Msg != WM_COPYDATA || lParam == NULL) {
        return 0;
    }
    printf("WM_COPYDATA hwnd=%d dwData=%ld text=%s\n", hWnd, (long)lParam->dwData,
           lParam->lpData ? lParam->lpData : "");
    fflush(stdout);
    return 1;
}

static int titleIs(Display *display, Window window, const char *title)
{
    int found = 0;
    Atom netName = XInternAtom(display, "_NET_WM_NAME", False);
    Atom utf8 = XInternAtom(display, "UTF8_STRING", False);
    Atom type;
    int format;
    unsigned long count, after;
    unsigned char *data = NULL;
    if (XGetWindowProperty(display, window, netName, 0, 1024, False, utf8, &type, &format,
                           &count, &after, &data) == Success && data != NULL) {
        found = strcmp((char *)data, title) == 0;
        XFree(data);
        if (found) {
            return 1;
        }
    }
    char *name = NULL;
    if (XFetchName(display, window, &name) && name != NULL) {
        found = strcmp(name, title) == 0;
        XFree(name);
    }
    return found;
}

static Window findByTitle(Display *display, Window parent, const char *title)
{
    Window root, parentOut, *children = NULL, result = 0;
    unsigned int count = 0;
    if (!XQueryTree(display, parent, &root, &parentOut, &children, &count)) {
        return 0;
    }
    for (unsigned int i = 0; i < count && result == 0; i++) {
        if (titleIs(display, children[i], title)) {
            result = children[i];
        } else {
            result = findByTitle(display, children[i], title);
        }
    }
    if (children != NULL) {
        XFree(children);
    }
    return result;
}

/* The id of the X11 window whose title is lpWindowName, 0 when there is none. */
int FindWindow(const char *lpClassName, const char *lpWindowName)
{
    (void)lpClassName;
    if (lpWindowName == NULL) {
        return 0;
    }
    Display *display = XOpenDisplay(NULL);
    if (display == NULL) {
        return 0;
    }
    Window window = findByTitle(display, DefaultRootWindow(display), lpWindowName);
    XCloseDisplay(display);
    return (int)window;
}

/* Keeps each feature's flag for this process; S_OK. */
static int features[64];

int CoInternetSetFeatureEnabled(int FeatureEntry, unsigned int dwFlags, int fEnable)
{
    (void)dwFlags;
    if (FeatureEntry < 0 || FeatureEntry >= 64) {
        return (int)0x80070057; /* E_INVALIDARG */
    }
    features[FeatureEntry] = fEnable != 0;
    return 0;
}

/* Reloads the resolver's configuration; TRUE on success. */
unsigned int DnsFlushResolverCache(void)
{
    return res_init() == 0 ? 1 : 0;
}

/* Starts lpFile with lpParameters in lpDirectory; like Windows, more than 32 on success. */
intptr_t ShellExecute(void *hwnd, const char *lpOperation, const char *lpFile,
                      const char *lpParameters, const char *lpDirectory, int nShowCmd)
{
    (void)hwnd; (void)lpOperation; (void)nShowCmd;
    if (lpFile == NULL || lpFile[0] == '\0') {
        return 2; /* ERROR_FILE_NOT_FOUND */
    }
    pid_t pid = fork();
    if (pid < 0) {
        return 8; /* SE_ERR_OOM */
    }
    if (pid == 0) {
        if (lpDirectory != NULL && lpDirectory[0] != '\0' && chdir(lpDirectory) != 0) {
            _exit(127);
        }
        if (lpParameters != NULL && lpParameters[0] != '\0') {
            execlp("sh", "sh", "-c", "exec \"$0\" $1", lpFile, lpParameters, (char *)NULL);
        } else {
            execlp(lpFile, lpFile, (char *)NULL);
        }
        _exit(127);
    }
    return 33;
}
