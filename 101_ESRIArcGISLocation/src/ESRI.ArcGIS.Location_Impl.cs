/*
 * Declares .NET wrappers for four COM classes used to place events on measured routes: a locator,
 * a name object that describes a locator, a single-measure route location, and the event
 * properties that describe how a table row maps to a route event. No member has a managed body;
 * each is an extern InternalCall that the runtime forwards to the COM object created from the
 * class Guid, marshaling strings as BSTR and objects as interface pointers, and turning a failing
 * HRESULT into an exception. The name class holds settings such as the route feature class name,
 * route ID field, measure unit and where clause, can save and load them through a stream, and
 * yields an object from Open. The locator's Locate and LocateRow take a route location, or a row
 * plus event properties, and return a geometry together with an esriLocatingError. The properties
 * class implements IRouteEventProperties, so an instance can be passed straight to LocateRow.
 */
namespace ESRI.ArcGIS.Location
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.Versioning;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;

    /// <summary>
    /// A locator that finds locations along routes using measures.
    /// </summary>
    [
    ComImport,
    Guid("4B194342-A3E3-11D4-9FF0-00C04F6BDF06"),
    ClassInterface(ClassInterfaceType.None)
    ]
    [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
    public class RouteMeasureLocatorClass : ESRI.ArcGIS.Location.RouteMeasureLocator, ILocator, ESRI.ArcGIS.Location.IRouteLocator, ESRI.ArcGIS.Location.IRouteLocator2, ILocatorDataset
    {
        /// <summary>
        /// Calls through a class reference land on these public get_/set_ methods, while calls
        /// through an ILocator reference go to the explicit ILocator properties at the end of the
        /// class. In C# an explicit implementation wins over a public member for its own interface.
        /// The locator exposes Name only for reading; the only Name setter in this namespace is on
        /// the name class.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();

        /// <summary>
        /// The returned BSTR is copied into a new managed string, so changing the string afterwards
        /// does not affect the COM object.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Description();

        /// <summary>
        /// Description is the only writable ILocator text here; the string is sent as an [In] BSTR,
        /// so a null managed string arrives as a null BSTR rather than an empty one.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_Description([In, MarshalAs(UnmanagedType.BStr)] string Description);

        /// <summary>
        /// Category has no setter on the locator; the name class further down has set_Category.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Category();

        /// <summary>
        /// The interface pointer comes back wrapped in a runtime callable wrapper; casting it to
        /// another interface issues a QueryInterface, and a refused cast throws
        /// InvalidCastException.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ILocatorUI get_UserInterface();

        /// <summary>
        /// Success is reported on two channels. A failing HRESULT throws, but a call that returns
        /// normally still sets LocatingError, so callers must check that enum before trusting
        /// result. Both out values are written by the callee, so the caller's prior values are
        /// ignored.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Locate([In, MarshalAs(UnmanagedType.Interface)] IRouteLocation routeLocation, [Out, MarshalAs(UnmanagedType.Interface)] out IGeometry result, out esriLocatingError LocatingError);

        /// <summary>
        /// EventProperties tells the locator how to read the row. Any object implementing
        /// IRouteEventProperties fits, including RouteMeasurePointPropertiesClass below, whose
        /// explicit members show that it implements that interface. The row and the properties are
        /// passed [In] as interface pointers and are not replaced by the call.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LocateRow([In, MarshalAs(UnmanagedType.Interface)] IRouteEventProperties EventProperties, [In, MarshalAs(UnmanagedType.Interface)] IRow row, [Out, MarshalAs(UnmanagedType.Interface)] out IGeometry result, out esriLocatingError LocatingError);

        /// <summary>
        /// Shares Locate's argument shape and its two-channel error reporting, but fills
        /// routeGeometry instead of result. Callers that need both the located geometry and the
        /// route's geometry make two calls.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetRouteGeometry([In, MarshalAs(UnmanagedType.Interface)] IRouteLocation routeLocation, [Out, MarshalAs(UnmanagedType.Interface)] out IGeometry routeGeometry, out esriLocatingError LocatingError);

        /// <summary>
        /// The IRouteLocator2 members from here down to HasSpatialIndex are explicit
        /// implementations only, so a RouteMeasureLocatorClass reference must first be cast, as in
        /// ((IRouteLocator2)locator).RouteFeatureClass, to reach them.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        extern IFeatureClass IRouteLocator2.RouteFeatureClass
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Read-only on the locator; the matching setter lives on the name class as
        /// set_RouteIDFieldName.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        extern string IRouteLocator2.RouteIDFieldName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Int32 maps directly to a COM long, so no MarshalAs is needed. The value is read
        /// separately from RouteIDFieldName, and this wrapper does nothing to keep the two in step.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        extern int IRouteLocator2.RouteIDFieldIndex
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// A second string form of the route ID field name, fetched in its own call; this wrapper
        /// does not derive it from RouteIDFieldName.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        extern string IRouteLocator2.RouteIDFieldNameDelimited
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// With no MarshalAs, a bool in a COM interop signature defaults to VARIANT_BOOL, so any
        /// nonzero value returned by the COM side reads as true.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        extern bool IRouteLocator2.RouteIDIsUnique
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Marshaled as VARIANT_BOOL, like RouteIDIsUnique above.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        extern bool IRouteLocator2.RouteIDIsString
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The only IRouteLocator2 property here with a setter; the [In] BSTR parameter means the
        /// COM object receives its own copy of the clause text.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        extern string IRouteLocator2.RouteWhereClause
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The enum crosses as its underlying integer, so a unit code with no named esriUnits
        /// member still comes back as a plain cast value rather than throwing.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        extern ESRI.ArcGIS.esriSystem.esriUnits IRouteLocator2.MeasureUnit
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Returned as an IEnvelope interface pointer wrapped for managed use; the envelope's
        /// coordinates are read through further COM calls on that wrapper.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        extern IEnvelope IRouteLocator2.Extent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Like Extent, this returns an interface pointer; comparing two spatial references
        /// requires calling their own methods, not comparing the wrappers with ==.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        extern ISpatialReference IRouteLocator2.SpatialReference
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Read-only VARIANT_BOOL flag; nothing in this class can change it.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        extern bool IRouteLocator2.HasSpatialIndex
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Because an explicit implementation takes precedence, a call made through an
        /// IRouteLocator2 reference reaches this member rather than the public Locate above, even
        /// though the signatures are identical.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRouteLocator2.Locate([In, MarshalAs(UnmanagedType.Interface)] IRouteLocation routeLocation, [Out, MarshalAs(UnmanagedType.Interface)] out IGeometry result, out esriLocatingError LocatingError);

        /// <summary>
        /// IRouteLocator2 routing for LocateRow, with the same precedence over the public method as
        /// Locate above.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRouteLocator2.LocateRow([In, MarshalAs(UnmanagedType.Interface)] IRouteEventProperties EventProperties, [In, MarshalAs(UnmanagedType.Interface)] IRow row, [Out, MarshalAs(UnmanagedType.Interface)] out IGeometry result, out esriLocatingError LocatingError);

        /// <summary>
        /// IRouteLocator2 routing for GetRouteGeometry, with the same precedence over the public
        /// method as Locate above.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRouteLocator2.GetRouteGeometry([In, MarshalAs(UnmanagedType.Interface)] IRouteLocation routeLocation, [Out, MarshalAs(UnmanagedType.Interface)] out IGeometry routeGeometry, out esriLocatingError LocatingError);

        /// <summary>
        /// Takes a search envelope and a where-clause string together and hands back an enumerator
        /// interface. Results are read by calling that enumerator's own methods, not by iterating
        /// with foreach.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumRouteIdentifyResult Identify([In, MarshalAs(UnmanagedType.Interface)] IEnvelope searchEnvelope, [In, MarshalAs(UnmanagedType.BStr)] string whereClause);

        /// <summary>
        /// The return type is ILocatorName, which RouteMeasureLocatorNameClass below implements, so
        /// the result can be cast to that interface's members.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ILocatorName get_FullName();

        /// <summary>
        /// Returns the workspace as an interface pointer; the name class's get_LocatorWorkspaceName
        /// returns a different interface type, ILocatorWorkspaceName.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ILocatorWorkspace get_LocatorWorkspace();

        // ILocator members, as the interface declares them.
        extern string ILocator.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        /// <summary>
        /// The only explicit ILocator property here with both accessors; its setter marshals the
        /// value as an [In] BSTR, like set_Description.
        /// </summary>
        extern string ILocator.Description { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        /// <summary>
        /// Reached only through an ILocator reference; a class reference uses get_Category instead.
        /// </summary>
        extern string ILocator.Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        /// <summary>
        /// Returns the same ILocatorUI type as get_UserInterface, but through the ILocator slot.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.ILocatorUI ILocator.UserInterface { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// The name of a RouteMeasureLocator.
    /// </summary>
    [
    ComImport,
    Guid("8CC373A6-2121-11D4-9FC2-00C04F6BDF06"),
    ClassInterface(ClassInterfaceType.None),
    TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
    public class RouteMeasureLocatorNameClass : ESRI.ArcGIS.Location.RouteMeasureLocatorName, ESRI.ArcGIS.esriSystem.IName, ILocatorName, IRouteLocatorName, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
    {
        /// <summary>
        /// No MarshalAs appears on this explicit IName property, but a string in a COM interop
        /// signature defaults to BSTR, so it marshals like the public NameString accessors below.
        /// </summary>
        extern string ESRI.ArcGIS.esriSystem.IName.NameString { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Public counterpart of the explicit IName.NameString setter, used when the caller holds a
        /// class reference.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_NameString([In, MarshalAs(UnmanagedType.BStr)] string NameString);

        /// <summary>
        /// Returns a fresh managed copy of the BSTR held by the COM object.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_NameString();

        /// <summary>
        /// The result is marshaled from a bare IUnknown into object. The caller casts it to the
        /// interface it needs; the cast runs QueryInterface and throws InvalidCastException if the
        /// interface is refused. A COM failure inside Open surfaces as an exception.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Open();

        /// <summary>
        /// Name is read and written here on the name class, while the locator class offers only
        /// get_Name.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();

        /// <summary>
        /// The string is passed as an [In] BSTR, so a null value reaches the COM object as a null
        /// BSTR.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_Name([In, MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Stored on the name object, which is separate from the locator's own Description
        /// accessors.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Description();

        /// <summary>
        /// Sends the text as an [In] BSTR.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_Description([In, MarshalAs(UnmanagedType.BStr)] string Description);

        /// <summary>
        /// Category is writable here, unlike on the locator.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Category();

        /// <summary>
        /// Sends the category as an [In] BSTR.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_Category([In, MarshalAs(UnmanagedType.BStr)] string Category);

        /// <summary>
        /// A plain bool, marshaled by default as VARIANT_BOOL.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_Style();

        /// <summary>
        /// The parameter name isStyle differs from the property name Style, but only the position
        /// of the value matters when it crosses to COM.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_Style([In] bool isStyle);

        /// <summary>
        /// Returns the workspace name as an interface pointer.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ILocatorWorkspaceName get_LocatorWorkspaceName();

        /// <summary>
        /// Takes an ILocatorWorkspaceName interface, not a workspace object such as the
        /// ILocatorWorkspace the locator returns.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_LocatorWorkspaceName([In, MarshalAs(UnmanagedType.Interface)] ILocatorWorkspaceName LocatorWorkspaceName);

        /// <summary>
        /// Takes an IName rather than an opened feature class, so the setting refers to the class
        /// through a name object. The same property is also exposed through the explicit
        /// IRouteLocatorName.RouteFeatureClassName at the end of the class.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_RouteFeatureClassName([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName Name);

        /// <summary>
        /// Returns the stored IName, not an opened feature class; calling Open on it is a separate
        /// step.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IName get_RouteFeatureClassName();

        /// <summary>
        /// Paired with set_RouteIDFieldName; the text is sent as an [In] BSTR.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_RouteIDFieldName([In, MarshalAs(UnmanagedType.BStr)] string RouteIDFieldName);

        /// <summary>
        /// Returns a managed copy of the stored route ID field name.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_RouteIDFieldName();

        /// <summary>
        /// Passed as VARIANT_BOOL, so true crosses as -1 and false as 0.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_RouteIDIsUnique([In] bool RouteIDIsUnique);

        /// <summary>
        /// Reads back the flag written by set_RouteIDIsUnique.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_RouteIDIsUnique();

        /// <summary>
        /// The enum crosses as its integer value without range checking on the managed side, so an
        /// undefined esriUnits value is passed through to the COM object.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_RouteMeasureUnit([In] ESRI.ArcGIS.esriSystem.esriUnits Units);

        /// <summary>
        /// Reads back the unit set by set_RouteMeasureUnit.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern ESRI.ArcGIS.esriSystem.esriUnits get_RouteMeasureUnit();

        /// <summary>
        /// The clause is sent as an [In] BSTR.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_RouteWhereClause([In, MarshalAs(UnmanagedType.BStr)] string WhereClause);

        /// <summary>
        /// Returns a managed copy of the stored where clause.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_RouteWhereClause();

        /// <summary>
        /// Standard IPersistStream member: it reports the CLSID that a reader uses to decide which
        /// class should load the saved stream.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        /// <summary>
        /// In IPersistStream, S_FALSE means clean and S_OK means dirty. Both are success codes, so
        /// this void signature throws only on a true failure.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Reads state from the stream's current position, so the stream must be placed where the
        /// matching Save began writing.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// fClearDirty is a COM BOOL: any nonzero value, for example 1, asks the object to clear
        /// its dirty state after a successful write, and 0 leaves that state unchanged.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// Reports, as a 64-bit unsigned ULARGE_INTEGER, an upper bound on the bytes Save will
        /// write, for callers that size a buffer or stream before saving.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        /// <summary>
        /// riid is passed by ref because COM expects a pointer to the interface ID; the standard
        /// S_FALSE reply does not throw, only real failures do.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref System.Guid riid);
        /// <summary>
        /// Explicit IRouteLocatorName property with both accessors; the setter carries no
        /// MarshalAs, and an interface-typed parameter defaults to an interface pointer, matching
        /// set_RouteFeatureClassName.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Geodatabase.IRouteLocatorName.RouteFeatureClassName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }

    /// <summary>
    /// The class for a route location given by a single measure.
    /// </summary>
    [
    ComImport,
    Guid("5FAD1B6B-3BBD-11D4-9FCC-00C04F6BDF06"),
    ClassInterface(ClassInterfaceType.None),
    TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
    public class RouteMeasurePointLocationClass : ESRI.ArcGIS.Location.RouteMeasurePointLocation, IRouteLocation2, ESRI.ArcGIS.Location.IRouteMeasurePointLocation, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
    {
        /// <summary>
        /// Declares only the error-info query; the route and measure data of a point location are
        /// reached through the IRouteLocation2 and IRouteMeasurePointLocation interfaces the class
        /// lists.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref System.Guid riid);
    }

    /// <summary>
    /// The properties of a measure-point event.
    /// </summary>
    [
    ComImport,
    Guid("C13D6537-3C80-11D4-9FCD-00C04F6BDF06"),
    ClassInterface(ClassInterfaceType.None),
    TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
    public class RouteMeasurePointPropertiesClass : ESRI.ArcGIS.Location.RouteMeasurePointProperties, ESRI.ArcGIS.Geodatabase.IRouteEventProperties2, ESRI.ArcGIS.Location.IRouteMeasurePointProperties2, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
    {
        /// <summary>
        /// Names the column in the event row that holds the route identifier; the text is sent as
        /// an [In] BSTR.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_EventRouteIDFieldName([In, MarshalAs(UnmanagedType.BStr)] string FieldName);

        /// <summary>
        /// Returns a managed copy of the stored field name.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_EventRouteIDFieldName();

        /// <summary>
        /// The unit travels as its esriUnits integer value.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_EventMeasureUnit([In] ESRI.ArcGIS.esriSystem.esriUnits Units);

        /// <summary>
        /// Reads back the event measure unit.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern ESRI.ArcGIS.esriSystem.esriUnits get_EventMeasureUnit();

        /// <summary>
        /// Names the column holding the lateral offset, as a string; the offset values themselves
        /// are read from the row by the COM side.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_LateralOffsetFieldName([In, MarshalAs(UnmanagedType.BStr)] string FieldName);

        /// <summary>
        /// Returns a managed copy of the stored offset field name.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_LateralOffsetFieldName();

        /// <summary>
        /// FHidden only hides the member from type-library browsers; it can still be called
        /// normally. Read-only here and in both explicit interface properties.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern bool get_IsALineEvent();

        /// <summary>
        /// Returns nothing, so any error it reports reaches .NET callers only as an exception
        /// thrown from a failing HRESULT.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void GetSettingError();

        /// <summary>
        /// Marshaled as VARIANT_BOOL.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_AddErrorField([In] bool Value);

        /// <summary>
        /// Reads back the flag set by set_AddErrorField.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_AddErrorField();

        /// <summary>
        /// The field name is sent as an [In] BSTR, like the other field-name setters.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_ErrorFieldName([In, MarshalAs(UnmanagedType.BStr)] string FieldName);

        /// <summary>
        /// Returns a managed copy of the stored error field name.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ErrorFieldName();

        /// <summary>
        /// Marshaled as VARIANT_BOOL.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_MDirectionOffsetting([In] bool Value);

        /// <summary>
        /// Reads back the flag set by set_MDirectionOffsetting.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_MDirectionOffsetting();

        /// <summary>
        /// Returns the copy typed as IClone, so the caller casts it back, for example to
        /// IRouteEventProperties2, to read its settings.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

        /// <summary>
        /// Takes the source object typed as IClone; the COM object decides which types it will
        /// accept.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

        /// <summary>
        /// Returns a VARIANT_BOOL result through an IClone parameter.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

        /// <summary>
        /// Has the same signature as IsEqual but is a separate COM call; the two results need not
        /// agree.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

        /// <summary>
        /// Same IPersistStream contract as on the name class: the CLSID identifies which class
        /// should read the saved stream.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        /// <summary>
        /// S_OK versus S_FALSE cannot be told apart through this void signature; only failing
        /// HRESULTs throw.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Reads from the stream's current position, so it must start where the matching Save
        /// began.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// Any nonzero fClearDirty asks the object to clear its dirty state once the write
        /// succeeds.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// Gives, as a ULARGE_INTEGER, the upper bound on bytes Save may write.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        /// <summary>
        /// riid is a ref Guid because COM takes the interface ID by pointer.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Generated code")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref System.Guid riid);

        // IRouteEventProperties members, as the interface declares them.
        extern string ESRI.ArcGIS.Geodatabase.IRouteEventProperties.EventRouteIDFieldName { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Explicit IRouteEventProperties accessor, reached only through that interface; it
        /// forwards to the COM object just like the public get_/set_ pair above.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.esriUnits ESRI.ArcGIS.Geodatabase.IRouteEventProperties.EventMeasureUnit { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: System.Runtime.InteropServices.In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Explicit setter and getter for the lateral offset field name; the string crosses as an
        /// [In] BSTR on set.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IRouteEventProperties.LateralOffsetFieldName { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Getter only, hidden in type-library browsers but callable through the interface.
        /// </summary>
        extern bool ESRI.ArcGIS.Geodatabase.IRouteEventProperties.IsALineEvent { [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        // IRouteEventProperties2 members, as the interface declares them.
        extern string ESRI.ArcGIS.Geodatabase.IRouteEventProperties2.EventRouteIDFieldName { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// IRouteEventProperties2 declares its own slot for the unit, separate from the
        /// IRouteEventProperties one above, so each interface reaches its own member.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.esriUnits ESRI.ArcGIS.Geodatabase.IRouteEventProperties2.EventMeasureUnit { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: System.Runtime.InteropServices.In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// IRouteEventProperties2 slot for the offset field name, marshaled the same way as the one
        /// on IRouteEventProperties.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IRouteEventProperties2.LateralOffsetFieldName { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// IRouteEventProperties2 slot for the read-only hidden line-event flag.
        /// </summary>
        extern bool ESRI.ArcGIS.Geodatabase.IRouteEventProperties2.IsALineEvent { [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// AddErrorField can be read or written through an interface reference only via
        /// IRouteEventProperties2, since IRouteEventProperties declares no such member here.
        /// </summary>
        extern bool ESRI.ArcGIS.Geodatabase.IRouteEventProperties2.AddErrorField { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: System.Runtime.InteropServices.In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Explicit accessor for the error field name, marshaled as BSTR in both directions.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IRouteEventProperties2.ErrorFieldName { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Explicit IRouteEventProperties2 accessor for the same flag as the public
        /// MDirectionOffsetting pair above.
        /// </summary>
        extern bool ESRI.ArcGIS.Geodatabase.IRouteEventProperties2.MDirectionOffsetting { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: System.Runtime.InteropServices.In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
