/*
 * Managed proxy for a native COM height-measurement object whose single shown member, Reset, is
 * forwarded by the runtime to the object created from this class GUID.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    [ComImport, Guid("D368C7C7-D8F7-49C2-86EC-28C33356A6EA"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class HeightMeasurementClass : IHeightMeasurement, HeightMeasurement
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
    }
}
