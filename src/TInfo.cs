using WELROFEN.PivotChartNet;

namespace WELROFEN.Excel
{
    /// <summary>
    /// A small topmost window without a frame that tells the user, over a control, what a long
    /// task is doing (such as starting Excel). One is shown at a time.
    /// </summary>
    internal static class TInfo
    {
        private static Form window;

        /// <summary>
        /// Shows text centred over owner, in fore on back inside a border of borderWidth pixels in
        /// fore; painted at once, since the caller then keeps the thread busy.
        /// </summary>
        public static void Show(Control owner, string text, Color back, Color fore, bool bold, int borderWidth, int seconds)
        {
            Hide();
            var label = new Label { Text = text, AutoSize = true, BackColor = back, ForeColor = fore, Padding = new Padding(8), Location = new Point(borderWidth, borderWidth) };
            if (bold)
                label.Font = new Font(label.Font, FontStyle.Bold);
            window = new Form
            {
                FormBorderStyle = FormBorderStyle.None,
                ShowInTaskbar = false,
                TopMost = true,
                StartPosition = FormStartPosition.Manual,
                BackColor = fore,
            };
            window.Controls.Add(label);
            window.ClientSize = label.PreferredSize.Inflate(2 * borderWidth, 2 * borderWidth);
            window.CenterOn(owner);
            window.Show();
            window.Refresh();
        }

        public static void Hide()
        {
            if (window == null)
                return;
            window.Close();
            window.Dispose();
            window = null;
        }
    }
}
