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
    /// It declares no members; IFBEnvironment.SetCurrentCoordinates and the OnFBPointChange
    /// callback pass it together with a pltsFBKeyCombo.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8189C6FC-98B5-4E26-88BB-038AC8151514"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFBPointProperties
    {
    }
}
