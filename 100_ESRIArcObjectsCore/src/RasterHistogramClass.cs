/*
 * Exposes a COM histogram object to .NET: Bin sends a pixel value to COM as a double and returns
 * the int the COM object yields.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [Guid("959F3690-3BC1-11D3-9C39-00C04F5AA6ED")]
    public class RasterHistogramClass : IRasterHistogram, RasterHistogram
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int Bin([In] double pixval);
    }
}
