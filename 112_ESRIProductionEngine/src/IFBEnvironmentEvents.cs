// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Declares the COM source interface whose two callbacks a subscriber implements: one receives
    /// changed environment properties, the other a point and a key combination.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2F2D352C-67D8-4A0C-A83E-21CB376F3E45"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFBEnvironmentEvents
    {
        /// <summary>
        /// DispIds 1 and 2 identify the two callbacks.
        /// </summary>
        [DispId(1)]
        void OnFBEnvironmentChange(pltsFBEnvironmentProperties a);
        [DispId(2)]
        void OnFBPointChange(IFBPointProperties a, pltsFBKeyCombo b);
    }
}
