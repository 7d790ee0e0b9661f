/* Stand-in for Windows' user32 clipboard listener (AddClipboardFormatListener,
 * RemoveClipboardFormatListener), built as libuser32.so beside MPic.exe so that Mono's DllImport
 * of "user32.dll" finds it. A thread watches the X clipboard's owner through XFixes and posts
 * WM_CLIPBOARDUPDATE to each listening window through Mono's _SWF_PostMessageAtom route. Mono
 * sets the owner once for each format it stores, so a burst of changes posts one message, as
 * Windows posts one for each change of the clipboard's content. A window that no longer exists
 * stops listening, as on Windows; the X error that tells of it is kept from Mono's handler, which
 * would otherwise take this thread for one of its own and wait for it at exit. */
#include <X11/Xlib.h>
#include <X11/extensions/Xfixes.h>
#include <pthread.h>
#include <stdint.h>
#include <unistd.h>

#define WM_CLIPBOARDUPDATE 0x031D
#define MAX_LISTENERS 16

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static Window listeners[MAX_LISTENERS];
static int count;
static Display *display;
static XErrorHandler mono_handler;

static int on_error(Display *d, XErrorEvent *error)
{
    int i;
    if (d != display)
        return mono_handler ? mono_handler(d, error) : 0;
    for (i = 0; i < count; i++)
        if (listeners[i] == error->resourceid)
            listeners[i--] = listeners[--count];
    return 0;
}

static void *watch(void *unused)
{
    int event_base, error_base;
    Atom clipboard = XInternAtom(display, "CLIPBOARD", False);
    Atom post = XInternAtom(display, "_SWF_PostMessageAtom", False);
    XFixesQueryExtension(display, &event_base, &error_base);
    XFixesSelectSelectionInput(display, DefaultRootWindow(display), clipboard,
                               XFixesSetSelectionOwnerNotifyMask);
    for (;;) {
        XEvent event;
        XNextEvent(display, &event);
        if (event.type != event_base + XFixesSelectionNotify)
            continue;
        usleep(100000);
        while (XPending(display))
            XNextEvent(display, &event);
        pthread_mutex_lock(&lock);
        for (int i = 0; i < count; i++) {
            XEvent message = {0};
            message.xclient.type = ClientMessage;
            message.xclient.window = listeners[i];
            message.xclient.message_type = post;
            message.xclient.format = 32;
            message.xclient.data.l[0] = listeners[i];
            message.xclient.data.l[1] = WM_CLIPBOARDUPDATE;
            XSendEvent(display, listeners[i], False, NoEventMask, &message);
        }
        XSync(display, False);
        pthread_mutex_unlock(&lock);
    }
    return unused;
}

int AddClipboardFormatListener(void *hwnd)
{
    Window window = (Window)(uintptr_t)hwnd;
    int i, added = 0;
    pthread_t watcher;
    pthread_mutex_lock(&lock);
    if (!display && (display = XOpenDisplay(NULL)) != NULL) {
        mono_handler = XSetErrorHandler(on_error);
        pthread_create(&watcher, NULL, watch, NULL);
    }
    if (display) {
        for (i = 0; i < count && listeners[i] != window; i++)
            ;
        added = i < count || count < MAX_LISTENERS;
        if (i == count && added)
            listeners[count++] = window;
    }
    pthread_mutex_unlock(&lock);
    return added;
}

int RemoveClipboardFormatListener(void *hwnd)
{
    Window window = (Window)(uintptr_t)hwnd;
    int i, found = 0;
    pthread_mutex_lock(&lock);
    for (i = 0; i < count; i++) {
        if (listeners[i] == window) {
            listeners[i] = listeners[--count];
            found = 1;
            break;
        }
    }
    pthread_mutex_unlock(&lock);
    return found;
}
