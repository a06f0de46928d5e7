namespace WELROFEN.PivotChartNet
{
    /// <summary>
    /// What a control hosted the ActiveX way needs and Windows Forms does not do for it: OLE
    /// colours, and focus tracking without a Windows Forms form around it.
    /// </summary>
    internal static class ActiveXControlHelpers
    {
        /// <summary>
        /// The OLE colour (0x00BBGGRR, or a system colour index) that COM clients pass.
        /// </summary>
        public static int GetOleColorFromColor(Color color)
        {
            return ColorTranslator.ToOle(color);
        }

        public static Color GetColorFromOleColor(int oleColor)
        {
            return ColorTranslator.FromOle(oleColor);
        }

        /// <summary>
        /// Called when the control loses the focus, often to one of its own children: no form
        /// above it records that child, so it is made the control's ActiveControl here (the
        /// validation handler gives the focus back to it).
        /// </summary>
        public static void HandleFocus(UserControl control)
        {
            Control focused = FindFocused(control);
            if (focused != null && focused != control.ActiveControl)
                control.ActiveControl = focused;
        }

        private static Control FindFocused(Control control)
        {
            foreach (Control child in control.Controls)
            {
                if (child.Focused)
                    return child;
                Control focused = FindFocused(child);
                if (focused != null)
                    return focused;
            }
            return null;
        }

        /// <summary>
        /// Puts handler on the LostFocus of control and of all its children, those added later
        /// included.
        /// </summary>
        public static void WireUpHandlers(Control control, EventHandler handler)
        {
            control.LostFocus += handler;
            control.ControlAdded += (sender, e) => WireUpHandlers(e.Control, handler);
            foreach (Control child in control.Controls)
                WireUpHandlers(child, handler);
        }
    }
}
