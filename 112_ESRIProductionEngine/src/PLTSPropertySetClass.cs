/*
 * Wraps a COM property-set object for managed code. Creating the class activates the registered
 * COM object, and every member is an extern call forwarded through interop, so no managed state
 * lives here. One object answers calls made through IPLTSPropertySet, IPropertySet, IFields and
 * IDBPropertySet, and the interface a caller holds decides which signatures it sees. Names cross
 * the boundary as BSTRs and values as VARIANTs, so any value passed in must be something interop
 * can turn into a VARIANT.
 */
namespace ESRI.Production.Engine
{
    /// <summary>
    /// FCanCreate marks the coclass as creatable, which is what lets managed code write new
    /// PLTSPropertySetClass() and have the runtime activate the COM class named by the GUID below.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.GuidAttribute("9DAE3048-03D6-42A4-971F-BE0E45EB080B")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public class PLTSPropertySetClass : PLTSPropertySet, IPLTSPropertySet, global::ESRI.ArcGIS.esriSystem.IPropertySet, global::ESRI.ArcGIS.Geodatabase.IFields, IDBPropertySet
    {
        /// <summary>
        /// InternalCall on a ComImport class means the runtime supplies the body by dispatching to
        /// the matching COM interface method. A failing HRESULT surfaces as an exception instead of
        /// a return value. The value is marshalled as a VARIANT (UnmanagedType.Struct), so a null
        /// reference arrives as an empty VARIANT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Add([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varObject);
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        /// <summary>
        /// The returned VARIANT is converted back to a managed object, so a VT_BSTR comes back as
        /// string and a VT_I4 as int, and the caller casts accordingly.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetPropertyByName([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName);
        /// <summary>
        /// The index is a 32-bit COM long, passed by value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetPropertyByIndex([global::System.Runtime.InteropServices.In] int lngIndex);
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetPropertyNameByIndex([global::System.Runtime.InteropServices.In] int lngIndex);
        /// <summary>
        /// Removal by name and removal by index are distinct COM methods with distinct names,
        /// because COM interfaces cannot overload a method name.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemovePropertyByName([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName);
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemovePropertyByIndex([global::System.Runtime.InteropServices.In] int lngIndex);
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPropertyByName([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varObject);
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPropertyByIndex([global::System.Runtime.InteropServices.In] int lngIndex, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varObject);
        /// <summary>
        /// IndexOf takes a VARIANT value rather than a name, so it looks up by content, unlike
        /// IndexByName below, which takes a BSTR name.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int IndexOf([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varObject);
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int IndexByName([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName);
        
        /// <summary>
        /// Count is an explicit interface implementation, so it is reachable only through an
        /// IPropertySet reference, for example ((IPropertySet)set).Count, and not on a
        /// PLTSPropertySetClass variable.
        /// </summary>
        extern int global::ESRI.ArcGIS.esriSystem.IPropertySet.Count
        {
            // Each property accessor is its own method, so the getter carries the InternalCall
            // marker itself.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetProperty([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Names go in as one VARIANT and the values come back as one out VARIANT. An array VARIANT
        /// marshals as a managed array, so the caller casts the result, for example to object[].
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetProperties([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object names, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] out object values);
        
        /// <summary>
        /// Both arguments are out parameters, so the call fills two VARIANTs that the caller reads
        /// side by side, with the name at position i going with the value at position i.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetAllProperties([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] out object names, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] out object values);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetProperty([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// Names and values are handed over as two separate VARIANTs, which the caller must build
        /// so that their elements line up one to one.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetProperties([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object names, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object values);
        
        /// <summary>
        /// The argument is marshalled as a COM interface pointer, so any IPropertySet
        /// implementation can be compared, including another instance of this class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.esriSystem.IPropertySet PropertySet);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveProperty([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// FieldCount is public here, unlike the explicit IPropertySet.Count above, so both counts
        /// coexist on the same object without a name clash.
        /// </summary>
        public virtual extern int FieldCount
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
        }
        
        /// <summary>
        /// C# cannot declare a parameterised property other than an indexer, so the COM indexed
        /// property get appears as this SpecialName method and callers write get_Field(i). The
        /// result is a COM interface pointer wrapped as IField.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::ESRI.ArcGIS.Geodatabase.IField get_Field([global::System.Runtime.InteropServices.In] int Index);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FindField([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Unlike FindField, this method returns its result through the out Index parameter and
        /// takes an ISQLSyntax, which supplies the SQL syntax against which names are matched.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FindFieldIgnoreQualification([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.Geodatabase.ISQLSyntax sqlSyntax, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, out int Index);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FindFieldByAliasName([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// This Add shares its name with the two-argument Add above and differs only by the
        /// esriFieldType argument, so a call with two arguments binds to the earlier overload.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Add([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varObject, [global::System.Runtime.InteropServices.In] global::ESRI.ArcGIS.Geodatabase.esriFieldType eType);
        
        /// <summary>
        /// Returns an esriFieldType for the entry at the given index, rather than the entry's
        /// value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::ESRI.ArcGIS.Geodatabase.esriFieldType ValueTypeByIndex([global::System.Runtime.InteropServices.In] int lngIndex);
    }
}
