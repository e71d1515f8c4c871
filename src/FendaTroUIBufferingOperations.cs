/*
 * Turns on the Win32 WS_EX_COMPOSITE extended style for a control's window, so Windows paints the
 * window and its descendants bottom-to-top with double buffering, which reduces flicker.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace FendaTro
{
    internal class FendaTroUIBufferingOperations
    {
        internal static class NativeWinAPI
        {
            internal static readonly int GWL_EXSTYLE = -20;
            internal static readonly int WS_EX_COMPOSITE = 0x2000000;

            [DllImport("user32")]
            internal extern static int GetWindowLong(IntPtr hWnd, int nIndex);

            [DllImport("user32")]
            internal extern static int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);
        }

        public static void DoubleBufferControl(Control control)
        {
            if (control != null)
            {
                // Reading Handle creates the window if it does not exist yet. The style bit is
                // OR-ed in, so existing extended styles stay.
                int exStyle = NativeWinAPI.GetWindowLong(control.Handle, NativeWinAPI.GWL_EXSTYLE);

                exStyle |= NativeWinAPI.WS_EX_COMPOSITE;

                NativeWinAPI.SetWindowLong(control.Handle, NativeWinAPI.GWL_EXSTYLE, exStyle);
            }
        }
    }
}
