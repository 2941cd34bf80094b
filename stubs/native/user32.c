/* Stand-in for Windows' user32.dll (RegisterHotKey, UnregisterHotKey, GetDesktopWindow,
 * GetWindowDC, ReleaseDC) and gdi32.dll's GetPixel, which the exe's config maps to this library.
 * Hot keys are only recorded: no global key press reaches the program here. GetPixel reads the
 * screen of $DISPLAY through libX11, loaded at run time so that no X11 headers are needed; without
 * a display it answers 0. */
#include <dlfcn.h>
#include <pthread.h>
#include <stdint.h>

typedef struct { void *hwnd; int id; unsigned mods, vk; int used; } HotKey;
static HotKey keys[64];
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

static HotKey *find_key(void *hwnd, int id)
{
    for (int i = 0; i < 64; i++)
        if (keys[i].used && keys[i].hwnd == hwnd && keys[i].id == id) return &keys[i];
    return 0;
}

int RegisterHotKey(void *hwnd, int id, unsigned mods, unsigned vk)
{
    pthread_mutex_lock(&lock);
    HotKey *k = find_key(hwnd, id);
    for (int i = 0; i < 64 && !k; i++)
        if (!keys[i].used) k = &keys[i];
    if (k) *k = (HotKey){ hwnd, id, mods, vk, 1 };
    pthread_mutex_unlock(&lock);
    return k != 0;
}

/* 0 when that hot key was not registered, as on Windows. */
int UnregisterHotKey(void *hwnd, int id)
{
    pthread_mutex_lock(&lock);
    HotKey *k = find_key(hwnd, id);
    if (k) k->used = 0;
    pthread_mutex_unlock(&lock);
    return k != 0;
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
static void *display;

static void *open_display(void)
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
        if (!pDefaultScreen || !pRootWindow || !pColormap || !pWidth || !pHeight || !pGetImage
            || !pGetPixel || !pDestroyImage || !pQueryColor) pOpenDisplay = 0;
    }
    if (!display && pOpenDisplay) display = pOpenDisplay(0);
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
