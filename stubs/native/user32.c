/* Stand-in for Windows' user32.dll (RegisterHotKey, UnregisterHotKey, GetDesktopWindow,
 * GetWindowDC, ReleaseDC) and gdi32.dll's GetPixel, which the exe's config maps to this library.
 * libX11 is loaded at run time so that no X11 headers are needed. A hot key is grabbed on the root
 * window of $DISPLAY; a thread on its own connection waits for its key press and posts WM_HOTKEY to
 * the window through Mono's _SWF_PostMessageAtom client message. Without a display hot keys are
 * only recorded. GetPixel reads the screen of $DISPLAY; without a display it answers 0. */
#include <dlfcn.h>
#include <poll.h>
#include <pthread.h>
#include <stdint.h>

typedef struct { void *hwnd; int id; unsigned mods, vk; int used, keycode; unsigned xmods; } HotKey;
static HotKey keys[64];
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

static HotKey *find_key(void *hwnd, int id)
{
    for (int i = 0; i < 64; i++)
        if (keys[i].used && keys[i].hwnd == hwnd && keys[i].id == id) return &keys[i];
    return 0;
}

/* The one screen is both the desktop window and its DC; GetPixel reads the root window. */
void *GetDesktopWindow(void) { return (void *)1; }
void *GetWindowDC(void *hwnd) { (void)hwnd; return (void *)1; }
int ReleaseDC(void *hwnd, void *dc) { (void)hwnd; (void)dc; return 1; }

/* The few Xlib calls used, declared here instead of including Xlib.h. */
typedef struct { unsigned long pixel; unsigned short red, green, blue; char flags, pad; } XColor;
static void *(*pOpenDisplay)(const char *);
static int (*pDefaultScreen)(void *);
static unsigned long (*pRootWindow)(void *), (*pColormap)(void *, int);
static int (*pWidth)(void *, int), (*pHeight)(void *, int);
static void *(*pGetImage)(void *, unsigned long, int, int, unsigned, unsigned, unsigned long, int);
static unsigned long (*pGetPixel)(void *, int, int);
static int (*pDestroyImage)(void *);
static int (*pQueryColor)(void *, unsigned long, XColor *);
static int (*pKeysymToKeycode)(void *, unsigned long);
static int (*pGrabKey)(void *, int, unsigned, unsigned long, int, int, int);
static int (*pUngrabKey)(void *, int, unsigned, unsigned long);
static int (*pSync)(void *, int), (*pPending)(void *), (*pNextEvent)(void *, long *);
static int (*pConnectionNumber)(void *);
static unsigned long (*pInternAtom)(void *, const char *, int);
static int (*pSendEvent)(void *, unsigned long, int, long, long *);
typedef int (*ErrorHandler)(void *, void *);
static ErrorHandler (*pSetErrorHandler)(ErrorHandler);
static void *display, *hk_display;

/* Loads libX11 once; 0 when it or one of its calls is missing. */
static int load_x11(void)
{
    static int loaded;
    if (!loaded) {
        void *x = dlopen("libX11.so.6", RTLD_NOW | RTLD_LOCAL);
        loaded = 1;
        if (!x) return 0;
        pOpenDisplay = dlsym(x, "XOpenDisplay");
        pDefaultScreen = dlsym(x, "XDefaultScreen");
        pRootWindow = dlsym(x, "XDefaultRootWindow");
        pColormap = dlsym(x, "XDefaultColormap");
        pWidth = dlsym(x, "XDisplayWidth");
        pHeight = dlsym(x, "XDisplayHeight");
        pGetImage = dlsym(x, "XGetImage");
        pGetPixel = dlsym(x, "XGetPixel");
        pDestroyImage = dlsym(x, "XDestroyImage");
        pQueryColor = dlsym(x, "XQueryColor");
        pKeysymToKeycode = dlsym(x, "XKeysymToKeycode");
        pGrabKey = dlsym(x, "XGrabKey");
        pUngrabKey = dlsym(x, "XUngrabKey");
        pSync = dlsym(x, "XSync");
        pPending = dlsym(x, "XPending");
        pNextEvent = dlsym(x, "XNextEvent");
        pConnectionNumber = dlsym(x, "XConnectionNumber");
        pInternAtom = dlsym(x, "XInternAtom");
        pSendEvent = dlsym(x, "XSendEvent");
        pSetErrorHandler = dlsym(x, "XSetErrorHandler");
        if (!pDefaultScreen || !pRootWindow || !pColormap || !pWidth || !pHeight || !pGetImage
            || !pGetPixel || !pDestroyImage || !pQueryColor || !pKeysymToKeycode || !pGrabKey
            || !pUngrabKey || !pSync || !pPending || !pNextEvent || !pConnectionNumber
            || !pInternAtom || !pSendEvent || !pSetErrorHandler) pOpenDisplay = 0;
    }
    return pOpenDisplay != 0;
}

static void *open_display(void)
{
    if (!display && load_x11()) display = pOpenDisplay(0);
    return display;
}

/* The colour at screen point (x, y) as 0x00BBGGRR; 0 off the screen or without a display. */
uint32_t GetPixel(void *dc, int x, int y)
{
    uint32_t rgb = 0;
    (void)dc;
    pthread_mutex_lock(&lock);
    void *d = open_display();
    if (d) {
        int s = pDefaultScreen(d);
        /* a point off the screen would be an X error, which ends the process */
        void *img = x >= 0 && y >= 0 && x < pWidth(d, s) && y < pHeight(d, s)
            ? pGetImage(d, pRootWindow(d), x, y, 1, 1, ~0UL, 2 /* ZPixmap */) : 0;
        if (img) {
            XColor c = { 0 };
            c.pixel = pGetPixel(img, 0, 0);
            pDestroyImage(img);
            pQueryColor(d, pColormap(d, s), &c);
            rgb = (c.red >> 8) | (c.green >> 8) << 8 | (uint32_t)(c.blue >> 8) << 16;
        }
    }
    pthread_mutex_unlock(&lock);
    return rgb;
}

/* X errors on the hot key connection (a key another client holds is BadAccess) are counted here
 * instead of reaching Xlib's default handler, which ends the process; others go on as before. */
static int x_errors;
static ErrorHandler prev_handler;

static int on_error(void *d, void *ev)
{
    if (d == hk_display) { x_errors++; return 0; }
    return prev_handler ? prev_handler(d, ev) : 0;
}

/* Sends what is queued on the hot key connection; 0 when the server answered with an error. */
static int hk_sync(void)
{
    x_errors = 0;
    prev_handler = pSetErrorHandler(on_error);
    pSync(hk_display, 0);
    pSetErrorHandler(prev_handler);
    return x_errors == 0;
}

/* Windows' virtual key code as an X keysym; 0 for a key without one. */
static unsigned long keysym(unsigned vk)
{
    static const unsigned short other[][2] = {
        { 0x08, 0xFF08 }, { 0x09, 0xFF09 }, { 0x0D, 0xFF0D }, { 0x13, 0xFF13 }, { 0x1B, 0xFF1B },
        { 0x20, 0x20 }, { 0x21, 0xFF55 }, { 0x22, 0xFF56 }, { 0x23, 0xFF57 }, { 0x24, 0xFF50 },
        { 0x25, 0xFF51 }, { 0x26, 0xFF52 }, { 0x27, 0xFF53 }, { 0x28, 0xFF54 }, { 0x2C, 0xFF61 },
        { 0x2D, 0xFF63 }, { 0x2E, 0xFFFF }, { 0x6A, 0xFFAA }, { 0x6B, 0xFFAB }, { 0x6C, 0xFFAC },
        { 0x6D, 0xFFAD }, { 0x6E, 0xFFAE }, { 0x6F, 0xFFAF }, { 0x91, 0xFF14 }, { 0xBA, ';' },
        { 0xBB, '=' }, { 0xBC, ',' }, { 0xBD, '-' }, { 0xBE, '.' }, { 0xBF, '/' }, { 0xC0, '`' },
        { 0xDB, '[' }, { 0xDC, '\\' }, { 0xDD, ']' }, { 0xDE, '\'' },
    };
    if ((vk >= '0' && vk <= '9') || (vk >= 'A' && vk <= 'Z')) return vk;
    if (vk >= 0x60 && vk <= 0x69) return 0xFFB0 + vk - 0x60; /* NumPad0-9 */
    if (vk >= 0x70 && vk <= 0x87) return 0xFFBE + vk - 0x70; /* F1-F24 */
    for (size_t i = 0; i < sizeof other / sizeof other[0]; i++)
        if (other[i][0] == vk) return other[i][1];
    return 0;
}

/* The key with and without CapsLock (LockMask) and NumLock (Mod2Mask), so these do not block it. */
static void grab(HotKey *k, int on)
{
    static const unsigned locks[] = { 0, 2, 0x10, 0x12 };
    unsigned long root = pRootWindow(hk_display);
    for (int i = 0; i < 4; i++)
        if (on) pGrabKey(hk_display, k->keycode, k->xmods | locks[i], root, 1, 1, 1 /* GrabModeAsync */);
        else pUngrabKey(hk_display, k->keycode, k->xmods | locks[i], root);
}

/* Posts WM_HOTKEY (wParam id, lParam mods | vk << 16) for each key pressed on the grabs. */
static void *listen_keys(void *arg)
{
    (void)arg;
    unsigned long atom = pInternAtom(hk_display, "_SWF_PostMessageAtom", 0);
    for (;;) {
        pthread_mutex_lock(&lock);
        while (pPending(hk_display)) {
            long ev[24];
            pNextEvent(hk_display, ev);
            if ((int)ev[0] != 2 /* KeyPress */) continue;
            /* XKeyEvent: type at 0, state and keycode as the two ints after 10 longs */
            unsigned state = ((unsigned *)ev)[20], keycode = ((unsigned *)ev)[21];
            for (int i = 0; i < 64; i++) {
                HotKey *k = &keys[i];
                if (!k->used || k->keycode != (int)keycode || k->xmods != (state & 0x4D) || !k->hwnd) continue;
                /* XClientMessageEvent: type, serial, send_event, display, window, message_type,
                 * format, then data.l[0..4] */
                long m[24] = { 33 /* ClientMessage */, 0, 1, 0, (long)k->hwnd, (long)atom, 32,
                               (long)k->hwnd, 0x0312 /* WM_HOTKEY */, k->id, (long)(k->mods | k->vk << 16) };
                pSendEvent(hk_display, (unsigned long)k->hwnd, 0, 0, m);
                hk_sync();
            }
        }
        pthread_mutex_unlock(&lock);
        struct pollfd p = { pConnectionNumber(hk_display), POLLIN, 0 };
        poll(&p, 1, 200); /* events may also be queued while another call syncs */
    }
    return 0;
}

/* The connection for the hot keys and its thread, opened once; null without a display. */
static void *open_hk_display(void)
{
    static int tried;
    if (!tried && load_x11()) {
        pthread_t t;
        tried = 1;
        hk_display = pOpenDisplay(0);
        if (hk_display && pthread_create(&t, 0, listen_keys, 0) != 0) hk_display = 0;
    }
    return hk_display;
}

/* Ungrabs a grabbed key. */
static void release(HotKey *k)
{
    if (k->keycode && open_hk_display()) { grab(k, 0); hk_sync(); }
}

/* 0 when the key has no X keycode or another client holds it, as Windows does for a taken key. */
int RegisterHotKey(void *hwnd, int id, unsigned mods, unsigned vk)
{
    pthread_mutex_lock(&lock);
    HotKey *k = find_key(hwnd, id);
    if (k) release(k);
    for (int i = 0; i < 64 && !k; i++)
        if (!keys[i].used) k = &keys[i];
    if (k) {
        /* MOD_ALT, MOD_CONTROL, MOD_SHIFT, MOD_WIN as Mod1, Control, Shift, Mod4 */
        *k = (HotKey){ hwnd, id, mods, vk, 1, 0, (mods & 1 ? 8 : 0) | (mods & 2 ? 4 : 0) | (mods & 4 ? 1 : 0) | (mods & 8 ? 0x40 : 0) };
        if (open_hk_display()) {
            unsigned long sym = keysym(vk);
            k->keycode = sym ? pKeysymToKeycode(hk_display, sym) : 0;
            if (k->keycode) grab(k, 1);
            if (!k->keycode || !hk_sync()) {
                release(k);
                k->used = 0;
                k = 0;
            }
        }
    }
    pthread_mutex_unlock(&lock);
    return k != 0;
}

/* 0 when that hot key was not registered, as on Windows. */
int UnregisterHotKey(void *hwnd, int id)
{
    pthread_mutex_lock(&lock);
    HotKey *k = find_key(hwnd, id);
    if (k) {
        k->used = 0;
        release(k);
    }
    pthread_mutex_unlock(&lock);
    return k != 0;
}
