// Stand-in for DevExpress.Utils (DevExpress WinForms): the shared enums, the tooltip controller,
// cell formats and appearances that the pivot grid and the chart use.
using System.ComponentModel;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False }

    public enum HorzAlignment { Near, Far }

    public enum FormatType { Numeric }

    /// <summary>How a value is turned into text: a .NET format string.</summary>
    public class FormatInfo
    {
        private string formatString = "";

        internal event EventHandler Changed;

        public FormatType FormatType { get; set; }

        public string FormatString
        {
            get { return formatString; }
            set { formatString = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); }
        }

        /// <summary>The value as text: formatted with FormatString when it has one.</summary>
        internal string Format(object value)
        {
            if (value == null || value is DBNull) return "";
            if (formatString != "" && value is IFormattable f) return f.ToString(formatString, null);
            return value.ToString();
        }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceObject
    {
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    /// <summary>What a tooltip shows: the object it belongs to and its text.</summary>
    public class ToolTipControlInfo
    {
        public ToolTipControlInfo(object obj, string text)
        {
            Object = obj;
            Text = text;
        }

        public object Object { get; }

        public string Text { get; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        internal ToolTipControllerGetActiveObjectInfoEventArgs(Control control, Point position)
        {
            SelectedControl = control;
            ControlMousePosition = position;
        }

        public Control SelectedControl { get; }

        public Point ControlMousePosition { get; }

        public ToolTipControlInfo Info { get; set; }
    }

    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    /// <summary>Asks its handlers what the object under the mouse is and shows its text as a tooltip.</summary>
    public class ToolTipController : Component
    {
        private readonly ToolTip toolTip = new ToolTip();

        public ToolTipController(IContainer container)
        {
            container?.Add(this);
        }

        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        /// <summary>The tooltip on show, null when none.</summary>
        internal ToolTipControlInfo ActiveInfo { get; private set; }

        /// <summary>The mouse moved over <paramref name="control"/>: shows, changes or hides the tooltip.</summary>
        internal void MouseMoved(Control control, Point position)
        {
            var e = new ToolTipControllerGetActiveObjectInfoEventArgs(control, position);
            GetActiveObjectInfo?.Invoke(this, e);
            if (e.Info == null)
            {
                if (ActiveInfo != null) toolTip.Hide(control);
            }
            else if (ActiveInfo == null || !Equals(ActiveInfo.Object, e.Info.Object))
                toolTip.Show(e.Info.Text, control, position.X + 12, position.Y + 16);
            ActiveInfo = e.Info;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
