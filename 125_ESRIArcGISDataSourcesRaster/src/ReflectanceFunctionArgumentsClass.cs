/*
 * Wraps a native COM arguments object as a creatable .NET class in which every member is extern
 * and runs natively. The attributes fix only the marshaling: names as BSTRs, free-form values as
 * VARIANTs and the rest as interface pointers. Callers keep named values in it, resolve or update
 * them from a row and a property set, and save or load the object through a stream, XML or JSON.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Because of ComImport, `new ReflectanceFunctionArgumentsClass()` creates the COM object whose
    /// class id is the GUID given here. With ClassInterfaceType.None, COM clients see only the
    /// implemented interfaces.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("082DC874-8ACC-4FD8-A1D1-AEAF73CA899A")]
    public class ReflectanceFunctionArgumentsClass : ReflectanceFunctionArguments, IRasterFunctionArguments, IRasterFunctionArguments2, IReflectanceFunctionArguments, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
    {
        #region IRasterFunctionArguments_implementation

        /// <summary>
        /// The call goes directly to the native object. The name is sent as a BSTR, and the result
        /// arrives as an object unwrapped from a VARIANT, which the caller still has to cast.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetValue([In, MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// The value must be convertible to a VARIANT, such as a number, string, array or COM
        /// object, or COM interop cannot marshal it.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void PutValue([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);

        /// <summary>
        /// Remove takes one name and the RemoveAll after it takes none. Behavior for a name that
        /// was never stored rests with the native object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();

        /// <summary>
        /// Both arguments are COM interface pointers, and no null check happens on the managed side
        /// before the native call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Resolve([In, MarshalAs(UnmanagedType.Interface)] IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet);

        /// <summary>
        /// Update adds a third argument to Resolve's row and property set: a template typed as
        /// IRasterFunctionArguments, which any arguments class, including this one, satisfies.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Update([In, MarshalAs(UnmanagedType.Interface)] IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet, [In, MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);

        #endregion

        #region Explicit_IRasterFunctionArguments2_implementation
        /// <summary>
        /// These explicit copies of the public methods are what a call through an
        /// IRasterFunctionArguments2 reference reaches, and a call on the class reference goes to
        /// the public ones.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IRasterFunctionArguments2.GetValue([In, MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.PutValue([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.Remove([In, MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.RemoveAll();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.Resolve([In, MarshalAs(UnmanagedType.Interface)] IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IRasterFunctionArguments2.Update([In, MarshalAs(UnmanagedType.Interface)] IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet, [In, MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);
        #endregion

        #region JSON_implementation

        /// <summary>
        /// ToJSON returns an IJSONObject interface pointer, and FromJSON accepts such an object
        /// together with an IRasterFunctionTemplateMapper.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IJSONObject ToJSON();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void FromJSON([In, MarshalAs(UnmanagedType.Interface)] IJSONObject pJSON, [In, MarshalAs(UnmanagedType.Interface)] IRasterFunctionTemplateMapper pOptRFTMapper);

        #endregion

        #region IPersistStream_implementation

        /// <summary>
        /// This public GetClassID handles calls on the class reference, and the explicit one below
        /// handles calls made through IPersistStream. Each writes the class id into an out Guid.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);

        /// <summary>
        /// Declared void, so the wrapper returns no dirty status to the caller.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Load reads back what Save wrote, which requires the stream to be positioned at the start
        /// of that saved data.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// fClearDirty is an int holding a COM BOOL. Per IPersistStream, a nonzero value asks the
        /// object to clear its dirty flag after saving.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// Gives, as a ULARGE_INTEGER (64-bit unsigned), the largest byte count a Save could write,
        /// which a caller can use to size a stream first.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        #endregion

        #region IXMLSerialize_implementation

        /// <summary>
        /// Both directions of XML persistence use one IXMLSerializeData object, and Deserialize
        /// expects data in the form Serialize writes.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        #endregion

        #region IXMLVersionSupport_implementation

        /// <summary>
        /// This property has a getter only and returns a BSTR string, so nothing can be assigned to
        /// it.
        /// </summary>
        public virtual extern string MinNamespaceSupported
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        #endregion

        // IRasterFunctionArguments2 members, as the interface declares them.
        extern ESRI.ArcGIS.esriSystem.IStringArray IRasterFunctionArguments2.Names { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Values is an IVariantArray and FileList an IStringArray, like Names above. All are
        /// read-only explicit members, so only an IRasterFunctionArguments2 reference can reach
        /// them.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IVariantArray IRasterFunctionArguments2.Values { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.esriSystem.IStringArray IRasterFunctionArguments2.FileList { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }
}
