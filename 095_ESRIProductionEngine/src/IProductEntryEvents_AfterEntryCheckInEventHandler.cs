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
    /// Handler for the notification after an entry check-in; it receives the product-library
    /// argument object and returns nothing.
    /// </summary>
    [ComVisible(false)]
    public delegate void IProductEntryEvents_AfterEntryCheckInEventHandler(IProductLibraryEventArgs a);
}
