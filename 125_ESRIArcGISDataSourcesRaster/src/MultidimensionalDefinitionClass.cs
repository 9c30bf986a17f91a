/*
 * Declares a managed wrapper for a COM class that keeps an ordered list of dimensional
 * definitions. Because the class is marked ComImport with a Guid, creating it with new asks COM
 * for that class. Every method is an extern InternalCall whose body the runtime supplies, so each
 * call is forwarded to the native object and no state is held on the managed side. The members
 * cover editing the list by index, XML serialization with a minimum-namespace query, and binary
 * stream persistence.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("27AEBDC9-D676-4015-8F2C-424F54B47B58")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class MultidimensionalDefinitionClass : MultidimensionalDefinition, IMultidimensionalDefinition, IXMLSerialize, IXMLVersionSupport, IPersistStream, IPersist
    {
        /// <summary>
        /// Remove and Insert take a position in the same list that Add appends to. The managed side
        /// does not check the index, so the native object decides what an out-of-range value does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] int index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] IDimensionalDefinition pDefinition);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Insert([In] int index, [In, MarshalAs(UnmanagedType.Interface)] IDimensionalDefinition pDefinition);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MinNamespaceSupported();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        /// <summary>
        /// This explicit implementation is what a call through IPersist reaches. The public
        /// GetClassID above is the one used through the class and through IPersistStream, and both
        /// forward to native code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersist.GetClassID(out Guid pClassID);
    }
}
