/*
 * Calls the Desktop Window Manager API in dwmapi.dll for a WinForms form. ApplyShadows sets a
 * window attribute on the form's handle, then extends the frame one unit into the client area on
 * every side. IsCompositionEnabled reports whether composition is on, and returns false without
 * calling into dwmapi when the OS major version is below 6.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel;

namespace ValdaLor.Classes
{
    public class DropShadow
    {
        [DllImport("dwmapi.dll")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static extern int DwmExtendFrameIntoClientArea(System.IntPtr hWnd, ref MARGINS pMarInset);

        /// <summary>
        /// IsCompositionEnabled calls this private out-bool overload; the public ref-int overload
        /// below binds the same export.
        /// </summary>
        [DllImport("dwmapi.dll")]
        private extern static int DwmIsCompositionEnabled(out bool pfEnabled);

        [DllImport("dwmapi.dll")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static extern int DwmSetWindowAttribute(System.IntPtr hwnd, int attr, ref int attrValue, int attrSize);

        [DllImport("dwmapi.dll")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static extern int DwmIsCompositionEnabled(ref int pfEnabled);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool IsCompositionEnabled()
        {
            // Returning here before any dwmapi call means the DLL is never loaded on such systems.
            if (System.Environment.OSVersion.Version.Major < 6)
            {
                return false;
            }
            bool result;
            // The returned status code is ignored, so only the flag written into result is
            // reported.
            DwmIsCompositionEnabled(out result);
            return result;
        }

        public void ApplyShadows(Form form)
        {
            int val = 2;
            // The last argument is the byte size of val, 4 for a C# int. Reading form.Handle
            // creates the window if it does not exist yet.
            DwmSetWindowAttribute(form.Handle, 2, ref val, 4);

            MARGINS margins = new MARGINS()
            {
                bottomHeight = 1,
                leftWidth = 1,
                rightWidth = 1,
                topHeight = 1
            };

            DwmExtendFrameIntoClientArea(form.Handle, ref margins);
        }

        [DllImport("Gdi32.dll")]
        private static extern System.IntPtr CreateRoundRectRgn(int x1, // x-coordinate of upper-left corner
           int y1, // y-coordinate of upper-left corner
           int x2, // x-coordinate of lower-right corner
           int y2, // y-coordinate of lower-right corner
           int w, // width of ellipse
           int h // height of ellipse
        );

        /// <summary>
        /// Native code reads these four ints in declaration order (left, right, top, bottom), so
        /// reordering the fields changes which side each value applies to.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public struct MARGINS
        {
            public int leftWidth;
            public int rightWidth;
            public int topHeight;
            public int bottomHeight;
        }
    }
}
