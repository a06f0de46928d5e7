using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace WELROFEN.PivotChartNet
{
    /// <summary>
    /// The answer to IProvideClassInfo.GetClassInfo, shared by the COM classes of the assembly.
    /// </summary>
    internal static class ComClassInfo
    {
        /// <summary>
        /// The type information of a class from its registered type library, as COM expects it:
        /// S_OK with typeInfo, or the failure's HRESULT with typeInfo null (no type library
        /// registered, or a runtime without COM, such as Mono, which throws here).
        /// </summary>
        public static int GetClassInfo(Type type, out ITypeInfo typeInfo)
        {
            try
            {
                IntPtr pTypeInfo = Marshal.GetITypeInfoForType(type);
                try
                {
                    typeInfo = (ITypeInfo)Marshal.GetObjectForIUnknown(pTypeInfo);
                }
                finally
                {
                    Marshal.Release(pTypeInfo);
                }
                return 0;
            }
            catch (Exception ex)
            {
                typeInfo = null;
                return ex.HResult;
            }
        }
    }
}
