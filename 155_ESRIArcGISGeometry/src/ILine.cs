// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// Extends ISegment with one call that sets the segment from two point objects. Its parameters
    /// carry no MarshalAs, so default COM interface marshaling applies.
    /// </summary>
    [ComImport, Guid("2A1FF4F1-4315-4A4F-ADA5-CD0EADB9CCA2"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILine : ISegment
    {
        void PutCoords(IPoint from, IPoint to);
    }
}
