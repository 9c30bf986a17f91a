/*
 * A runtime-callable wrapper for a COM class that holds the arguments of a statistics raster
 * function. Calling new on it makes COM create the class whose CLSID is in the Guid attribute.
 * Every member here is an extern stub with no managed body, so each call is marshalled and
 * forwarded to the COM object. Callers pass arguments either as name-keyed VARIANTs through
 * GetValue and PutValue, or through the Type, Columns, Rows and Raster properties, which only an
 * IStatisticsFunctionArguments2 reference can reach. The same object can also be written out and
 * read back through the stream, XML and JSON members.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.DataSourcesRaster {
    /// <summary>
    /// ComImport together with TypeLibTypeFlags.FCanCreate lets managed code construct the class
    /// directly. ClassInterfaceType.None adds no class interface for COM clients, so members are
    /// reached through the listed interfaces or the public stubs below.
    /// </summary>
    [ComImport]
    [Guid("C26AAC72-5D86-482E-96D4-D56986EBF09C")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class StatisticsFunctionArgumentsClass : StatisticsFunctionArguments, IRasterFunctionArguments, IRasterFunctionArguments2, IStatisticsFunctionArguments, IStatisticsFunctionArguments2, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport {
        /// <summary>
        /// The COM result is a VARIANT that becomes a boxed object, so the caller has to cast or
        /// convert it to the type it expects. Name crosses as a BSTR.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual object GetValue([In][MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Value is marshalled as a VARIANT, so it must be a type interop can map to one, such as
        /// int, double, string or a COM object. A managed type with no VARIANT mapping fails while
        /// marshalling, before the COM object sees it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void PutValue([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Remove([In][MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void RemoveAll();
        /// <summary>
        /// Both parameters cross as COM interface pointers, so passing null sends a null pointer to
        /// the COM object rather than failing in managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Resolve([In][MarshalAs(UnmanagedType.Interface)] IRow pRow, [In][MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet);
        /// <summary>
        /// pTemplateArguments is typed as IRasterFunctionArguments. Any class that implements it
        /// can be passed, including the histogram argument class in this document.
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
        /// Explicit implementations like this one are callable only through an
        /// IRasterFunctionArguments2 reference, not through a variable of the class type. The
        /// public PutValue above is a separate stub.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.PutValue([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.Remove([In][MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.RemoveAll();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.Resolve([In][MarshalAs(UnmanagedType.Interface)] IRow pRow, [In][MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.Update([In][MarshalAs(UnmanagedType.Interface)] IRow pRow, [In][MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet, [In][MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);

        /// <summary>
        /// The returned interface pointer is wrapped as an IJSONObject.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual IJSONObject ToJSON();
        /// <summary>
        /// Both inputs cross as interface pointers, and a null for either becomes a null pointer on
        /// the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void FromJSON([In][MarshalAs(UnmanagedType.Interface)] IJSONObject pJSON, [In][MarshalAs(UnmanagedType.Interface)] IRasterFunctionTemplateMapper pOptRFTMapper);

        /// <summary>
        /// This is an explicit property, so code must cast the object to
        /// IStatisticsFunctionArguments2 to read or set the esriFocalStatisticType value.
        /// </summary>
        extern esriFocalStatisticType IStatisticsFunctionArguments2.Type {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// This is an explicit int property, reachable only through an
        /// IStatisticsFunctionArguments2 reference.
        /// </summary>
        extern int IStatisticsFunctionArguments2.Columns {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// This is an explicit int property, reachable only through an
        /// IStatisticsFunctionArguments2 reference, like Columns.
        /// </summary>
        extern int IStatisticsFunctionArguments2.Rows {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// The value is typed object and marshalled as IUnknown, so the setter accepts any COM
        /// object and the compiler checks nothing. The getter returns a plain COM reference that
        /// the caller must cast to the interface it needs.
        /// </summary>
        extern object IStatisticsFunctionArguments2.Raster {
            [return: MarshalAs(UnmanagedType.IUnknown)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.IUnknown)]
            set;
        }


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
        /// pstm is the IStream from the esriSystem namespace (imported by the using at the top),
        /// not the ComTypes one. A stream must be obtained as that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// fClearDirty is an int used as a COM BOOL, where non-zero means true. Under the
        /// IPersistStream contract, true asks the object to clear its dirty state after saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// Under the IPersistStream contract, this reports in a 64-bit unsigned struct the maximum
        /// byte count a Save may need. Callers can use it to size a stream beforehand.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        //
        // IXMLSerialize Members
        //

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Serialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        /// <summary>
        /// This reads state back from the same kind of IXMLSerializeData container that Serialize
        /// writes to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Deserialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        /// <summary>
        /// This is read-only, and the BSTR from COM arrives as a managed string.
        /// </summary>
        public extern virtual string MinNamespaceSupported {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        // IRasterFunctionArguments2 members, as the interface declares them.
        extern ESRI.ArcGIS.esriSystem.IStringArray IRasterFunctionArguments2.Names { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// This is a read-only explicit getter, reachable only through IRasterFunctionArguments2.
        /// It returns an IVariantArray interface pointer.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IVariantArray IRasterFunctionArguments2.Values { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// This is a read-only explicit getter, reachable only through IRasterFunctionArguments2.
        /// It returns an IStringArray interface pointer.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IStringArray IRasterFunctionArguments2.FileList { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }
}
