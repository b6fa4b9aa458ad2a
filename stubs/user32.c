/*
 * Stand-in for Windows' user32.dll, built as libuser32.so so that Mono finds it for
 * DllImport("user32.dll"). It does the work over X11 (Xlib) on the display that DISPLAY names:
 * a window handle is the X window id, and the top-level windows are the children of the root
 * window. Only the functions that src/Window.cs calls are here.
 */
#include <string.h>
#include <X11/Xlib.h>

#define SWP_NOSIZE 0x0001
#define SWP_NOMOVE 0x0002
#define SWP_SHOWWINDOW 0x0040

typedef struct { int left, top, right, bottom; } RECT;
typedef int ( *WNDENUMPROC )( Window hwnd, void *lparam );

static Display *display( void )
{
    static Display *d;
    if ( !d ) d = XOpenDisplay( NULL );
    return d;
}

/* The title as UTF-8, from _NET_WM_NAME or else WM_NAME; the caller frees it with XFree. */
static char *title( Window w )
{
    Display *d = display();
    Atom type;
    int format;
    unsigned long count, after;
    unsigned char *value = NULL;
    char *name = NULL;
    if ( !d ) return NULL;
    if ( XGetWindowProperty( d, w, XInternAtom( d, "_NET_WM_NAME", False ), 0, 1024, False,
                             XInternAtom( d, "UTF8_STRING", False ), &type, &format, &count, &after, &value ) == Success
         && value && format == 8 )
        return (char *)value;
    if ( value ) XFree( value );
    XFetchName( d, w, &name );
    return name;
}

int EnumWindows( WNDENUMPROC callback, void *lparam )
{
    Display *d = display();
    Window root, parent, *children = NULL;
    unsigned int count, i;
    if ( !d || !XQueryTree( d, DefaultRootWindow( d ), &root, &parent, &children, &count ) ) return 0;
    /* XQueryTree lists bottom to top; the top-most window comes first, as on Windows. */
    for ( i = count; i > 0; i-- )
        if ( !callback( children[i - 1], lparam ) ) break;
    if ( children ) XFree( children );
    return 1;
}

int IsWindowVisible( Window hwnd )
{
    XWindowAttributes a;
    Display *d = display();
    return d && XGetWindowAttributes( d, hwnd, &a ) && a.map_state == IsViewable;
}

int GetWindowTextLength( Window hwnd )
{
    char *text = title( hwnd );
    int length = text ? (int)strlen( text ) : 0;
    if ( text ) XFree( text );
    return length;
}

int GetWindowText( Window hwnd, char *buffer, int capacity )
{
    char *text = title( hwnd );
    int length = text ? (int)strlen( text ) : 0;
    if ( capacity <= 0 ) length = 0;
    else if ( length > capacity - 1 ) length = capacity - 1;
    if ( capacity > 0 )
    {
        if ( length ) memcpy( buffer, text, length );
        buffer[length] = '\0';
    }
    if ( text ) XFree( text );
    return length;
}

int SetWindowPos( Window hwnd, Window after, int x, int y, int cx, int cy, unsigned int flags )
{
    XWindowAttributes a;
    Display *d = display();
    if ( !d || !XGetWindowAttributes( d, hwnd, &a ) ) return 0;
    /* The X size excludes the border; the outer size includes it on both sides. */
    if ( !( flags & SWP_NOMOVE ) ) XMoveWindow( d, hwnd, x, y );
    if ( !( flags & SWP_NOSIZE ) ) XResizeWindow( d, hwnd, cx - 2 * a.border_width, cy - 2 * a.border_width );
    if ( flags & SWP_SHOWWINDOW ) XMapWindow( d, hwnd );
    XSync( d, False );
    return 1;
}

int GetWindowRect( Window hwnd, RECT *rect )
{
    XWindowAttributes a;
    Display *d = display();
    if ( !d || !XGetWindowAttributes( d, hwnd, &a ) ) return 0;
    /* A top-level window's parent is the root, so its position is in screen coordinates. */
    rect->left = a.x;
    rect->top = a.y;
    rect->right = a.x + a.width + 2 * a.border_width;
    rect->bottom = a.y + a.height + 2 * a.border_width;
    return 1;
}
