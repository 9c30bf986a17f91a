// Written from its callers.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// ComEventInterface ties this .NET event view to the IFBEnvironmentEvents source interface and
    /// to IFBEnvironmentEvents_EventProvider, which handles add and remove. ComVisible(false) keeps
    /// the view out of COM.
    /// </summary>
    [ComEventInterface(typeof(IFBEnvironmentEvents), typeof(IFBEnvironmentEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IFBEnvironmentEvents_Event
    {
        event IFBEnvironmentEvents_OnFBEnvironmentChangeEventHandler OnFBEnvironmentChange;
        event IFBEnvironmentEvents_OnFBPointChangeEventHandler OnFBPointChange;
    }
}
