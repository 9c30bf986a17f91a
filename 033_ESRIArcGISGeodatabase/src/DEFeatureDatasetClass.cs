/*
 * Exposes a creatable COM class that carries the same catalog-path, file-name, metadata, text,
 * XML, clone, stream-persistence and Describe members as DEFeatureClassClass, without its
 * IDEGdbFeatureClass and IDEGdbTable5 properties. Every member is extern with InternalCall, so
 * managed code holds no state and each call is forwarded to the COM object named by the GUID.
 * Strings are marshalled as BSTRs, object arguments as interface pointers and the Describe result
 * as a VARIANT.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;

    /// <summary>
    /// With ComImport and FCanCreate, constructing this class with new creates the COM object for
    /// this CLSID. ClassInterfaceType.None means callers work only through the listed interfaces.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("6AC619FE-191F-432D-B1A3-28CE85A591AF"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DEFeatureDatasetClass : DEFeatureDataset, IDEFeatureDataset, IDEGeoDataset, IDEDataset2, IDataElement, IMetadata, IGPValue, IXMLSerialize, IClone, IPersistStream, IGPDescribe
    {
        /// <summary>
        /// Explicit implementation, so CatalogPath needs an IDataElement reference. Values cross as
        /// BSTRs, and a null string is sent as a null BSTR.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IDataElement.CatalogPath { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        /// <summary>
        /// This method and those after it are public virtual, so no cast is needed. Each string
        /// result is a BSTR converted to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetPath();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetFile();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetBaseName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetExtension();
        /// <summary>
        /// Both arguments are marked In and passed by value, so nothing flows back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Synchronize([In] esriMetadataSyncAction action, [In] int interval);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool IsEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Empty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetAsText();
        /// <summary>
        /// The call returns an IGPMessage object rather than a bool, and callers inspect that
        /// object for the outcome.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IGPMessage SetAsText([In][MarshalAs(UnmanagedType.BStr)] string text);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Serialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Deserialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        /// <summary>
        /// The clone is typed as IClone, so cast it to reach the other interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Assign([In][MarshalAs(UnmanagedType.Interface)] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool IsIdentical([In][MarshalAs(UnmanagedType.Interface)] IClone other);
        /// <summary>
        /// Under IPersist, the CLSID is written into the out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void IsDirty();
        /// <summary>
        /// Under IPersistStream, Load reads from the stream's current position, so it must start
        /// where the matching Save began writing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// Under IPersistStream, a nonzero fClearDirty asks the object to clear its dirty flag
        /// after saving, while zero leaves the flag alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// The out 64-bit value gives the most bytes Save may write, which lets the caller size the
        /// stream in advance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        /// <summary>
        /// The VARIANT result becomes a managed object that the caller must test or cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object Describe([In][MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// The property set is passed as a COM interface pointer on both get and set.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Metadata { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
