using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;

namespace WELROFEN.PivotChartNet
{
    /// <summary>
    /// Lets a COM client warm up the control before it needs one: a background STA thread sets up
    /// Windows Forms and creates and disposes one PivotChartNet, so the first real control comes
    /// up fast. The client polls IsReady and then reads Milliseconds and Error.
    /// </summary>
    [ComVisible(true)]
    [Guid("949fe147-c68f-4935-883a-f0d1c656d119")]
    [ClassInterface(ClassInterfaceType.None)]
    public class WarmUp : IWarmUp
    {
        private readonly Stopwatch watch = new Stopwatch();
        private Thread thread;
        private volatile bool ready;
        private volatile string error = "";

        /// <summary>
        /// Starts the warm-up on its own thread; a later call while it runs or after it ended
        /// starts nothing.
        /// </summary>
        public void Start()
        {
            lock (watch)
            {
                if (thread != null)
                {
                    return;
                }
                thread = new Thread(Run) { IsBackground = true, Name = "PivotChartNet warm-up" };
                thread.SetApartmentState(ApartmentState.STA);
                watch.Start();
                thread.Start();
            }
        }

        private void Run()
        {
            try
            {
                WinFormsSetup.Ensure();
                using (new PivotChartNet())
                {
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            finally
            {
                watch.Stop();
                ready = true;
            }
        }

        /// <summary>True once the warm-up has finished, well or not.</summary>
        public bool IsReady()
        {
            return ready;
        }

        /// <summary>The time the warm-up took, or has taken so far while it runs.</summary>
        public int Milliseconds()
        {
            return (int)watch.ElapsedMilliseconds;
        }

        /// <summary>"" or the message of the failure that ended the warm-up.</summary>
        public string Error()
        {
            return error;
        }
    }
}
