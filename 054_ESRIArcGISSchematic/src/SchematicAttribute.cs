/*
 * Declares managed wrappers for nine COM attribute classes, each tied by its Guid to a COM class.
 * Creating one with new activates that COM object, and the runtime forwards every member call to
 * it. All nine expose the same ISchematicAttribute surface: a read-write Name, read-only
 * Description, CLSID and SchematicObjectClass, plus Delete and GetValue. Each class declares
 * Delete and GetValue twice, once publicly and once explicitly for ISchematicAttribute. The
 * wrappers hold no fields and no method bodies, so nothing here checks arguments or orders calls.
 * Failing HRESULTs from the COM side surface as exceptions.
 */
namespace ESRI.ArcGIS.Schematic
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so COM callers see only the
    /// interfaces listed after the base. The Guid is the CLSID that new uses to create the
    /// underlying object, so changing its text changes which COM class is activated.
    /// </summary>
    [ComImport, Guid("13F10A91-6468-460D-B6DE-77A21A2AEB0E"), ClassInterface(ClassInterfaceType.None)]
    public class SchematicAttributeDynamicClass : SchematicAttributeDynamic, ISchematicAttributeDynamic, ISchematicAttribute
    {
        /// <summary>
        /// The public Delete and GetValue serve class-typed references and any listed interface
        /// whose matching member is not implemented explicitly below. Calls made through an
        /// ISchematicAttribute reference go to the explicit versions instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        /// <summary>
        /// The result is marshaled from a VARIANT, so its managed type depends on the variant type
        /// the COM object returns. An empty variant arrives as null, so callers should check before
        /// casting.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetValue([In, MarshalAs(UnmanagedType.Interface)] ISchematicObject SchematicObject);

        /// <summary>
        /// Name is an explicit implementation, reachable only through an ISchematicAttribute
        /// reference. Strings cross as BSTRs that the marshaler allocates and frees around each
        /// call.
        /// </summary>
        extern string ISchematicAttribute.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // [In] makes the string travel one way only, into the COM object; a null managed
            // string is passed as a null BSTR.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Description, CLSID and SchematicObjectClass have only getters, so assigning them through
        /// the interface does not compile.
        /// </summary>
        extern string ISchematicAttribute.Description
        {
            // This getter lists its return and MethodImpl attributes in the opposite order to the
            // Name getter; attribute order has no effect in C#.
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// CLSID arrives as an interface pointer wrapped in a UID object, not as a System.Guid, so
        /// its value is read through UID's own members.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.UID ISchematicAttribute.CLSID
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Returns the owning class as an interface wrapper; a null interface pointer from COM
        /// arrives as null.
        /// </summary>
        extern ISchematicObjectClass ISchematicAttribute.SchematicObjectClass
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// These explicit versions bind to the ISchematicAttribute slots. A call through that
        /// interface makes the runtime QueryInterface for it and invoke the method through the
        /// returned pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISchematicAttribute.Delete();

        /// <summary>
        /// The schematic object is passed as an [In] interface pointer, and passing null sends a
        /// null pointer. If the COM side then fails, its HRESULT is raised as an exception.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern object ISchematicAttribute.GetValue([In, MarshalAs(UnmanagedType.Interface)] ISchematicObject SchematicObject);
    }

    /// <summary>
    /// This class has the same shape as the previous one but a different CLSID. The compiler
    /// requires every method of a ComImport class to be extern or abstract, so only declarations
    /// can go here, never managed logic.
    /// </summary>
    [ComImport, Guid("E1902BB0-6070-4EE2-995A-DB86FAC5EEB0"), ClassInterface(ClassInterfaceType.None)]
    public class SchematicAttributeFieldClass : SchematicAttributeField, ISchematicAttributeField, ISchematicAttribute
    {
        /// <summary>
        /// InternalCall tells the runtime to route Delete to the COM object, so whatever Delete
        /// does is decided entirely on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        /// <summary>
        /// As in every class in this file, the VARIANT result may be null, a boxed value, or
        /// another COM wrapper, depending on what the object returns.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetValue([In, MarshalAs(UnmanagedType.Interface)] ISchematicObject SchematicObject);

        /// <summary>
        /// Name is the only settable member of the shared interface, with a setter in every class.
        /// </summary>
        extern string ISchematicAttribute.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string ISchematicAttribute.Description
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern ESRI.ArcGIS.esriSystem.UID ISchematicAttribute.CLSID
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Like every getter here, this one throws when COM returns a failing HRESULT, because no
        /// member preserves the native signature.
        /// </summary>
        extern ISchematicObjectClass ISchematicAttribute.SchematicObjectClass
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Calling Delete through a class-typed reference and through ISchematicAttribute reaches
        /// the same COM object, possibly via different interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISchematicAttribute.Delete();

        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern object ISchematicAttribute.GetValue([In, MarshalAs(UnmanagedType.Interface)] ISchematicObject SchematicObject);
    }

    /// <summary>
    /// The member set is identical; only the Guid and the specific interface listed differ from the
    /// classes above.
    /// </summary>
    [ComImport, Guid("1DE95A2A-B750-446A-8D3A-3C67660E8B59"), ClassInterface(ClassInterfaceType.None)]
    public class SchematicAttributeFormattedClass : SchematicAttributeFormatted, ISchematicAttributeFormatted, ISchematicAttribute
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetValue([In, MarshalAs(UnmanagedType.Interface)] ISchematicObject SchematicObject);

        /// <summary>
        /// Reading Name requires a cast to ISchematicAttribute, because the class itself exposes no
        /// public Name.
        /// </summary>
        extern string ISchematicAttribute.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Returned as a BSTR copied into a managed string; a null BSTR from COM becomes null.
        /// </summary>
        extern string ISchematicAttribute.Description
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern ESRI.ArcGIS.esriSystem.UID ISchematicAttribute.CLSID
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern ISchematicObjectClass ISchematicAttribute.SchematicObjectClass
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISchematicAttribute.Delete();

        /// <summary>
        /// Same routing as the other explicit GetValue declarations: the pointer obtained for
        /// ISchematicAttribute carries the call.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern object ISchematicAttribute.GetValue([In, MarshalAs(UnmanagedType.Interface)] ISchematicObject SchematicObject);
    }

    /// <summary>
    /// This is another wrapper over a separate CLSID. Its members differ from the others only in
    /// the interface that leads the list.
    /// </summary>
    [ComImport, Guid("F5379E0E-1081-4CB0-931A-FE9248463E35"), ClassInterface(ClassInterfaceType.None)]
    public class SchematicAttributeFunctionClass : SchematicAttributeFunction, ISchematicAttributeFunction, ISchematicAttribute
    {
        /// <summary>
        /// There is no managed body to step into, so debugging a failure here means reading the
        /// exception's HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetValue([In, MarshalAs(UnmanagedType.Interface)] ISchematicObject SchematicObject);

        extern string ISchematicAttribute.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string ISchematicAttribute.Description
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern ESRI.ArcGIS.esriSystem.UID ISchematicAttribute.CLSID
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Returns a fresh wrapper reference for the COM interface pointer handed back by the
        /// object.
        /// </summary>
        extern ISchematicObjectClass ISchematicAttribute.SchematicObjectClass
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISchematicAttribute.Delete();

        /// <summary>
        /// The schematic object passed in may be any implementation of ISchematicObject; it crosses
        /// as a COM interface pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern object ISchematicAttribute.GetValue([In, MarshalAs(UnmanagedType.Interface)] ISchematicObject SchematicObject);
    }

    /// <summary>
    /// This wrapper has the same surface as its siblings. Because every member is extern, adding
    /// fields or logic would require a separate managed class that wraps this one.
    /// </summary>
    [ComImport, Guid("815DA067-4730-4C63-89A3-87BC0E29801F"), ClassInterface(ClassInterfaceType.None)]
    public class SchematicAttributeGeometryClass : SchematicAttributeGeometry, ISchematicAttributeGeometry, ISchematicAttribute
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        /// <summary>
        /// The returned object is marshaled from the VARIANT's own type, so callers decide how to
        /// convert it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetValue([In, MarshalAs(UnmanagedType.Interface)] ISchematicObject SchematicObject);

        extern string ISchematicAttribute.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string ISchematicAttribute.Description
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern ESRI.ArcGIS.esriSystem.UID ISchematicAttribute.CLSID
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only; a failing HRESULT on read throws rather than returning null.
        /// </summary>
        extern ISchematicObjectClass ISchematicAttribute.SchematicObjectClass
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISchematicAttribute.Delete();

        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern object ISchematicAttribute.GetValue([In, MarshalAs(UnmanagedType.Interface)] ISchematicObject SchematicObject);
    }

    /// <summary>
    /// This is the class that ISchematicAttributeStatic also implements, through its own listing of
    /// ISchematicAttributeProperty further down.
    /// </summary>
    [ComImport, Guid("E70BD51A-FCC4-4465-9ABC-BA17602F9E72"), ClassInterface(ClassInterfaceType.None)]
    public class SchematicAttributePropertyClass : SchematicAttributeProperty, ISchematicAttributeProperty, ISchematicAttribute
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        /// <summary>
        /// The public GetValue is used for class-typed calls; calls through ISchematicAttribute go
        /// to the explicit declaration near the end of the class.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetValue([In, MarshalAs(UnmanagedType.Interface)] ISchematicObject SchematicObject);

        extern string ISchematicAttribute.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string ISchematicAttribute.Description
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern ESRI.ArcGIS.esriSystem.UID ISchematicAttribute.CLSID
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern ISchematicObjectClass ISchematicAttribute.SchematicObjectClass
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISchematicAttribute.Delete();

        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern object ISchematicAttribute.GetValue([In, MarshalAs(UnmanagedType.Interface)] ISchematicObject SchematicObject);
    }

    /// <summary>
    /// Same pattern, with its own CLSID and specific interface.
    /// </summary>
    [ComImport, Guid("9EB161BE-31BB-43E6-93ED-12BC62E6369D"), ClassInterface(ClassInterfaceType.None)]
    public class SchematicAttributeQueryClass : SchematicAttributeQuery, ISchematicAttributeQuery, ISchematicAttribute
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetValue([In, MarshalAs(UnmanagedType.Interface)] ISchematicObject SchematicObject);

        /// <summary>
        /// The setter passes the new value as an [In] BSTR; no managed validation happens before
        /// the call.
        /// </summary>
        extern string ISchematicAttribute.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string ISchematicAttribute.Description
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern ESRI.ArcGIS.esriSystem.UID ISchematicAttribute.CLSID
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern ISchematicObjectClass ISchematicAttribute.SchematicObjectClass
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISchematicAttribute.Delete();

        /// <summary>
        /// An [In] interface pointer goes in and a VARIANT comes back, as in every other class
        /// here.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern object ISchematicAttribute.GetValue([In, MarshalAs(UnmanagedType.Interface)] ISchematicObject SchematicObject);
    }

    /// <summary>
    /// This wrapper follows the same pattern; its GetValue result is marshaled from a VARIANT like
    /// the others.
    /// </summary>
    [ComImport, Guid("DF83E3AD-4448-483C-86C3-1E7E247B5D04"), ClassInterface(ClassInterfaceType.None)]
    public class SchematicAttributeScriptClass : SchematicAttributeScript, ISchematicAttributeScript, ISchematicAttribute
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetValue([In, MarshalAs(UnmanagedType.Interface)] ISchematicObject SchematicObject);

        extern string ISchematicAttribute.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Read-only; the string is freshly marshaled from a BSTR on each read.
        /// </summary>
        extern string ISchematicAttribute.Description
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern ESRI.ArcGIS.esriSystem.UID ISchematicAttribute.CLSID
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern ISchematicObjectClass ISchematicAttribute.SchematicObjectClass
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISchematicAttribute.Delete();

        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern object ISchematicAttribute.GetValue([In, MarshalAs(UnmanagedType.Interface)] ISchematicObject SchematicObject);
    }

    /// <summary>
    /// Unlike the other eight, this class also lists ISchematicAttributeProperty. It can be passed
    /// wherever that interface is expected, and it carries three routes for Delete and GetValue.
    /// </summary>
    [ComImport, Guid("B5BA82E4-3FF0-4BEA-B0D9-F8DF95A60ECA"), ClassInterface(ClassInterfaceType.None)]
    public class SchematicAttributeStaticClass : SchematicAttributeStatic, ISchematicAttributeStatic, ISchematicAttributeProperty, ISchematicAttribute
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetValue([In, MarshalAs(UnmanagedType.Interface)] ISchematicObject SchematicObject);

        /// <summary>
        /// These explicit bindings make a call through an ISchematicAttributeProperty reference go
        /// through that interface's pointer rather than to the public methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISchematicAttributeProperty.Delete();

        /// <summary>
        /// Uses the same VARIANT return marshaling as the public GetValue, so a null result means
        /// the COM side returned an empty variant.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern object ISchematicAttributeProperty.GetValue([In, MarshalAs(UnmanagedType.Interface)] ISchematicObject SchematicObject);

        extern string ISchematicAttribute.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string ISchematicAttribute.Description
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern ESRI.ArcGIS.esriSystem.UID ISchematicAttribute.CLSID
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern ISchematicObjectClass ISchematicAttribute.SchematicObjectClass
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// This is the third Delete route in this class, used only when the caller holds an
        /// ISchematicAttribute reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISchematicAttribute.Delete();

        /// <summary>
        /// This is the last of the three GetValue routes. All of them reach the same COM object,
        /// whose CLSID is given on the class above.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern object ISchematicAttribute.GetValue([In, MarshalAs(UnmanagedType.Interface)] ISchematicObject SchematicObject);
    }
}
