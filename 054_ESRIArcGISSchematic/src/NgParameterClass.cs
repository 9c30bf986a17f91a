/*
 * Wraps a COM parameter object whose only declared member, InterfaceSupportsErrorInfo, lets the
 * COM object say whether an interface reports rich error details through IErrorInfo.
 */
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Schematic
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("9B334DAF-D75F-11D4-8262-00500487CC1A")]
    [System.Runtime.InteropServices.TypeLibType(2)]
    [System.Runtime.InteropServices.ClassInterface((short)0)]
    public class NgParameterClass : NgParameter, INgParameter, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref System.Guid riid);
    }
}
