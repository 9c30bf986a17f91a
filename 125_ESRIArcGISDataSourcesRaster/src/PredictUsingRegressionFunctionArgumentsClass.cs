/*
 * Exposes a COM-creatable raster function arguments object to .NET. Every member is an extern
 * InternalCall stub, so the runtime forwards each call through COM to the native object registered
 * under the class's Guid, and no logic runs in managed code. Argument values are stored and looked
 * up by name through GetValue, PutValue, Remove and RemoveAll. The explicit
 * IRasterFunctionArguments2 members reach the same kind of native methods. A configured instance
 * can be written out and read back as JSON, through an IPersistStream stream, or as XML through
 * IXMLSerialize.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so callers
    /// reach the object only through the listed interfaces; FCanCreate together with ComImport lets
    /// `new` create the native COM object from the Guid below.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("93EF45E5-D1A3-44A8-BC0F-5364FA9BE92F")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class PredictUsingRegressionFunctionArgumentsClass : PredictUsingRegressionFunctionArguments, IRasterFunctionArguments, IRasterFunctionArguments2, IPredictUsingRegressionFunctionArguments, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
    {
        /// <summary>
        /// Names are marshalled as BSTR and values as VARIANT, so the returned object is whatever
        /// managed type the runtime maps the stored VARIANT to; for example, a VARIANT holding a
        /// double arrives as a boxed double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetValue([In][MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Value travels as a VARIANT, so it must be a type the runtime can convert to one, such as
        /// a string, a number or a COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutValue([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Struct)] object Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In][MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Resolve([In][MarshalAs(UnmanagedType.Interface)] IRow pRow, [In][MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update([In][MarshalAs(UnmanagedType.Interface)] IRow pRow, [In][MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet, [In][MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);

        /// <summary>
        /// These explicit implementations repeat the first interface's members so that a caller
        /// holding either interface reaches native methods; a failing HRESULT from any of them is
        /// turned into a managed exception by the runtime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IRasterFunctionArguments2.GetValue([In][MarshalAs(UnmanagedType.BStr)] string Name);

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

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IJSONObject ToJSON();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FromJSON([In][MarshalAs(UnmanagedType.Interface)] IJSONObject pJSON, [In][MarshalAs(UnmanagedType.Interface)] IRasterFunctionTemplateMapper pOptRFTMapper);

        /// <summary>
        /// GetClassID appears twice because IPersist and IPersistStream both declare it; each call
        /// writes a class identifier into pClassID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Under IPersistStream, Load reads from the stream's current position in the layout that
        /// Save writes, so a stream should be positioned where Save began writing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// Under IPersistStream, a nonzero fClearDirty asks the object to reset its dirty flag
        /// after writing, while zero leaves it as it was; GetSizeMax below reports an upper bound
        /// on the bytes Save needs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        public virtual extern string MinNamespaceSupported
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        // IRasterFunctionArguments2 members, as the interface declares them.
        extern ESRI.ArcGIS.esriSystem.IStringArray IRasterFunctionArguments2.Names { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.esriSystem.IVariantArray IRasterFunctionArguments2.Values { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.esriSystem.IStringArray IRasterFunctionArguments2.FileList { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }
}
