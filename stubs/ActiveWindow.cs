// Part of the stand-in for the screen-recording library (see README.md): the area of the top-level window that
// has the keyboard focus, found through X11. Where focus follows the pointer, it is the window under the pointer.
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace CSScreenRecorder
{
    public partial class ScreenRecorder
    {
        private const string X11 = "libX11.so.6";
        private static readonly IntPtr PointerRoot = (IntPtr)1;

        [DllImport(X11)] private static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport(X11)] private static extern int XCloseDisplay(IntPtr display);
        [DllImport(X11)] private static extern IntPtr XDefaultRootWindow(IntPtr display);
        [DllImport(X11)] private static extern int XGetInputFocus(IntPtr display, out IntPtr focus, out int revertTo);
        [DllImport(X11)] private static extern bool XQueryPointer(IntPtr display, IntPtr window, out IntPtr root, out IntPtr child, out int rootX, out int rootY, out int x, out int y, out uint mask);
        [DllImport(X11)] private static extern int XQueryTree(IntPtr display, IntPtr window, out IntPtr root, out IntPtr parent, out IntPtr children, out uint count);
        [DllImport(X11)] private static extern int XFree(IntPtr data);
        [DllImport(X11)] private static extern int XGetGeometry(IntPtr display, IntPtr drawable, out IntPtr root, out int x, out int y, out uint width, out uint height, out uint border, out uint depth);
        [DllImport(X11)] private static extern bool XTranslateCoordinates(IntPtr display, IntPtr source, IntPtr destination, int x, int y, out int destinationX, out int destinationY, out IntPtr child);

        public static Rectangle GetActiveWindow()
        {
            IntPtr display = XOpenDisplay(IntPtr.Zero);
            try
            {
                IntPtr root = XDefaultRootWindow(display);
                XGetInputFocus(display, out IntPtr window, out _);
                if (window == PointerRoot || window == IntPtr.Zero)
                    XQueryPointer(display, root, out _, out window, out _, out _, out _, out _, out _);
                else
                    window = TopLevel(display, root, window);
                if (window == IntPtr.Zero)
                    window = root;
                XGetGeometry(display, window, out _, out _, out _, out uint width, out uint height, out _, out _);
                XTranslateCoordinates(display, window, root, 0, 0, out int left, out int top, out _);
                return new Rectangle(left, top, (int)width, (int)height);
            }
            finally
            {
                XCloseDisplay(display);
            }
        }

        // The window's ancestor that is a child of the root window.
        private static IntPtr TopLevel(IntPtr display, IntPtr root, IntPtr window)
        {
            while (true)
            {
                XQueryTree(display, window, out _, out IntPtr parent, out IntPtr children, out _);
                if (children != IntPtr.Zero)
                    XFree(children);
                if (parent == root || parent == IntPtr.Zero)
                    return window;
                window = parent;
            }
        }
    }
}
