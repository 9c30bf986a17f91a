/*
 * Declares managed runtime-callable wrappers for COM classes, so .NET code can create them with
 * new and call them like ordinary objects while every member body runs in the COM object. Each
 * class pairs a Guid, used as the CLSID when the instance is created, with extern members that the
 * runtime forwards to the matching interface on the COM object; a failing HRESULT comes back as an
 * exception. Two classes share the IRevRule members, two share IRevCheckConfigUpdater, and three
 * share IPersist, IPersistStream, IXMLSerialize and IClone. RegularExpressionConstraintClass
 * implements IRegularExpressionConstraint, the type RegularExpressionRowHelperClass accepts, and
 * no state is kept on the managed side.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// ComImport with ClassInterfaceType.None generates no managed class interface, and new on this
    /// type asks COM to create the object registered under the Guid below; if that CLSID is not
    /// registered, construction throws. Changing the Guid makes new create a different COM class.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("2559fb04-6574-454e-b405-4861e66f53d5")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PolygonSliverRuleClass : PolygonSliverRule, ESRI.Production.Engine.IRevRule
    {
        /// <summary>
        /// Strings cross as BSTR both ways; In on the setter marks the value as passed into the
        /// object only, and the getter builds a new managed string from the returned BSTR on each
        /// read.
        /// </summary>
        public virtual extern string ConfigName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)] [param: In]
            set;
        }
        public virtual extern string ParamKey
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)] [param: In]
            set;
        }
        /// <summary>
        /// The object to check crosses as a raw IUnknown pointer, so any COM-visible object can be
        /// given without a VARIANT wrapper, while the other arguments cross as pointers to their
        /// declared interfaces. In on an interface pointer only means the reference is not passed
        /// back; the callee can still change the referenced objects, such as the error collection.
        /// The bool is the method's retval, marshaled as VARIANT_BOOL by default in COM interop.
        /// </summary>
        public virtual extern bool Validate([MarshalAs(UnmanagedType.IUnknown)] [In] object ipUnknownToValidate, [MarshalAs(UnmanagedType.Interface)] [In] ESRI.Production.Engine.IRevCheckConfig ipConfig, [MarshalAs(UnmanagedType.Interface)] [In] ESRI.ArcGIS.esriSystem.IPropertySet ipValidationEnvironment, [MarshalAs(UnmanagedType.Interface)] [In] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);
        /// <summary>
        /// Name and GUID declare no setter, so assigning either does not compile; GUID comes back
        /// as a string, not a System.Guid.
        /// </summary>
        public virtual extern string Name
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        public virtual extern string GUID
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Returned as an IRevResultEnum interface pointer held by a runtime-callable wrapper.
        /// </summary>
        public virtual extern ESRI.Production.Engine.IRevResultEnum LastResults
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Both compatibility checks take the same error-collection type as Validate, so one
        /// IPLTSProcessingErrorCollection instance can be handed to all three calls.
        /// </summary>
        public virtual extern bool CompatibleResources([MarshalAs(UnmanagedType.Interface)] [In] ESRI.Production.Engine.IRevResourceCollection ipResourceCollection, [MarshalAs(UnmanagedType.Interface)] [In] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);
        public virtual extern bool CompatibleParameters([MarshalAs(UnmanagedType.Interface)] [In] ESRI.Production.Engine.IRevCheckConfig ipConfig, [MarshalAs(UnmanagedType.Interface)] [In] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);
        public virtual extern string CheckTitleString
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)] [param: In]
            set;
        }
    }

    /// <summary>
    /// Besides IRegularExpressionConstraint, this class lists the same persistence and cloning
    /// interfaces as RegularExpressionRowHelperClass and RevBaseDatasetResourceClass, and C#
    /// requires every class to declare each member of every interface it lists, which is why the
    /// extern declarations repeat across them.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("3cd34c95-9cbe-4f04-9ea3-0b7bee90cce2")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RegularExpressionConstraintClass : RegularExpressionConstraint, IRegularExpressionConstraint, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IClone
    {
        /// <summary>
        /// IPersistStream derives from IPersist in COM, but the managed interfaces each declare
        /// GetClassID, so the public method serves IPersist and the explicit one below fills the
        /// IPersistStream slot; dropping either leaves that interface unimplemented.
        /// </summary>
        public virtual extern void GetClassID(out Guid pClassID);
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);

        /// <summary>
        /// Field and the two properties after it add MethodImplOptions.InternalCall to each
        /// accessor; the IField crosses as an interface pointer and the pattern as a BSTR.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geodatabase.IField Field { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        public virtual extern string Pattern { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// A bool with no MarshalAs uses the default COM interop form, VARIANT_BOOL.
        /// </summary>
        public virtual extern bool IgnoreNullValues { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern void IsDirty();
        public virtual extern void Load([MarshalAs(UnmanagedType.Interface)] [In] ESRI.ArcGIS.esriSystem.IStream pstm);
        /// <summary>
        /// fClearDirty is a COM BOOL carried as int: nonzero asks the object to clear its dirty
        /// state after writing to pstm, zero leaves it as it was.
        /// </summary>
        public virtual extern void Save([MarshalAs(UnmanagedType.Interface)] [In] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// Reports, in an unsigned 64-bit structure, the largest number of bytes Save may write,
        /// letting a caller size a stream before saving.
        /// </summary>
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        /// <summary>
        /// Serialize and Deserialize carry the object's state through IXMLSerializeData, the XML
        /// counterpart of Save and Load on a stream.
        /// </summary>
        public virtual extern void Serialize([MarshalAs(UnmanagedType.Interface)] [In] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        public virtual extern void Deserialize([MarshalAs(UnmanagedType.Interface)] [In] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        /// <summary>
        /// The copy is typed as IClone; casting it to another interface such as
        /// IRegularExpressionConstraint performs a QueryInterface and throws InvalidCastException
        /// if the object does not support it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
        /// <summary>
        /// Assign, IsEqual and IsIdentical accept any IClone, so nothing on the managed side checks
        /// the argument's concrete class; any such check happens inside the COM object.
        /// </summary>
        public virtual extern void Assign([MarshalAs(UnmanagedType.Interface)] [In] ESRI.ArcGIS.esriSystem.IClone src);
        public virtual extern bool IsEqual([MarshalAs(UnmanagedType.Interface)] [In] ESRI.ArcGIS.esriSystem.IClone other);
        public virtual extern bool IsIdentical([MarshalAs(UnmanagedType.Interface)] [In] ESRI.ArcGIS.esriSystem.IClone other);
    }

    /// <summary>
    /// Works with IRegularExpressionConstraint objects, such as instances of
    /// RegularExpressionConstraintClass, and shares that class's persistence and cloning
    /// interfaces.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("1fa6503d-96d2-4bc9-90d6-cad1ec035079")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RegularExpressionRowHelperClass : RegularExpressionRowHelper, IRegularExpressionRowHelper, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IClone
    {
        /// <summary>
        /// The constraint crosses as an interface pointer, so any object implementing
        /// IRegularExpressionConstraint can be added; a managed implementation reaches COM through
        /// a COM-callable wrapper.
        /// </summary>
        public virtual extern int AddRegularExpression([MarshalAs(UnmanagedType.Interface)] [In] IRegularExpressionConstraint ipConstraint);
        /// <summary>
        /// Takes a geodatabase row and hands back an IEnumBSTR, a string enumerator the caller
        /// walks instead of a managed array.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IEnumBSTR GetMatchesFromRow([MarshalAs(UnmanagedType.Interface)] [In] ESRI.ArcGIS.Geodatabase.IRow ipRow);
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRegularExpressionConstraint GetRegularExpression([In] int lIndex);
        /// <summary>
        /// Returns nothing, so the only outcome visible to managed code is what the COM object puts
        /// into ipErrorCollection, or an exception for a failing HRESULT.
        /// </summary>
        public virtual extern void ValidateRegularExpressions([MarshalAs(UnmanagedType.Interface)] [In] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipErrorCollection);

        /// <summary>
        /// Read-only; with no setter, its value can change only inside the COM object.
        /// </summary>
        public virtual extern int RegularExpressionCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern void GetClassID(out Guid pClassID);
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);
        public virtual extern void IsDirty();
        public virtual extern void Load([MarshalAs(UnmanagedType.Interface)] [In] ESRI.ArcGIS.esriSystem.IStream pstm);
        public virtual extern void Save([MarshalAs(UnmanagedType.Interface)] [In] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        public virtual extern void Serialize([MarshalAs(UnmanagedType.Interface)] [In] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        public virtual extern void Deserialize([MarshalAs(UnmanagedType.Interface)] [In] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
        public virtual extern void Assign([MarshalAs(UnmanagedType.Interface)] [In] ESRI.ArcGIS.esriSystem.IClone src);
        public virtual extern bool IsEqual([MarshalAs(UnmanagedType.Interface)] [In] ESRI.ArcGIS.esriSystem.IClone other);
        public virtual extern bool IsIdentical([MarshalAs(UnmanagedType.Interface)] [In] ESRI.ArcGIS.esriSystem.IClone other);
    }

    /// <summary>
    /// Same IRevRule members and marshaling as PolygonSliverRuleClass, but created from its own
    /// CLSID, so the two classes yield distinct COM objects.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("e9f4ba60-58dc-4198-be3b-9bd8d4dcd148")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RegularExpressionRuleClass : RegularExpressionRule, ESRI.Production.Engine.IRevRule
    {
        public virtual extern string ConfigName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)] [param: In]
            set;
        }
        public virtual extern string ParamKey
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)] [param: In]
            set;
        }
        public virtual extern bool Validate([MarshalAs(UnmanagedType.IUnknown)] [In] object ipUnknownToValidate, [MarshalAs(UnmanagedType.Interface)] [In] ESRI.Production.Engine.IRevCheckConfig ipConfig, [MarshalAs(UnmanagedType.Interface)] [In] ESRI.ArcGIS.esriSystem.IPropertySet ipValidationEnvironment, [MarshalAs(UnmanagedType.Interface)] [In] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);
        public virtual extern string Name
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        public virtual extern string GUID
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        public virtual extern ESRI.Production.Engine.IRevResultEnum LastResults
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        public virtual extern bool CompatibleResources([MarshalAs(UnmanagedType.Interface)] [In] ESRI.Production.Engine.IRevResourceCollection ipResourceCollection, [MarshalAs(UnmanagedType.Interface)] [In] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);
        public virtual extern bool CompatibleParameters([MarshalAs(UnmanagedType.Interface)] [In] ESRI.Production.Engine.IRevCheckConfig ipConfig, [MarshalAs(UnmanagedType.Interface)] [In] ESRI.Production.Engine.IPLTSProcessingErrorCollection ipCompatible);
        public virtual extern string CheckTitleString
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)] [param: In]
            set;
        }
    }

    /// <summary>
    /// The Guid is written in upper case here; Guid parsing ignores case, and the attribute order
    /// differing from the other classes has no effect.
    /// </summary>
    [Guid("52B0F129-4D60-42F1-A93E-A4102CA277CC")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RevAdjacentVertexZChangeCheckClass : RevAdjacentVertexZChangeCheck, IRevCheckConfigUpdater
    {
        /// <summary>
        /// Both arguments are In interface pointers: ipOldConfig is a property set handed to the
        /// object, and ipConfigToUpdate is a check configuration the COM object can change through
        /// the pointer. The call returns nothing, so any outcome has to be read from the objects
        /// passed in or arrives as an exception.
        /// </summary>
        public virtual extern void Update_9_2_ToCurrent([MarshalAs(UnmanagedType.Interface)] [In] ESRI.ArcGIS.esriSystem.IPropertySet ipOldConfig, [MarshalAs(UnmanagedType.Interface)] [In] ESRI.Production.Engine.IRevCheckConfig ipConfigToUpdate);
    }

    /// <summary>
    /// Only the persistence and cloning interfaces are implemented; no other members are declared
    /// on this class.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("dabc51c9-62bc-4109-ac6c-c9b1847fa907")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RevBaseDatasetResourceClass : RevBaseDatasetResource, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IClone
    {
        public virtual extern void GetClassID(out Guid pClassID);
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);
        public virtual extern void IsDirty();
        public virtual extern void Load([MarshalAs(UnmanagedType.Interface)] [In] ESRI.ArcGIS.esriSystem.IStream pstm);
        public virtual extern void Save([MarshalAs(UnmanagedType.Interface)] [In] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        public virtual extern void Serialize([MarshalAs(UnmanagedType.Interface)] [In] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        public virtual extern void Deserialize([MarshalAs(UnmanagedType.Interface)] [In] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
        public virtual extern void Assign([MarshalAs(UnmanagedType.Interface)] [In] ESRI.ArcGIS.esriSystem.IClone src);
        public virtual extern bool IsEqual([MarshalAs(UnmanagedType.Interface)] [In] ESRI.ArcGIS.esriSystem.IClone other);
        public virtual extern bool IsIdentical([MarshalAs(UnmanagedType.Interface)] [In] ESRI.ArcGIS.esriSystem.IClone other);
    }

    /// <summary>
    /// Same IRevCheckConfigUpdater shape as RevAdjacentVertexZChangeCheckClass, created from its
    /// own CLSID.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("c4dd8f95-3346-49ce-bb7b-99f6321a64b9")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RevCNTCheckClass : RevCNTCheck, IRevCheckConfigUpdater
    {
        /// <summary>
        /// Identical signature to the updater above; which conversion runs depends only on the COM
        /// object the call is made on.
        /// </summary>
        public virtual extern void Update_9_2_ToCurrent([MarshalAs(UnmanagedType.Interface)] [In] ESRI.ArcGIS.esriSystem.IPropertySet ipOldConfig, [MarshalAs(UnmanagedType.Interface)] [In] ESRI.Production.Engine.IRevCheckConfig ipConfigToUpdate);
    }
}
