using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace WELROFEN.PivotChartNet
{
    /*
    * This interface is used to provide type information about a CoClass to a COM client
    */
    [ComImport]
    [Guid("B196B283-BAB4-101A-B69C-00AA00341D07")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IProvideClassInfo
    {
        /// <summary>
        /// PreserveSig returns the HRESULT as the int rather than throwing on failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetClassInfo(out ITypeInfo typeInfo);
    }
}
