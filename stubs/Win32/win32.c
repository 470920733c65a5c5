/* Stand-in for the few Windows user32 entry points the program calls, for Mono on X11, where
 * user32.dll does not exist. JalrirelVIZDesign.exe.config maps each entry point here (Mono
 * reads <dllmap>; .NET on Windows ignores it and calls the real user32). X11 is reached through
 * libX11.so.6, loaded on first use, so the build needs no X11 headers. */
#include <dlfcn.h>
#include <stdlib.h>

typedef void *Display;
typedef unsigned long XWindow;
static void *x11;
static Display *dpy;

static void *sym(const char *name)
{
    if (!x11) x11 = dlopen("libX11.so.6", RTLD_LAZY);
    return x11 ? dlsym(x11, name) : NULL;
}

static Display *display(void)
{
    Display *(*open)(const char *) = (Display *(*)(const char *))sym("XOpenDisplay");
    if (!dpy && open) dpy = open(getenv("DISPLAY"));
    return dpy;
}

/* X11 repaints each window itself; there is no global update lock to take or release. */
int LockWindowUpdate(void *hWndLock)
{
    return 1;
}

/* Moves the pointer to the screen position, as the timeline does while dragging past its edge. */
int SetCursorPos(int x, int y)
{
    Display *d = display();
    XWindow (*root)(Display *) = (XWindow (*)(Display *))sym("XDefaultRootWindow");
    int (*warp)(Display *, XWindow, XWindow, int, int, unsigned, unsigned, int, int) =
        (int (*)(Display *, XWindow, XWindow, int, int, unsigned, unsigned, int, int))sym("XWarpPointer");
    int (*flush)(Display *) = (int (*)(Display *))sym("XFlush");
    if (!d || !root || !warp || !flush) return 0;
    warp(d, 0, root(d), 0, 0, 0, 0, x, y);
    flush(d);
    return 1;
}

/* Windows virtual-key code to X keysym, for the keys the program asks about. */
static unsigned long keysym_of(int vk)
{
    if (vk >= 'A' && vk <= 'Z') return 'a' + (vk - 'A');
    if (vk >= '0' && vk <= '9') return vk;
    if (vk >= 0x70 && vk <= 0x87) return 0xffbe + (vk - 0x70);   /* F1..F24 */
    switch (vk)
    {
    case 0x10: return 0xffe1; case 0x11: return 0xffe3; case 0x12: return 0xffe9; /* Shift Ctrl Alt */
    case 0x25: return 0xff51; case 0x26: return 0xff52; case 0x27: return 0xff53; case 0x28: return 0xff54;
    case 0x6B: return 0xffab; case 0x6D: return 0xffad;          /* keypad + - */
    case 0xBB: return '=';    case 0xBD: return '-';
    case 0x20: return ' ';    case 0x0D: return 0xff0d; case 0x1B: return 0xff1b;
    }
    return 0;
}

/* High bit set while the key is down, read from the X server's keymap. */
short GetKeyState(int nVirtKey)
{
    Display *d = display();
    int (*query)(Display *, char *) = (int (*)(Display *, char *))sym("XQueryKeymap");
    unsigned char (*code)(Display *, unsigned long) = (unsigned char (*)(Display *, unsigned long))sym("XKeysymToKeycode");
    unsigned long ks = keysym_of(nVirtKey);
    char keys[32];
    if (!d || !query || !code || !ks) return 0;
    unsigned char kc = code(d, ks);
    query(d, keys);
    return (keys[kc / 8] & (1 << (kc % 8))) ? (short)0x8000 : 0;
}

/* Mono's Bitmap.GetHicon gives a GDI+ image of libgdiplus; destroying the icon disposes of it. */
int DestroyIcon(void *hIcon)
{
    static void *gdiplus;
    int (*dispose)(void *);
    if (!gdiplus) gdiplus = dlopen("libgdiplus.so.0", RTLD_LAZY);
    dispose = gdiplus ? (int (*)(void *))dlsym(gdiplus, "GdipDisposeImage") : NULL;
    return hIcon && dispose && dispose(hIcon) == 0;
}
