// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// Declares four COM calls over an IUnknown vtable: two read-only doubles and two void methods
    /// taking one double each. Any change made by those methods lands only on the native object
    /// behind the interface.
    /// </summary>
    [ComImport, Guid("47E2F70B-82C6-46B8-BDFB-D2AC428CA48C"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMSegmentation
    {
        double MMin { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        double MMax { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MultiplyMs(double factor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OffsetMs(double Offset);
    }
}
