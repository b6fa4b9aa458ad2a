/*
 * Wraps a native top-level window handle for listing, moving and resizing through user32 P/Invoke.
 * GetWindows enumerates visible top-level windows and captures each title once. Position and size
 * are not cached: every read calls GetWindowRect on the handle. Move and Resize call SetWindowPos
 * with flags that keep the other dimension and the z-order unchanged. An optional adjust flag
 * offsets the requested values.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace WindowResizer
{
    public class Window
    {
        /// <summary>
        /// HWND_TOP has no effect here, because every SetWindowPos call in this class includes
        /// SWP_NOZORDER.
        /// </summary>
        private static readonly IntPtr HWND_TOP = IntPtr.Zero;
        private static readonly uint SWP_NOSIZE = 0x0001;
        private static readonly uint SWP_NOMOVE = 0x0002;
        private static readonly uint SWP_NOZORDER = 0x0004;
        private static readonly uint SWP_SHOWWINDOW = 0x0040;

        public delegate bool EnumWindowsProc( IntPtr hWnd, IntPtr lParam );

        [DllImport( "user32.dll" )]
        private static extern bool EnumWindows( EnumWindowsProc lpEnumFunc, IntPtr lParam );

        [DllImport( "user32.dll", SetLastError = true )]
        private static extern int GetWindowText( IntPtr hWnd, StringBuilder lpString, int nMaxCount );

        [DllImport( "user32.dll", SetLastError = true )]
        private static extern int GetWindowTextLength( IntPtr hWnd );

        [DllImport( "user32.dll" )]
        private static extern bool IsWindowVisible( IntPtr hWnd );

        [DllImport( "user32.dll", SetLastError = true )]
        private static extern bool SetWindowPos( IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags );

        [DllImport( "user32.dll", SetLastError = true )]
        private static extern IntPtr FindWindow( string lpClassName, string lpWindowName );

        [DllImport( "user32.dll" )]
        private static extern bool GetWindowRect( IntPtr hWnd, out RECT lpRect );

        [DllImport( "user32.dll" )]
        private static extern bool GetClientRect( IntPtr hWnd, out RECT lpRect );

        /// <summary>
        /// Sequential layout with four ints matches the native RECT. Width is Right minus Left:
        /// Left 100 and Right 740 give 640.
        /// </summary>
        [StructLayout( LayoutKind.Sequential )]
        private struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }

        public IntPtr Handle { get; }
        public string Text { get; }

        public Window( IntPtr handle, string text )
        {
            Handle = handle;
            Text = text;
        }

        /// <summary>
        /// SWP_NOMOVE makes the 0, 0 position ignored. With adjust on, 640x480 becomes 656x488.
        /// Returns this so calls can be chained.
        /// </summary>
        public Window Resize( int width, int height, bool adjust = true )
        {
            if ( adjust )
            {
                SetWindowPos( Handle, HWND_TOP, 0, 0, width + 16, height + 8, SWP_NOMOVE | SWP_NOZORDER | SWP_SHOWWINDOW );
            }
            else
            {
                SetWindowPos( Handle, HWND_TOP, 0, 0, width, height, SWP_NOMOVE | SWP_NOZORDER | SWP_SHOWWINDOW );
            }
            return this;
        }

        /// <summary>
        /// SWP_NOSIZE makes the 0, 0 size ignored. With adjust on, x is shifted left by 6: (8, 8)
        /// becomes (2, 8), and (0, 0) becomes (-6, 0).
        /// </summary>
        public Window Move( int x, int y, bool adjust = true )
        {
            if ( adjust )
            {
                SetWindowPos( Handle, HWND_TOP, x - 6, y, 0, 0, SWP_NOSIZE | SWP_NOZORDER | SWP_SHOWWINDOW );
            }
            else
            {
                SetWindowPos( Handle, HWND_TOP, x, y, 0, 0, SWP_NOSIZE | SWP_NOZORDER | SWP_SHOWWINDOW );
            }
            return this;
        }

        /// <summary>
        /// Each of the four properties makes its own GetWindowRect call, so reading all of them
        /// while the window changes can mix old and new values.
        /// </summary>
        public int X
        {
            get
            {
                GetWindowRect( Handle, out var rect );
                return rect.Left;
            }
        }

        public int Y
        {
            get
            {
                GetWindowRect( Handle, out var rect );
                return rect.Top;
            }
        }

        public int Width
        {
            get
            {
                GetWindowRect( Handle, out var rect );
                return rect.Right - rect.Left;
            }
        }
        public int Height
        {
            get
            {
                GetWindowRect( Handle, out var rect );
                return rect.Bottom - rect.Top;
            }
        }

        public static Window[] GetWindows()
        {
            var windows = new List<Window>();

            // EnumWindows runs this callback synchronously for each top-level window. Returning
            // true continues the enumeration, and hidden windows are skipped.
            EnumWindows( ( hWnd, lParam ) =>
            {
                if ( IsWindowVisible( hWnd ) )
                {
                    // The extra character leaves room for the terminating null. An untitled window
                    // yields an empty string.
                    var sb = new StringBuilder( GetWindowTextLength( hWnd ) + 1 );
                    GetWindowText( hWnd, sb, sb.Capacity );
                    windows.Add( new Window( hWnd, sb.ToString() ) );
                }
                return true;
            }, IntPtr.Zero );

            return windows.ToArray();
        }

        /// <summary>
        /// The list box shows this text. The handle prefix keeps equal titles apart, and an
        /// untitled window shows as "[4242]No name".
        /// </summary>
        public override string ToString()
        {
            if ( string.IsNullOrEmpty( Text ) ) return $"[{Handle}]No name";
            return $"[{Handle}]{Text}";
        }
    }
}
