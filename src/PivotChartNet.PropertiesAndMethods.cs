/*
 * Exposes the control's public properties and run-time methods on top of a DevExpress pivot grid
 * and chart that share a split container and a toolbar. The markers, totals, tiling, series-limit
 * and skin properties store their value in pivotChartLayout, so their getters read it back from
 * there, and then push it to the grid, chart, splitter and toolbar buttons. Label and overlap
 * properties read from the first chart series and write to all series, to the series template, or
 * to the first series. Read-only members report the assembly version and the COM registration
 * found under HKEY_CLASSES_ROOT, which About combines with licence details in a message box. Most
 * methods call LicenseGuard.Ensure before exporting, copying, or reading and setting field filters
 * and formats.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using WELROFEN.Excel;
using WELROFEN.Licensing;
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using static System.Windows.Forms.Control;

namespace WELROFEN.PivotChartNet
{
    public partial class PivotChartNet : EmbeddableUserControl, IPivotChartNet, IProvideClassInfo
    {
        /// <summary>
        /// Neither value is a named member of MessageBoxOptions, so both are cast from integers;
        /// About ORs them together into the options of its message box.
        /// </summary>
        private const MessageBoxOptions MessageBoxTopMost = (MessageBoxOptions)0x40000;
        private const MessageBoxOptions MessageBoxSetForeground = (MessageBoxOptions)0x10000;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsShowMarkers
        {
            get
            {
                return pivotChartLayout.IsShowMarkers;
            }

            // The new value goes into pivotChartLayout first, and everything after it reads the
            // stored value, so the tooltip and the series views always agree with what the getter
            // returns.
            set
            {
                pivotChartLayout.IsShowMarkers = value;

                btnTBShowMarkers.ToolTipText = pivotChartLayout.IsShowMarkers ? "Hide Markers" : "Show Markers";
                btnTBShowMarkers.Visible = false;
                btnTBShowMarkers.Visible = true;

                // Only series that exist at this moment are updated. The is tests also match any
                // view type derived from the three tested types, and other views keep their
                // current marker setting.
                for (var i = 0; i < chartControl1.Series.Count; i++)
                {
                    // Access each series
                    var series = chartControl1.Series[i];
                    if (series.View is LineSeriesView)
                    {
                        ((LineSeriesView)series.View).MarkerVisibility = pivotChartLayout.IsShowMarkers ? DefaultBoolean.True : DefaultBoolean.False;
                    }
                    else if (series.View is RadarAreaSeriesView)
                    {
                        ((RadarAreaSeriesView)series.View).MarkerVisibility = pivotChartLayout.IsShowMarkers ? DefaultBoolean.True : DefaultBoolean.False;
                    }
                    else if (series.View is RadarLineSeriesView)
                    {
                        ((RadarLineSeriesView)series.View).MarkerVisibility = pivotChartLayout.IsShowMarkers ? DefaultBoolean.True : DefaultBoolean.False;
                    }
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsShowTotals
        {
            get
            {
                return pivotChartLayout.IsShowTotals;
            }

            // The flag is stored in pivotChartLayout and then applied to every total of the grid
            // at once through ShowAllTotals or HideAllTotals; no per-field totals are kept here.
            set
            {
                pivotChartLayout.IsShowTotals = value;
                if (pivotChartLayout.IsShowTotals)
                {
                    pivotGridControl1.OptionsView.ShowAllTotals();
                }
                else
                {
                    pivotGridControl1.OptionsView.HideAllTotals();
                }

                btnTBAddRemoveTotals.ToolTipText = pivotChartLayout.IsShowTotals ? "Hide All Totals" : "Show all Totals";
                btnTBAddRemoveTotals.Visible = false;
                btnTBAddRemoveTotals.Visible = true;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsTileHorizontal
        {
            get
            {
                return pivotChartLayout.IsTileHorizontal;
            }

            // The mapping is inverted: true sets the split container's Horizontal to false, so the
            // grid and chart are stacked. The button then shows the image and tooltip of the
            // opposite action, which is the one a click would perform.
            set
            {
                pivotChartLayout.IsTileHorizontal = value;

                if (value)
                {
                    btnTBTile.Image = Properties.Resources.TileVertically;
                    btnTBTile.ToolTipText = "Tile Vertically";
                    splitContainerControl1.Horizontal = false;
                }
                else
                {
                    btnTBTile.Image = Properties.Resources.TileHorizontally;
                    btnTBTile.ToolTipText = "Tile Horizontally";
                    splitContainerControl1.Horizontal = true;
                }
                btnTBTile.Visible = false;
                btnTBTile.Visible = true;

            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int LabelLineLength
        {
            // Only the first series is consulted, and -1 signals that the chart has no series. If
            // the series differ, the value returned may not match the others.
            get
            {
                if (chartControl1.Series.Count == 0)
                {
                    return -1;
                }
                else
                {
                    return chartControl1.Series[0].Label.LineLength;
                }
            }
            // The setter writes to each series present now; series created afterwards are not
            // touched by it. With no series, nothing happens and the getter keeps returning -1.
            set
            {
                for (var i = 0; i < chartControl1.Series.Count; i++)
                {
                    chartControl1.Series[i].Label.LineLength = value;
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string LabelPosition
        {
            // The alignment is translated to text by Extensions.FromStringAlignment from the first
            // series only; an empty string means the chart has no series.
            get
            {
                if (chartControl1.Series.Count == 0)
                {
                    return "";
                }
                else
                {
                    return Extensions.FromStringAlignment(chartControl1.Series[0].Label.TextAlignment);
                }
            }
            // Extensions.ToStringAlignment runs once per series, and the same value is written to
            // all existing series.
            set
            {
                for (var i = 0; i < chartControl1.Series.Count; i++)
                {
                    chartControl1.Series[i].Label.TextAlignment = Extensions.ToStringAlignment(value);
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string LabelTextPattern
        {
            // The getter returns an empty string whenever the chart has no series, even though the
            // pattern itself is read from SeriesTemplate rather than from a series.
            get
            {
                if (chartControl1.Series.Count == 0)
                {
                    return "";
                }
                else
                {
                    return chartControl1.SeriesTemplate.Label.TextPattern;
                }
            }
            // The setter writes the template regardless of the series count, so the pattern can be
            // set before any series exist while the getter still reports an empty string.
            set
            {
                chartControl1.SeriesTemplate.Label.TextPattern = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MaxAllowedSeries
        {
            get { return pivotChartLayout.MaxAllowedSeries; }
            // The limit is kept in pivotChartLayout and also passed to the chart's pivot
            // data-source options, which cap how many series the chart builds from the grid.
            set
            {
                pivotChartLayout.MaxAllowedSeries = value;
                chartControl1.PivotGridDataSourceOptions.MaxAllowedSeriesCount = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string MessageBoxCaption { get; set; } = "";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int OverlappingMinIndent
        {
            // Only the first series carries this value. With no series, the getter returns 0 and
            // the setter does nothing at all, not even a refresh.
            get
            {
                if (chartControl1.Series.Count > 0)
                {
                    return chartControl1.Series[0].Label.ResolveOverlappingMinIndent;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                if (chartControl1.Series.Count > 0)
                {
                    chartControl1.Series[0].Label.ResolveOverlappingMinIndent = value;
                    chartControl1.Refresh();
                }
            }

        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string OverlappingMode
        {
            get
            {
                return overlappingMode;
            }
            // The raw string is stored in overlappingMode, so the getter returns exactly what was
            // passed. For example, " HideOverlapped " reads back with its spaces while
            // resolveOverlappingMode becomes HideOverlapped. Matching ignores case and surrounding
            // spaces; any unrecognised text maps to Default, and a null value throws at Trim.
            set
            {
                overlappingMode = value;
                switch (value.Trim().ToLower())
                {
                    case "none":
                        resolveOverlappingMode = (int)ResolveOverlappingMode.None;
                        break;

                    case "hideoverlapped":
                        resolveOverlappingMode = (int)ResolveOverlappingMode.HideOverlapped;
                        break;

                    case "justifyallaroundpoint":
                        resolveOverlappingMode = (int)ResolveOverlappingMode.JustifyAllAroundPoint;
                        break;

                    case "justifyaroundpoint":
                        resolveOverlappingMode = (int)ResolveOverlappingMode.JustifyAroundPoint;
                        break;

                    default:
                        resolveOverlappingMode = (int)ResolveOverlappingMode.Default;
                        break;
                }
                chartControl1.Refresh();
            }

        }

        /// <summary>
        /// A fresh sorted array is built on each read. Every entry, lowercased, matches a case of
        /// the OverlappingMode setter.
        /// </summary>
        public string[] OverlappingModes
        {
            get
            {
                return new[] { "Default", "HideOverlapped", "JustifyAllAroundPoint", "JustifyAroundPoint", "None" }
                    .OrderBy(x => x).ToArray();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Skin
        {
            get
            {
                return pivotChartLayout.Skin;
            }

            // The stored skin is the trimmed, lowercased input, so "  Caramel " reads back as
            // "caramel". An unknown name is still stored as given, but it applies "DevExpress
            // Style" and checks the default menu item. A null value throws at Trim.
            set
            {
                pivotChartLayout.Skin = value.Trim().ToLower();
                // selectedItem is cleared before the switch, so the tooltip below only changes
                // when selectedItem is non-null again after SetCheck.
                selectedItem = null;

                string skinName;
                switch (pivotChartLayout.Skin)
                {
                    case "default":
                        skinName = "DevExpress Style";
                        SetCheck(btnTBSkins, mSkinDefault);
                        break;

                    case "devxdark":
                        skinName = "DevExpress Dark Style";
                        SetCheck(btnTBSkins, mSkinDevxDark);
                        break;

                    case "metropolis":
                        skinName = "Metropolis";
                        SetCheck(btnTBSkins, mSkinMetropolis);
                        break;

                    case "vs2010":
                        skinName = "VS2010";
                        SetCheck(btnTBSkins, mSkinVS2010);
                        break;

                    case "vs2013blue":
                        skinName = "Visual Studio 2013 Blue";
                        SetCheck(btnTBSkins, mSkinVS2013Blue);
                        break;

                    case "vs2013light":
                        skinName = "Visual Studio 2013 Light";
                        SetCheck(btnTBSkins, mSkinVS2013Light);
                        break;

                    case "office2010blue":
                        skinName = "Office 2010 Blue";
                        SetCheck(btnTBSkins, mSkinOffice2010Blue);
                        break;

                    case "office2010black":
                        skinName = "Office 2010 Black";
                        SetCheck(btnTBSkins, mSkinOffice2010Black);
                        break;

                    case "office2013gray":
                        skinName = "Office 2013 Dark Gray";
                        SetCheck(btnTBSkins, mSkinOffice2013Gray);
                        break;

                    case "caramel":
                        skinName = "Caramel";
                        SetCheck(btnTBSkins, mSkinCaramel);
                        break;

                    case "moneytwins":
                        skinName = "Money Twins";
                        SetCheck(btnTBSkins, mSkinMoneyTwins);
                        break;

                    case "lilian":
                        skinName = "Lilian";
                        SetCheck(btnTBSkins, mSkinLilian);
                        break;

                    case "imaginary":
                        skinName = "iMaginary";
                        SetCheck(btnTBSkins, mSkiniMaginary);
                        break;

                    case "black":
                        skinName = "Black";
                        SetCheck(btnTBSkins, mSkinBlack);
                        break;

                    case "blue":
                        skinName = "Blue";
                        SetCheck(btnTBSkins, mSkinBlue);
                        break;

                    case "theasphaltworld":
                        skinName = "The Asphalt World";
                        SetCheck(btnTBSkins, mSkinTheAsphaltWorld);
                        break;

                    case "coffee":
                        skinName = "Coffee";
                        SetCheck(btnTBSkins, mSkinCoffee);
                        break;

                    case "liquidsky":
                        skinName = "Liquid Sky";
                        SetCheck(btnTBSkins, mSkinLiquidSky);
                        break;

                    case "londonliquidsky":
                        skinName = "London Liquid Sky";
                        SetCheck(btnTBSkins, mSkinLondonLiquidSky);
                        break;

                    case "glassoceans":
                        skinName = "Glass Oceans";
                        SetCheck(btnTBSkins, mSkinGlassOceans);
                        break;

                    case "stardust":
                        skinName = "Stardust";
                        SetCheck(btnTBSkins, mSkinStardust);
                        break;

                    case "xmas2008blue":
                        skinName = "Xmas 2008 Blue";
                        SetCheck(btnTBSkins, mSkinXmas2008Blue);
                        break;

                    case "valentine":
                        skinName = "Valentine";
                        SetCheck(btnTBSkins, mSkinValentine);
                        break;

                    case "mcskin":
                        skinName = "McSkin";
                        SetCheck(btnTBSkins, mSkinMcSkin);
                        break;

                    default:
                        skinName = "DevExpress Style";
                        SetCheck(btnTBSkins, mSkinDefault);
                        break;
                }
                // The tooltip shows the selected item's ProperName with "MSkin" removed, wrapped
                // as "Skin (...)".
                if (!(selectedItem is null)) btnTBSkins.ToolTipText = "Skin (" + selectedItem.ProperName().Replace("MSkin", "") + ")";
                // The same skin name is applied to the grid, the chart and the split container.
                // Each of them turns off the default and XP look-and-feel so that its own skin
                // setting takes effect.
                pivotGridControl1.LookAndFeel.UseDefaultLookAndFeel = false;
                pivotGridControl1.LookAndFeel.UseWindowsXPTheme = false;
                pivotGridControl1.LookAndFeel.Style = LookAndFeelStyle.Skin;
                pivotGridControl1.LookAndFeel.SkinName = skinName;

                chartControl1.LookAndFeel.UseDefaultLookAndFeel = false;
                chartControl1.LookAndFeel.UseWindowsXPTheme = false;
                chartControl1.LookAndFeel.Style = LookAndFeelStyle.Skin;
                chartControl1.LookAndFeel.SkinName = skinName;

                splitContainerControl1.LookAndFeel.UseDefaultLookAndFeel = false;
                splitContainerControl1.LookAndFeel.UseWindowsXPTheme = false;
                splitContainerControl1.LookAndFeel.Style = LookAndFeelStyle.Skin;
                splitContainerControl1.LookAndFeel.SkinName = skinName;
            }
        }

        /// <summary>
        /// The list has 24 names, each matching one case of the Skin setter, and it is sorted
        /// alphabetically on every read.
        /// </summary>
        public string[] Skins
        {
            get
            {
                return new[] {
                    "default", "devxdark", "metropolis", "vs2010", "vs2013blue", "vs2013light",
                    "office2010blue", "office2010black", "office2013gray", "caramel", "moneytwins",
                    "lilian", "imaginary", "black", "blue", "theasphaltworld", "coffee", "liquidsky",
                    "londonliquidsky", "glassoceans", "stardust", "xmas2008blue", "valentine", "mcskin"
                }.OrderBy(x => x).ToArray();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SplitterPosition
        {
            get { return splitContainerControl1.SplitterPosition; }
            set { splitContainerControl1.SplitterPosition = value; }
        }

        /// <summary>
        /// These codes are returned in the order written here, without sorting; they are the
        /// strings the summary display type conversion helpers work with.
        /// </summary>
        public string[] SummaryDisplayTypes
        {
            get
            {
                return new[] { "absvar", "default", "index", "%col", "%colgt", "%gt", "%row", "%rowgt", "%var", "rankcoll2s", "rankcols2l", "rankrowl2s", "rankrows2l" };
            }
        }

        public string[] SummaryTypes
        {
            get
            {
                return new[] { "average", "count", "custom", "max", "min", "stddev", "stddevp", "sum", "var", "varp" };
            }
        }

        /// <summary>
        /// This passes straight through to the toolbar's visibility; no layout state records it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ToolbarVisible
        {
            get { return toolStrip1.Visible; }
            set { toolStrip1.Visible = value; }
        }

        // ---------------------------------------------------- Read Only Properties ---------------

        /// <summary>
        /// Version number (read only), as major.minor.
        /// </summary>
        public string Version
        {
            get
            {
                var v = Assembly.GetExecutingAssembly().GetName().Version;
                return v.Major + "." + v.Minor.ToString("D2");
            }
        }

        /// <summary>
        /// Full path of the dll that is registered for this class id, or empty.
        /// </summary>
        public string RegisteredDll
        {
            get
            {
                // Created by the COM-registration task as a subkey of the CLSID.
                var guid = typeof(PivotChartNet).GUID.ToString("B").ToUpperInvariant();
                // The GUID is formatted with braces and uppercased to form the subkey name. A
                // missing key gives null through the ?. operator, and that falls into the
                // empty-string case below.
                using var key = Registry.ClassesRoot.OpenSubKey("CLSID\\" + guid + "\\InprocServer32");
                var value = key?.GetValue("") as string;
                if (string.IsNullOrEmpty(value))
                {
                    return "";
                }

                // .comhost.dll is a native launcher; the dll that actually holds the
                // managed code is the .dll next to it.
                const string comhost = ".comhost.dll";
                // The suffix test ignores case: "Foo.comhost.dll" becomes "Foo.dll", and any other
                // registered path is returned unchanged.
                return value.EndsWith(comhost, StringComparison.OrdinalIgnoreCase)
                    ? value.Substring(0, value.Length - comhost.Length) + ".dll"
                    : value;
            }
        }

        /// <summary>
        /// Folder of RegisteredDll, with a trailing backslash, or empty.
        /// </summary>
        public string RegisterFolder
        {
            get
            {
                // Everything up to and including the last backslash is kept, so "dir\Foo.dll"
                // gives "dir\". An empty or backslash-free RegisteredDll gives an empty string.
                string dll = RegisteredDll;
                int i = dll.LastIndexOf('\\');
                return i < 0 ? "" : dll.Substring(0, i + 1);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int XAngle
        {
            // The chart stores the angle as 360 minus the public value. Setting 45 stores 315 and
            // reads back 45, while a stored angle of 0 reads back as 360.
            get { return 360 - diagram.AxisX.Label.Angle; }
            set { diagram.AxisX.Label.Angle = 360 - value; }
        }

        // ------------------------------------------------ Run-Time Only Methods ------------------

        private static string AboutLicensedTo(int days)
        {
            // The checks run in a fixed order: a licensed key wins regardless of days, then a
            // non-positive day count, and only then the trial wording.
            if (WELROFEN.Licensing.LicenseGuard.IsLicensed())
            {
                // Verified key: trust its named licensee. Empty for a key with no name in it.
                var named = WELROFEN.Licensing.LicenseGuard.Licensee();
                return named.Length == 0 ? "(no name in the key)" : named;
            }

            if (days <= 0)
            {
                return "(no licence key)";
            }

            // The TrialDays metadata stamped at build decides the trial's length.
            foreach (var attr in Assembly.GetExecutingAssembly()
                         .GetCustomAttributes(typeof(AssemblyMetadataAttribute), false))
            {
                // The first metadata entry with this key decides the text, so a value of "30"
                // gives "30-day trial". If no such entry exists, the result is the plain "trial".
                var metadata = (AssemblyMetadataAttribute)attr;
                if (metadata.Key == "WELROFEN.Licensing.TrialDays")
                {
                    return metadata.Value + "-day trial";
                }
            }
            return "trial";
        }

        /// <summary>
        /// There is no LicenseGuard.Ensure call here, so the box shows even without a licence. The
        /// remaining day count is fetched once and passed both to AboutLicensedTo and to the
        /// "Remaining days" line.
        /// </summary>
        public void About()
        {
            WinFormsSetup.Ensure();
            var name = Assembly.GetExecutingAssembly().GetName().Name;
            var registeredDll = RegisteredDll;

            var days = WELROFEN.Licensing.LicenseGuard.DaysRemaining();
            // A count of 36500 or more is shown as "unlimited", and an empty RegisteredDll is
            // shown as "(not registered)". The caption is the assembly name rather than
            // MessageBoxCaption.
            MessageBox.Show(
                name + "\n" +
                "Version " + Version + "\n" +
                "\u00a9 Galnobex Consulting\n" +
                "\n" +
                "Licensed to:       " + AboutLicensedTo(days) + "\n" +
                WELROFEN.Licensing.LicenseGuard.Status() + "\n" +
                "Remaining days:    " + (days >= 36500 ? "unlimited" : days.ToString()) + "\n" +
                "Registered dll:\n" +
                    (registeredDll.Length == 0 ? "(not registered)" : registeredDll),
                name,
                MessageBoxButtons.OK,
                MessageBoxIcon.Information,
                MessageBoxDefaultButton.Button1,
                MessageBoxTopMost | MessageBoxSetForeground);
        }

        /// <summary>
        /// Each call adds a new menu item named after the function and wired to the shared
        /// mSummaryType_Click handler. mSummaryTypeCustom always refers to the most recently added
        /// item, while earlier items stay in the drop-down.
        /// </summary>
        public void AddCustomSummary(string APLFunction)
        {
            LicenseGuard.Ensure();
            // Add this APL function to the Menu Items
            mSummaryTypeCustom = new ToolStripMenuItem
            {
                Name = APLFunction,
                Text = APLFunction
            };
            mSummaryTypeCustom.Click += new EventHandler(mSummaryType_Click);
            btnTBSummaryType.DropDownItems.Add(mSummaryTypeCustom);

            // Check if a second More item need to be created.
            if (btnTBSummaryType.DropDownItems.Count > 9)
            {
                toolStripMenuItem4.Visible = true;
            }
        }

        /// <summary>
        /// Copy currently selected cells to the Windows Clipboard.
        /// </summary>
        public void CopyToClipboard()
        {
            // Read the PivotGridControl cell selection.
            PivotGridCells cells = pivotGridControl1.Cells;
            // The selection is a cell rectangle in which Width and Height are counts, so the last
            // column is X + Width - 1. For example, X=1, Y=2, Width=3, Height=2 covers columns 1
            // to 3 of rows 2 and 3.
            Rectangle selection = cells.Selection;
            // With an empty selection (width or height 0), both loops are skipped, and an empty
            // string is still put on the clipboard and reported through Changed.
            string copyData = "";

            // Loop through each cell in the selection box and add them to the string, by appending each value with a tab and each row with an end of line
            for (int y = selection.Y; y <= selection.Height + selection.Y - 1; y++)
            {
                for (int x = selection.X; x <= selection.Width + selection.X - 1; x++)
                {
                    copyData += cells.GetCellInfo(x, y).DisplayText;
                    // The delimiters go between cells and between rows only, so the text ends
                    // without a trailing cell or line delimiter. A 2x2 selection yields a,
                    // delimiter, b, line delimiter, c, delimiter, d.
                    if (x < selection.Width + selection.X - 1)
                        copyData = copyData + CellDelimiter;
                }
                if (y < selection.Height + selection.Y - 1)
                    copyData += LineDelimiter;
            }

            // Copy the data to the clipboard.
            Clipboard.SetDataObject(copyData);

            // Fire the Changed Event to inform the user that something happened.
            Changed("CopyToClipboard", copyData);
        }

        public void ExportToCSV(string fileName)
        {
            LicenseGuard.Ensure();
            // The grid alone is exported; the chart is not included in the CSV.
            pivotGridControl1.ExportToCsv(fileName);
        }

        public void ExportToXLS(string fileName, string what)
        {
            LicenseGuard.Ensure();
            CompositeLink composite = new CompositeLink(new DevExpress.XtraPrinting.PrintingSystem());
            PrintableComponentLinkBase chartLink = new PrintableComponentLinkBase();
            PrintableComponentLinkBase pivotLink = new PrintableComponentLinkBase();
            chartLink.Component = chartControl1;
            pivotLink.Component = pivotGridControl1;
            // The part name is matched after trimming and lowercasing. With "both", the grid comes
            // before the chart in the composite. Any other text returns before a document is
            // built, so no file is written.
            switch (what.Trim().ToLower())
            {
                case "grid":
                    composite.Links.AddRange(new object[] { pivotLink });
                    break;

                case "chart":
                    composite.Links.AddRange(new object[] { chartLink });
                    break;

                case "both":
                    composite.Links.AddRange(new object[] { pivotLink, chartLink });
                    break;

                default:
                    return;
            }
            // The composite document has to be created from its links before the printing system
            // holds any pages to export.
            composite.CreateDocument();
            composite.PrintingSystem.ExportToXls(fileName);
        }

        /// <summary>
        /// The steps match ExportToXLS; only the final call differs, writing the XLSX format
        /// instead of XLS.
        /// </summary>
        public void ExportToXLSX(string fileName, string what)
        {
            LicenseGuard.Ensure();
            CompositeLink composite = new CompositeLink(new DevExpress.XtraPrinting.PrintingSystem());
            PrintableComponentLinkBase chartLink = new PrintableComponentLinkBase();
            PrintableComponentLinkBase pivotLink = new PrintableComponentLinkBase();
            chartLink.Component = chartControl1;
            pivotLink.Component = pivotGridControl1;
            switch (what.Trim().ToLower())
            {
                case "grid":
                    composite.Links.AddRange(new object[] { pivotLink });
                    break;

                case "chart":
                    composite.Links.AddRange(new object[] { chartLink });
                    break;

                case "both":
                    composite.Links.AddRange(new object[] { pivotLink, chartLink });
                    break;

                default:
                    return;
            }
            composite.CreateDocument();
            composite.PrintingSystem.ExportToXlsx(fileName);
        }

        public void FilterValues(string columnName, object filterValues)
        {
            LicenseGuard.Ensure();
            var field = GetPivotGridField(columnName);

            try
            {
                // BeginUpdate is paired with the EndUpdate in finally, so the grid leaves update
                // mode even when setting the filter throws; such exceptions are caught here and
                // not passed to the caller.
                pivotGridControl1.BeginUpdate();

                // The value replaces the field's whole included-values list. Single values are
                // wrapped in a one-element array, and arrays are copied element by element into
                // object[] because ValuesIncluded holds objects. An empty array leaves no values
                // included. A type outside string, int, double and DateTime (or their arrays),
                // including null, matches no branch and leaves the filter unchanged.
                if (filterValues is string singleString)
                {
                    field.FilterValues.ValuesIncluded = new object[] { singleString };
                }
                else if (filterValues is string[] stringArray)
                {
                    object[] objectArray = new object[stringArray.Length];
                    for (int i = 0; i < stringArray.Length; i++)
                    {
                        objectArray[i] = stringArray[i];
                    }
                    field.FilterValues.ValuesIncluded = objectArray;
                }
                else if (filterValues is int singleInt)
                {
                    field.FilterValues.ValuesIncluded = new object[] { singleInt };
                }
                else if (filterValues is int[] intArray)
                {
                    object[] objectArray = new object[intArray.Length];
                    for (int i = 0; i < intArray.Length; i++)
                    {
                        objectArray[i] = intArray[i];
                    }
                    field.FilterValues.ValuesIncluded = objectArray;
                }
                else if (filterValues is double singleDouble)
                {
                    field.FilterValues.ValuesIncluded = new object[] { singleDouble };
                }
                else if (filterValues is double[] doubleArray)
                {
                    object[] objectArray = new object[doubleArray.Length];
                    for (int i = 0; i < doubleArray.Length; i++)
                    {
                        objectArray[i] = doubleArray[i];
                    }
                    field.FilterValues.ValuesIncluded = objectArray;
                }
                else if (filterValues is DateTime singleDateTime)
                {
                    field.FilterValues.ValuesIncluded = new object[] { singleDateTime };
                }
                else if (filterValues is DateTime[] dateTimeArray)
                {
                    object[] objectArray = new object[dateTimeArray.Length];
                    for (int i = 0; i < dateTimeArray.Length; i++)
                    {
                        objectArray[i] = dateTimeArray[i];
                    }
                    field.FilterValues.ValuesIncluded = objectArray;
                }
            }
            catch
            {
            }
            finally
            {
                pivotGridControl1.EndUpdate();
            }
        }

        public object[,] GetAllFilterValues()
        {
            LicenseGuard.Ensure();
            // Each row pairs a field name with its included filter values. For three fields, that
            // is a 3x2 array, which is then passed through Transpose before being returned.
            string[] names = FieldNames;
            object[,] values = new object[names.Length, 2];
            for (int index = 0; index < values.GetLength(0); index++)
            {
                values[index, 0] = names[index];
                // Each field's lookup goes through GetFilterValues, so LicenseGuard.Ensure runs
                // once more per field.
                values[index, 1] = GetFilterValues(names[index]);
            }
            return values.Transpose();
        }

        public string[] GetFieldNamesInArea(string area) {
            LicenseGuard.Ensure();
            // The area text is converted by ConvertStringToPivotArea, and only the FieldName of
            // each matching field is returned, in the order GetFieldsByArea yields them.
            return pivotGridControl1.GetFieldsByArea(area.ConvertStringToPivotArea()).Select(f => f.FieldName).ToArray();
        }

        public object[] GetFilterValues(string columnName)
        {
            LicenseGuard.Ensure();
            return GetPivotGridField(columnName).FilterValues.ValuesIncluded;
        }

        public string GetFormatString(string fieldName)
        {
            LicenseGuard.Ensure();
            // The stored format string is passed through ANSI2AV(true) before being returned.
            return GetPivotFieldByName(fieldName).FormatString.ANSI2AV(true);
        }

        public string GetPctFormatString(string fieldName)
        {
            LicenseGuard.Ensure();
            // This does the same for the percentage format string: the stored text is passed
            // through ANSI2AV(true).
            return GetPivotFieldByName(fieldName).PctFormatString.ANSI2AV(true);
        }

        public string GetSummaryDisplayType(string fieldName)
        {
            LicenseGuard.Ensure();
            // The enum value is turned into text by ConvertSummaryDisplayTypeToString, the helper
            // the SummaryDisplayTypes codes belong with.
            return GetPivotFieldByName(fieldName).Field.SummaryDisplayType.ConvertSummaryDisplayTypeToString();
        }

        public string GetSummaryType(string fieldName)
        {
            LicenseGuard.Ensure();
            // The field's SummaryType enum is turned into one of the lowercase names that
            // SummaryTypes lists.
            return GetPivotFieldByName(fieldName).Field.SummaryType.ConvertSummaryTypeToString();
        }
    }
}
