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
    /// Creatable COM class with one read-write property forwarded to the component.
    /// </summary>
    [ComImport, Guid("3C27F63E-9819-4DB5-9EBC-17BED203AF14"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RevSelectionSetFilterClass : RevSelectionSetFilter, IRevSelectionSetFilter
    {
        /// <summary>
        /// SelectionSet carries no MarshalAs, so it uses default interface marshaling as an
        /// ISelectionSet pointer.
        /// </summary>
        public virtual extern ISelectionSet SelectionSet { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
