using System.IO;

namespace WELROFEN.PivotChartNet
{
    /// <summary>
    /// The Windows Forms setup that a Windows Forms program makes in its Main, for hosts that are
    /// not one (APL, a COM client).
    /// </summary>
    internal static class WinFormsSetup
    {
        /// <summary>
        /// Held while a control is created, so that two threads never set up and create at once.
        /// </summary>
        public static readonly object CreateGate = new object();

        private static bool ready;

        /// <summary>
        /// Turns on visual styles and GDI+ text rendering, once per process. A host that already
        /// shows a window has made its choice, and SetCompatibleTextRenderingDefault throws then:
        /// its choice stays.
        /// </summary>
        public static void Ensure()
        {
            lock (CreateGate)
            {
                if (ready)
                    return;
                ready = true;
                Application.EnableVisualStyles();
                try
                {
                    Application.SetCompatibleTextRenderingDefault(false);
                }
                catch (InvalidOperationException)
                {
                }
            }
        }

        /// <summary>
        /// Appends why a control could not be created to WELROFEN.PivotChartNet.log in the user's
        /// local application data folder: a COM host often shows no more than a failed HRESULT.
        /// The log's own failure is ignored, so the caller still rethrows the original error.
        /// </summary>
        public static void LogCreateError(Exception ex)
        {
            try
            {
                string folder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                Directory.CreateDirectory(folder);
                File.AppendAllText(Path.Combine(folder, "WELROFEN.PivotChartNet.log"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + ex + Environment.NewLine);
            }
            catch (Exception)
            {
            }
        }
    }
}
