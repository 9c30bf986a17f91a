/*
 * Wraps a creatable COM class that holds the arguments for a downsample raster function and
 * exposes them to .NET through the interfaces listed on the class. None of the methods has a
 * managed body. Each is an extern call that the runtime forwards to the underlying COM object, so
 * all state lives in that object rather than in managed fields. Values are read and written by
 * name, and the same object can be saved to and loaded from a stream or XML.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    #region Initial ArcGIS Generated Code
    // With ComImport and this Guid, new DownsampleFunctionArgumentsClass() activates the COM class
    // registered under that CLSID; if no class is registered, construction throws instead of
    // returning an object.
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("1CF1F1E0-C1E0-4F7B-ACA7-4F53522310FA")]
    #endregion
    public class DownsampleFunctionArgumentsClass : DownsampleFunctionArguments, IRasterFunctionArguments, IDownsampleFunctionArguments, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
    {
        #region Initial ArcGIS Generated Code
        /// <summary>
        /// Name crosses as a BSTR and the result comes back as a VARIANT, so callers receive a
        /// plain object that they must cast to the type they expect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object GetValue([In][MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Value is marshaled as a VARIANT, so it has to be a type that COM automation can carry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void PutValue([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Remove([In][MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void RemoveAll();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Resolve([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Update([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet, [In][MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetClassID(out Guid pClassID);
        /// <summary>
        /// IPersist and IPersistStream each declare GetClassID, so the public method serves
        /// IPersist and this explicit implementation answers calls made through IPersistStream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Load([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        /// <summary>
        /// fClearDirty is marshaled as a plain int, following the COM BOOL convention, so any
        /// nonzero value means true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Save([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Serialize([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Deserialize([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        /// <summary>
        /// SpecialName marks this as a property getter rather than an ordinary method, and the
        /// string it returns crosses as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_MinNamespaceSupported();
        #endregion
    }
}
