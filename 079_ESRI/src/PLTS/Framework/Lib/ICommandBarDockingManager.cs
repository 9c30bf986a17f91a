/*
 * Declares an IUnknown-based COM interface with a fixed GUID that holds a command identity, a
 * hide-others flag and an IDockingInfoArray.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.Production.Desktop;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;

namespace ESRI.PLTS.Framework.Lib
{
    /// <summary>
    /// ICommandBarDockingManager. 
    /// </summary>
    [Guid("474ADE86-FBF7-4a73-860B-EFAB0CF146F3")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICommandBarDockingManager
    {
        UID CommandID { get; set; }
        string CommandName { get; set; }
        bool HideAllOthers { get; set; }
        /// <summary>
        /// The ArcGIS IApplication is passed on each call rather than kept as a property.
        /// </summary>
        void DockObjects(IApplication ipApp);
        IDockingInfoArray ArrDockableObjects{ get; set;}
        void Clear();
    }
}
