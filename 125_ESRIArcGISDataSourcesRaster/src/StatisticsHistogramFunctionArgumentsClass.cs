/*
 * A runtime-callable wrapper for a COM class that holds the arguments of a statistics histogram
 * raster function. Calling new makes COM create the class whose CLSID is in its Guid attribute,
 * and each extern stub forwards its call to that object. Arguments move as name-keyed VARIANTs
 * through GetValue and PutValue, and Resolve and Update take a row and a property set. The object
 * can be persisted through stream, XML and JSON members, with the same interop shapes as the
 * statistics argument class in this document.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.DataSourcesRaster {
    /// <summary>
    /// ComImport with FCanCreate permits direct construction. ClassInterfaceType.None means no
    /// class interface is generated, so members are reached through the listed interfaces or the
    /// public stubs.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("9249E983-5432-4BF5-86D0-3987BF408DCF")]
    [ClassInterface(ClassInterfaceType.None)]
    public class StatisticsHistogramFunctionArgumentsClass : StatisticsHistogramFunctionArguments, IRasterFunctionArguments, IRasterFunctionArguments2, IStatisticsHistogramFunctionArguments, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport {
        /// <summary>
        /// The VARIANT result becomes a boxed object that the caller must cast. Name is passed as a
        /// BSTR.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual object GetValue([In][MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Value must map to a VARIANT, such as a number, string or COM object. A managed type
        /// without such a mapping fails during marshalling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void PutValue([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Remove([In][MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void RemoveAll();
        /// <summary>
        /// pRow and pPropertySet cross as COM interface pointers. A null becomes a null pointer for
        /// the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Resolve([In][MarshalAs(UnmanagedType.Interface)] IRow pRow, [In][MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet);
        /// <summary>
        /// Because pTemplateArguments is typed IRasterFunctionArguments, any implementing class can
        /// be passed, including StatisticsFunctionArgumentsClass.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Update([In][MarshalAs(UnmanagedType.Interface)] IRow pRow, [In][MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet, [In][MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);

        //
        // IRasterFunctionArguments2 Members
        //

        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern object IRasterFunctionArguments2.GetValue([In][MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// This explicit member is callable only through an IRasterFunctionArguments2 reference. It
        /// is a separate stub from the public PutValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.PutValue([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.Remove([In][MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.RemoveAll();
        /// <summary>
        /// This explicit Resolve is reached only through an IRasterFunctionArguments2 cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.Resolve([In][MarshalAs(UnmanagedType.Interface)] IRow pRow, [In][MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.Update([In][MarshalAs(UnmanagedType.Interface)] IRow pRow, [In][MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet, [In][MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);

        /// <summary>
        /// This returns the COM interface pointer wrapped as an IJSONObject.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual IJSONObject ToJSON();
        /// <summary>
        /// Both inputs cross as interface pointers, and a null for either reaches the COM side as a
        /// null pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void FromJSON([In][MarshalAs(UnmanagedType.Interface)] IJSONObject pJSON, [In][MarshalAs(UnmanagedType.Interface)] IRasterFunctionTemplateMapper pOptRFTMapper);

        //
        // IPersist Members
        //

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetClassID(out System.Guid pClassID);

        //
        // IPersistStream Members
        //

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out System.Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void IsDirty();
        /// <summary>
        /// pstm is the esriSystem IStream imported at the top, not the ComTypes stream interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// fClearDirty is an int used as a COM BOOL, where non-zero means true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// Per IPersistStream, this gives the largest byte count a Save may write, in a 64-bit
        /// unsigned struct.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        //
        // IXMLSerialize Members
        //

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Serialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        /// <summary>
        /// This reads state back from the IXMLSerializeData container that Serialize fills.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Deserialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        /// <summary>
        /// This is read-only, and the BSTR arrives as a managed string.
        /// </summary>
        public extern virtual string MinNamespaceSupported {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        // IRasterFunctionArguments2 members, as the interface declares them.
        extern ESRI.ArcGIS.esriSystem.IStringArray IRasterFunctionArguments2.Names { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// This is a read-only explicit getter returning an IVariantArray, reachable only through
        /// IRasterFunctionArguments2.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IVariantArray IRasterFunctionArguments2.Values { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// This is a read-only explicit getter returning an IStringArray, reachable only through
        /// IRasterFunctionArguments2.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IStringArray IRasterFunctionArguments2.FileList { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }
}
