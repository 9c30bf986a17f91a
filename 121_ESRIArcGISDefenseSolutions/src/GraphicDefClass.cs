/*
 * Wraps a creatable COM object, identified by its class Guid, whose read-only properties describe
 * one graphic definition: a geometry type code, minimum and maximum point counts, and text for
 * name, hierarchy, function code and construction notes. Every member is an extern InternalCall,
 * so the runtime forwards each call to the native object and nothing is held or checked on the
 * managed side. Values can be read through the class itself or through IGraphicDef,
 * IGeometryLimits or IClassID.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.DefenseSolutions
{
    [ComImport]
    [Guid("501AA315-181D-468A-A3BF-8619840D7359")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GraphicDefClass : GraphicDef, IGraphicDef, IGeometryLimits, IClassID
    {
        /// <summary>
        /// GetCLSID and GetProgID come from IClassID and report the native object's identity; the
        /// ProgID crosses as a BSTR that the marshaler turns into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Guid GetCLSID();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProgID();
        /// <summary>
        /// Every property here has only a getter, so a definition's values can be read but never
        /// set through this wrapper.
        /// </summary>
        public virtual extern int GeometryType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern int MaxPointCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern int MinPointCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern string ConstructionNotes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        public virtual extern string FunctionCode { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        public virtual extern string Hierarchy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        public virtual extern string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
    }
}
