// Written from its callers.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.Public.Engine
{
    /// <summary>
    /// Has the same parameters and marshalling as IRevSelectionSetEvents.SelectionChanged, so each
    /// COM call can be forwarded unchanged; ComVisible(false) keeps it out of the type library.
    /// </summary>
    [ComVisible(false)]
    public delegate void IRevSelectionSetEvents_SelectionChangedEventHandler(reviewerTableSelection selection, [MarshalAs(UnmanagedType.Interface)] IFIDSet fidSet);
}
