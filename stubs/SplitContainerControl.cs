// Stand-in for DevExpress.XtraEditors.SplitContainerControl (DevExpress WinForms): two panels and a
// splitter, built on WinForms' SplitContainer.
using System.ComponentModel;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraEditors
{
    public enum SplitCollapsePanel { None, Panel1, Panel2 }

    /// <summary>One of the two panels of a SplitContainerControl.</summary>
    public class SplitGroupPanel : Panel
    {
    }

    /// <summary>Two panels side by side (Horizontal) or one above the other, one of which can collapse.</summary>
    public class SplitContainerControl : Control, ISupportInitialize
    {
        private readonly SplitContainer split = new SplitContainer { Dock = DockStyle.Fill };
        private int splitterPosition = 100;
        private bool applying;

        public SplitContainerControl()
        {
            split.Panel1.Controls.Add(Panel1);
            split.Panel2.Controls.Add(Panel2);
            Controls.Add(split);
            split.SplitterMoved += (s, e) =>
            {
                if (!applying) splitterPosition = split.SplitterDistance;
            };
        }

        public SplitGroupPanel Panel1 { get; } = new SplitGroupPanel { Dock = DockStyle.Fill };

        public SplitGroupPanel Panel2 { get; } = new SplitGroupPanel { Dock = DockStyle.Fill };

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        /// <summary>The panel that SetPanelCollapsed(true) collapses.</summary>
        public SplitCollapsePanel CollapsePanel { get; set; }

        /// <summary>True: the panels stand side by side; false: Panel1 above Panel2.</summary>
        public bool Horizontal
        {
            get { return split.Orientation == Orientation.Vertical; }
            set
            {
                applying = true;
                split.Orientation = value ? Orientation.Vertical : Orientation.Horizontal;
                applying = false;
                ApplySplitterPosition();
            }
        }

        /// <summary>The size of Panel1 in pixels.</summary>
        public int SplitterPosition
        {
            get { return splitterPosition; }
            set
            {
                splitterPosition = value;
                ApplySplitterPosition();
            }
        }

        /// <summary>Collapses the CollapsePanel (true) or shows both panels again (false).</summary>
        public void SetPanelCollapsed(bool collapsed)
        {
            applying = true;
            split.Panel1Collapsed = collapsed && CollapsePanel == SplitCollapsePanel.Panel1;
            split.Panel2Collapsed = collapsed && CollapsePanel == SplitCollapsePanel.Panel2;
            applying = false;
            if (!collapsed) ApplySplitterPosition();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            ApplySplitterPosition();
        }

        /// <summary>Puts the splitter at SplitterPosition as far as the current size allows.</summary>
        private void ApplySplitterPosition()
        {
            int size = Horizontal ? split.Width : split.Height;
            int max = size - split.SplitterWidth - split.Panel2MinSize;
            if (max <= split.Panel1MinSize) return;
            applying = true;
            split.SplitterDistance = Math.Max(split.Panel1MinSize, Math.Min(splitterPosition, max));
            applying = false;
        }
    }
}
