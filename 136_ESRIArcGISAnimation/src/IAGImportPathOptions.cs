// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Animation
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("214A9A41-7887-40D4-9FAB-7B9B09476E65"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAGImportPathOptions
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetAngleCalculationMethods(out esriPathAngleCalculation pAzimuthMethod, out esriPathAngleCalculation pInclinationMethod, out esriPathAngleCalculation pRollMethod);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutAngleCalculationMethods([In] esriPathAngleCalculation azimuthMethod, [In] esriPathAngleCalculation inclinationMethod, [In] esriPathAngleCalculation rollMethod);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetAngleCalculationValues(out double pAzimuthValue, out double pInclinationValue, out double pRollValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutAngleCalculationValues([In] double azimuthValue, [In] double inclinationValue, [In] double rollValue);
    }
}
