/*
 * Exposes a creatable COM object that keeps name-keyed values. Code can get, put and remove
 * entries by name through IRasterFunctionArguments, and can also resolve or update them from a row
 * and a property set. The same object persists itself through IPersistStream to a binary stream
 * and through IXMLSerialize to XML. Every member is extern with InternalCall, so all state lives
 * in the native object and the wrapper only marshals arguments.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Attribute order has no effect; the Guid alone decides which native class `new` creates.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("DC831FA2-1B65-4D5B-BA2A-C7BDB52849E1")]
    [ClassInterface(ClassInterfaceType.None)]
    public class TerrainFlattenFunctionArgumentsClass : TerrainFlattenFunctionArguments, IRasterFunctionArguments, ITerrainFlattenFunctionArguments, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object GetValue([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Value is passed as a VARIANT, so a managed value is converted to its variant form on the
        /// way in; GetValue hands back the converted variant as an object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void PutValue([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Remove([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void RemoveAll();
        /// <summary>
        /// The row and the property set cross as interface pointers; any changes the native side
        /// makes happen on those shared objects, not on copies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Resolve([In, MarshalAs(UnmanagedType.Interface)] IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Update([In, MarshalAs(UnmanagedType.Interface)] IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet, [In, MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);
        /// <summary>
        /// This public GetClassID serves IPersist.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetClassID(out Guid pClassID);
        /// <summary>
        /// IPersistStream declares its own GetClassID, so it is implemented explicitly and gets its
        /// own vtable slot; both report the class identifier of the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// fClearDirty follows the IPersistStream convention: a nonzero value asks the object to
        /// reset its dirty state once the write succeeds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// GetSizeMax reports, as a 64-bit unsigned count, the most bytes Save may write, which
        /// lets a caller size a stream ahead of time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        // Properties
        public extern virtual string MinNamespaceSupported
        {
            // The getter returns a BSTR that interop converts to a managed string and frees.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}
