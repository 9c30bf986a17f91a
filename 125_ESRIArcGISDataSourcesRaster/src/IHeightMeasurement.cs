using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Provides an overview of what the IHeightMeasurement interface offers.
    /// </summary>
    [ComImport, Guid("02F7A546-A7FB-4859-A4C2-9C6A4B298D9F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IHeightMeasurement
    {
        /// <summary>
        /// The only member; order and signature must stay as declared to match the native slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
    }
}
