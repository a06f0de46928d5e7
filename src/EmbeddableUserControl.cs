using System.Runtime.InteropServices;

namespace WELROFEN.PivotChartNet
{
    /// <summary>
    /// A UserControl that a host which is not a Windows Forms program can place in one of its own
    /// windows, given only the window's handle.
    /// </summary>
    public class EmbeddableUserControl : UserControl
    {
        [DllImport("user32.dll", SetLastError = true)]
        private static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);

        /// <summary>
        /// Makes the control a child of the window parentHwnd, at the given place and size, and
        /// shows it. A window of this process (a Windows Forms form or control) becomes its Parent,
        /// so Windows Forms keeps managing both; another process's window is set as the parent of
        /// the control's own window.
        /// </summary>
        public void EmbedIn(IntPtr parentHwnd, int top, int left, int height, int width)
        {
            Control parent = Control.FromHandle(parentHwnd);
            if (parent != null)
                Parent = parent;
            else
                SetParent(Handle, parentHwnd);
            MoveTo(top, left, height, width);
            Show();
        }

        /// <summary>
        /// Moves and sizes the control inside its parent, in pixels, in the order of the help texts.
        /// </summary>
        public void MoveTo(int top, int left, int height, int width)
        {
            SetBounds(left, top, width, height);
        }
    }
}
