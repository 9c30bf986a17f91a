// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;

namespace ESRI.PLTS.Framework.COM
{
    /// <summary>
    /// Creatable COM class that the EnumElement interface names in its CoClass attribute, so new
    /// EnumElement() yields an instance of this class.
    /// </summary>
    [ComImport, Guid("B2F65019-EDC5-4A53-B55F-BF2ECA213398"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class EnumElementClass : EnumElement, IEditEnumElement
    {
        /// <summary>
        /// Add, Delete and Clear are explicit implementations: they are reachable only through an
        /// IEditEnumElement reference, and each call goes straight to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.PLTS.Framework.COM.IEditEnumElement.Add( ESRI.ArcGIS.Carto.IElement ipElement);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.PLTS.Framework.COM.IEditEnumElement.Delete( ESRI.ArcGIS.Carto.IElement ipElement);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.PLTS.Framework.COM.IEditEnumElement.Clear();
    }
}
