using System.Runtime.InteropServices;

namespace WELROFEN.PivotChartNet
{
    /// <summary>
    /// WarmUp interface to start and control warmup process from a COM Client.
    /// </summary>
    [ComVisible(true)]
    [Guid("c5d8d327-c354-4e63-9aa8-e7f517739d1c")]
    public interface IWarmUp
    {
        /// <summary>
        /// With no InterfaceType given, COM exposes this as a dual interface.
        /// </summary>
        void Start();
        bool IsReady();
        int Milliseconds();
        string Error();
    }


}
