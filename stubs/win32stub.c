/*
 * A stand-in for the Windows DLLs (User32.dll, kernel32.dll) on this Linux host.
 * Mono maps the program's DllImports to this library through the <dllmap> entries in
 * QuaveLio.exe.config (src/App.config); it is built into libwin32stub.so beside the exe:
 *   gcc -shared -fPIC -o libwin32stub.so win32stub.c -lX11
 *
 * GetKeyState answers from the X server's pointer buttons and modifier keys.
 * The Global* functions treat a pointer as the memory block itself.
 */
#include <stddef.h>
#include <X11/Xlib.h>

static Display *dpy;
static int dpy_tried;

/* Windows virtual-key code -> X button/modifier mask */
static unsigned int vk_mask(int vk)
{
    switch (vk) {
    case 1:  return Button1Mask;   /* VK_LBUTTON */
    case 2:  return Button3Mask;   /* VK_RBUTTON */
    case 4:  return Button2Mask;   /* VK_MBUTTON */
    case 16: return ShiftMask;     /* VK_SHIFT */
    case 17: return ControlMask;   /* VK_CONTROL */
    case 18: return Mod1Mask;      /* VK_MENU (Alt) */
    default: return 0;
    }
}

/* High bit set while the key or button is down, else 0. */
short GetKeyState(int vk)
{
    Window root, child;
    int rx, ry, wx, wy;
    unsigned int mask = 0, want = vk_mask(vk);

    if (want == 0) return 0;
    if (!dpy_tried) {
        dpy_tried = 1;
        dpy = XOpenDisplay(NULL);
    }
    if (dpy == NULL) return 0;
    /* the mask is filled even when the pointer is on another screen */
    XQueryPointer(dpy, DefaultRootWindow(dpy), &root, &child, &rx, &ry, &wx, &wy, &mask);
    return (mask & want) ? (short)0x8000 : 0;
}

void *GlobalLock(void *hMem)
{
    return hMem;
}

int GlobalUnlock(void *hMem)
{
    (void)hMem;
    return 1;
}

void *GlobalFree(void *hMem)
{
    (void)hMem;
    return NULL;
}
