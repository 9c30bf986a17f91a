// Written from its callers.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.Public.Engine
{
    /// <summary>
    /// Source interface that a managed sink implements to receive selection notifications from a
    /// COM object, with calls arriving through IUnknown vtable slots.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B536DD3D-1F73-4F98-AF12-B7D6F73A477D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevSelectionSetEvents
    {
        /// <summary>
        /// Each notification carries a reviewerTableSelection value together with an IFIDSet of
        /// ids.
        /// </summary>
        [DispId(1)]
        void SelectionChanged(reviewerTableSelection selection, [MarshalAs(UnmanagedType.Interface)] IFIDSet fidSet);
    }
}
