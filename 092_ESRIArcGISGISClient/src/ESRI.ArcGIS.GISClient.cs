/*
 * Declares COM interop wrappers for the GIS client library: three creatable classes (a server
 * connection factory, a connection name and a server object name) and three interfaces (an
 * enumerator of server object names and two connection interfaces). Every member is extern and
 * marked InternalCall, so no managed code runs here and the runtime forwards each call to the
 * underlying COM object. Going by the signatures, a factory's Open or OpenFromFile yields an
 * IAGSServerConnection. IAGSServerConnection2 and 3 then hand out IAGSEnumServerObjectName
 * enumerators, whose Next returns IAGSServerObjectName items that refer back to an
 * IAGSServerConnectionName. In IUnknown-based interfaces the declaration order fixes the vtable
 * slots, so members must not be reordered.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient {
    /// <summary>AGSServerConnectionFactory Class</summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("7932A86E-F371-4C64-AB84-9E83DDA2581B")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]

    public class AGSServerConnectionFactoryClass : AGSServerConnectionFactory, IAGSServerConnectionFactory, IAGSServerConnectionFactory2, IAGSServerConnectionFactory3 {
        /// <summary>
        /// Opens a connection from an IPropertySet of connection properties plus a window handle,
        /// which is typed as the OLE_HANDLE alias and passed as a plain int. The result comes back
        /// as an interface pointer wrapped in a runtime callable wrapper. The class uses
        /// ClassInterfaceType.None, so no class interface is generated and this public method is
        /// reached through the interfaces it implements. Which property keys are needed is decided
        /// entirely by the COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IAGSServerConnection Open([In, MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pConnectionProperties, [In, ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);
        /// <summary>
        /// Explicit implementation of IAGSServerConnectionFactory2.Open with the same signature as
        /// the public Open. It is reachable only through a reference typed as that interface, and
        /// that is what lets the runtime bind the call to that interface's own vtable slot instead
        /// of the first interface's.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IAGSServerConnection IAGSServerConnectionFactory2.Open([In, MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pConnectionProperties, [In, ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);
        /// <summary>
        /// Opens a connection from a file name, which is marshaled as a BSTR, and a window handle,
        /// without the caller building an IPropertySet first. A null string is passed to COM as a
        /// null BSTR. What happens with it is up to the COM side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IAGSServerConnection OpenFromFile([In, MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [In, ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);
        /// <summary>
        /// Returns connection properties read from a file, typed as the same IPropertySet that Open
        /// accepts. A caller can therefore split OpenFromFile into two steps: read the properties
        /// with this method, then pass the set to Open.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet ReadConnectionPropertiesFromFile([In, MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName);
        /// <summary>
        /// Explicit IAGSServerConnectionFactory3 slot for Open. The parameters and marshaling match
        /// the public Open. It must stay in this position relative to the other
        /// IAGSServerConnectionFactory3 members, because the runtime maps explicit members to that
        /// interface's vtable by declaration order.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IAGSServerConnection IAGSServerConnectionFactory3.Open([In, MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pConnectionProperties, [In, ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);
        /// <summary>
        /// Explicit IAGSServerConnectionFactory3 slot for OpenFromFile. The BSTR file name and int
        /// window handle are marshaled the same way as in the public method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IAGSServerConnection IAGSServerConnectionFactory3.OpenFromFile([In, MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [In, ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);
        /// <summary>
        /// Explicit IAGSServerConnectionFactory3 slot for ReadConnectionPropertiesFromFile. It
        /// returns an IPropertySet interface pointer built from the named file.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.esriSystem.IPropertySet IAGSServerConnectionFactory3.ReadConnectionPropertiesFromFile([In, MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName);
        /// <summary>
        /// An int timeout setting that exists only on IAGSServerConnectionFactory3, so callers must
        /// cast the object to that interface to read or change it. The units are not stated
        /// anywhere here.
        /// </summary>
        extern int IAGSServerConnectionFactory3.DefaultHttpTimeout
        {
            // The getter is its own InternalCall entry and its own vtable slot, separate from the
            // setter.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The [param: In] attribute marks the new value as input only, so nothing is copied
            // back to managed code after the call.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Lists hosted servers as an IEnumAGSServerConnectionName enumerator, given a window
        /// handle in the same OLE_HANDLE form that Open takes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IEnumAGSServerConnectionName GetHostedServers([In, ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);
        /// <summary>
        /// Takes no arguments and returns a single IAGSServerConnectionName interface pointer
        /// rather than an enumerator.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IAGSServerConnectionName GetInServerConnectionName();
    }

    // AGSServerConnectionName Class
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("CBA35C3F-EDEF-408F-8B51-510784C78EB9")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AGSServerConnectionNameClass : AGSServerConnectionName, IAGSServerConnectionName, IAGSServerConnectionName2, ESRI.ArcGIS.esriSystem.IName, ESRI.ArcGIS.esriSystem.IPersistStream {
        /// <summary>
        /// Explicit IName.NameString property. The class also declares public get_NameString and
        /// set_NameString methods flagged SpecialName. Code holding the class type calls those
        /// methods, while code holding an IName reference goes through this property.
        /// </summary>
        extern string ESRI.ArcGIS.esriSystem.IName.NameString { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Public connection properties, exchanged as an IPropertySet interface pointer in both
        /// directions.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet ConnectionProperties
        {
            // Getter marshaled as an interface pointer. Whether the returned set is shared with
            // the object or copied is decided by the COM side.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // Setter takes the property set as an input-only interface pointer.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Explicit IAGSServerConnectionName2 copy of ConnectionProperties. It has the same type
        /// and marshaling as the public property, but occupies that interface's own vtable slot.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IPropertySet IAGSServerConnectionName2.ConnectionProperties {
            // Getter for the IAGSServerConnectionName2 slot, returning an interface pointer.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // Setter for the IAGSServerConnectionName2 slot. The value is input only.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Read-only connection type, returned as an esriAGSConnectionType enum value. There is no
        /// setter on any interface here, so only the COM object determines this value.
        /// </summary>
        extern esriAGSConnectionType IAGSServerConnectionName2.ConnectionType
        {
            // Enum values cross the boundary as their underlying integer, so no MarshalAs
            // attribute is needed.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Accessor-named method flagged SpecialName that sets the name string. The string is
        /// marshaled as a BSTR and is input only.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_NameString([In, MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string NameString);
        /// <summary>
        /// Matching SpecialName getter, which returns the name string as a BSTR converted to a
        /// managed string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_NameString();
        /// <summary>
        /// Returns the opened object as a bare IUnknown, typed object. The caller casts it to the
        /// interface it expects. A cast to an interface the COM object does not support throws
        /// InvalidCastException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object Open();
        /// <summary>
        /// IPersist method that writes the object's class identifier into the out Guid. A persisted
        /// stream can be matched to the class that must load it this way.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        /// <summary>
        /// IPersistStream dirty check, declared void with default HRESULT translation. As declared,
        /// no dirty or clean result reaches the caller, and failure codes arrive as exceptions.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        /// <summary>
        /// Restores the object's state by reading from the given COM IStream.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        /// <summary>
        /// Writes the object's state to the stream. fClearDirty is a COM BOOL passed as an int,
        /// where any nonzero value asks for the dirty flag to be cleared after saving. Because Load
        /// reads what Save writes, a saved stream can be reloaded into an object with the same
        /// class identifier.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// Reports through the out _ULARGE_INTEGER the largest number of bytes Save could write.
        /// Callers can use it to size a buffer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
    }

    // AGSServerObjectName Class
    [global::System.Runtime.InteropServices.Guid("6C22971C-D450-4B4D-9422-EE96A40FACC5")]
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AGSServerObjectNameClass : AGSServerObjectName, IAGSServerObjectName, IAGSServerObjectName2, IAGSServerObjectName3, ESRI.ArcGIS.esriSystem.IName, ESRI.ArcGIS.Geodatabase.IMetadata, ESRI.ArcGIS.Geodatabase.IMetadataEdit, ESRI.ArcGIS.esriSystem.IPersistStream {
        /// <summary>
        /// Explicit IName.NameString, with the same split as in the connection name class. The
        /// property is used through IName, and get_NameString and set_NameString are used through
        /// the class type.
        /// </summary>
        extern string ESRI.ArcGIS.esriSystem.IName.NameString { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Public object name. This and the Type, URL and AGSServerConnectionName properties below
        /// are the class-typed entry points. The explicit IAGSServerObjectName2 and 3 copies
        /// further down expose the same members through those interfaces.
        /// </summary>
        public virtual extern string Name
        {
            // Getter returning the name as a BSTR.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // Setter taking the name as an input-only BSTR.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Public type string, marshaled as a BSTR in both directions. Its allowed values are not
        /// defined here.
        /// </summary>
        public virtual extern string Type
        {
            // Getter returning the type string as a BSTR.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // Setter taking the type string as an input-only BSTR.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Public URL string, marshaled as a BSTR in both directions.
        /// </summary>
        public virtual extern string URL
        {
            // Getter returning the URL as a BSTR.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // Setter taking the URL as an input-only BSTR.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Connection name that links this object name to its server connection, held as an
        /// IAGSServerConnectionName interface pointer.
        /// </summary>
        public virtual extern IAGSServerConnectionName AGSServerConnectionName
        {
            // Getter returning the connection name interface pointer.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // Setter taking a connection name as an input-only interface pointer.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// IAGSServerObjectName2 copy of Name. Every interface has its own vtable, so every
        /// interface that declares the member needs its own explicit slot even when the signature
        /// repeats.
        /// </summary>
        extern string IAGSServerObjectName2.Name
        {
            // Getter for the IAGSServerObjectName2 Name slot.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // Setter for the IAGSServerObjectName2 Name slot.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// IAGSServerObjectName2 copy of Type.
        /// </summary>
        extern string IAGSServerObjectName2.Type
        {
            // Getter for the IAGSServerObjectName2 Type slot.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // Setter for the IAGSServerObjectName2 Type slot.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// IAGSServerObjectName2 copy of URL.
        /// </summary>
        extern string IAGSServerObjectName2.URL
        {
            // Getter for the IAGSServerObjectName2 URL slot.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // Setter for the IAGSServerObjectName2 URL slot.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// IAGSServerObjectName2 copy of the connection name link.
        /// </summary>
        extern IAGSServerConnectionName IAGSServerObjectName2.AGSServerConnectionName
        {
            // Getter for the IAGSServerObjectName2 connection name slot.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // Setter for the IAGSServerObjectName2 connection name slot.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// IAGSServerObjectName3 copy of Name. The four properties repeated from
        /// IAGSServerObjectName2 come first, followed by three members found only on this
        /// interface.
        /// </summary>
        extern string IAGSServerObjectName3.Name
        {
            // Getter for the IAGSServerObjectName3 Name slot.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // Setter for the IAGSServerObjectName3 Name slot.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// IAGSServerObjectName3 copy of Type.
        /// </summary>
        extern string IAGSServerObjectName3.Type
        {
            // Getter for the IAGSServerObjectName3 Type slot.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // Setter for the IAGSServerObjectName3 Type slot.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// IAGSServerObjectName3 copy of URL.
        /// </summary>
        extern string IAGSServerObjectName3.URL
        {
            // Getter for the IAGSServerObjectName3 URL slot.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // Setter for the IAGSServerObjectName3 URL slot.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// IAGSServerObjectName3 copy of the connection name link.
        /// </summary>
        extern IAGSServerConnectionName IAGSServerObjectName3.AGSServerConnectionName
        {
            // Getter for the IAGSServerObjectName3 connection name slot.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // Setter for the IAGSServerObjectName3 connection name slot.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// String property found only on IAGSServerObjectName3. It is separate from
        /// IName.NameString, and any link between the two lives in the COM object.
        /// </summary>
        extern string IAGSServerObjectName3.NameString2
        {
            // Getter for NameString2, returned as a BSTR.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // Setter for NameString2, taken as an input-only BSTR.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Parent type string, reachable only through IAGSServerObjectName3.
        /// </summary>
        extern string IAGSServerObjectName3.ParentType
        {
            // Getter for ParentType, returned as a BSTR.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // Setter for ParentType, taken as an input-only BSTR.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Capabilities carried as a single string, reachable only through IAGSServerObjectName3.
        /// Its format is not defined in this code.
        /// </summary>
        extern string IAGSServerObjectName3.Capabilities
        {
            // Getter for Capabilities, returned as a BSTR.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // Setter for Capabilities, taken as an input-only BSTR.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Class-level name string setter flagged SpecialName. It mirrors the explicit
        /// IName.NameString setter.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_NameString([In, MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string NameString);
        /// <summary>
        /// Class-level name string getter, returned as a BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_NameString();
        /// <summary>
        /// Opens the named server object and returns it as a bare IUnknown. The caller casts it to
        /// the interface it needs, and an unsupported interface makes the cast throw.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object Open();
        /// <summary>
        /// Metadata getter flagged SpecialName. It pairs with set_Metadata and with the explicit
        /// IMetadata.Metadata property at the end of the class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet get_Metadata();
        /// <summary>
        /// Metadata setter that takes an IPropertySet as an input-only interface pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_Metadata([In, MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet PropertySet);
        /// <summary>
        /// Metadata synchronization, driven by an esriMetadataSyncAction value and an int interval.
        /// Both are passed by value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Synchronize([In] ESRI.ArcGIS.Geodatabase.esriMetadataSyncAction action, [In] int interval);
        /// <summary>
        /// Reports whether metadata can be edited. With no MarshalAs, the interop marshaler treats
        /// a bool in a COM signature as a VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_CanEditMetadata();
        /// <summary>
        /// IPersist class identifier, written to the out Guid so a saved stream can be matched to
        /// this class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        /// <summary>
        /// IPersistStream dirty check. As in the connection name class, it is declared void, so no
        /// result is returned and only failure codes surface, as exceptions.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        /// <summary>
        /// Restores the object name's state from a COM IStream.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        /// <summary>
        /// Writes the object name's state to a stream. A nonzero fClearDirty asks for the dirty
        /// flag to be cleared afterwards.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// Upper bound, in bytes, of what Save would write, returned through the out parameter.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        /// <summary>
        /// Explicit IMetadata.Metadata property with both accessors on one line, marshaled as an
        /// interface pointer. It is the interface-typed route to the same metadata that
        /// get_Metadata and set_Metadata expose on the class.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.Geodatabase.IMetadata.Metadata { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
    }
}

namespace ESRI.ArcGIS.GISClient {
    /// <summary>IAGSEnumServerObjectName Interface</summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [global::System.Runtime.InteropServices.Guid("E584B406-753E-4E29-B20B-FED66FA3EF3C")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAGSEnumServerObjectName {
        /// <summary>
        /// Returns the next server object name as an interface pointer. What it returns once the
        /// items run out is decided by the COM implementation, not by this declaration.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        IAGSServerObjectName Next();

        /// <summary>
        /// Resets the enumerator so that the next call to Next starts again from the beginning.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset();
    }

    /// <summary>IAGSServerConnection2</summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("6921C52D-0D14-4D2C-8A80-A7873C1306EA")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IAGSServerConnection2 : IAGSServerConnection {
        /// <summary>
        /// The DispId records this member's dispatch identifier. IAGSServerConnection3 repeats the
        /// same value for its redeclared Name, and the two must stay equal.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610678272)]
        string Name
        {
            // Getter for the connection's name, returned as a BSTR.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // Setter for the connection's name, taken as an input-only BSTR.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Read-only enumerator of the server object names known to this connection. Each item
        /// comes out of the enumerator's Next as an IAGSServerObjectName.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610678274)]
        IAGSEnumServerObjectName ServerObjectNames
        {
            // Getter returning the enumerator as an interface pointer.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Name object describing this connection, typed as the general IName interface so that it
        /// can be persisted or opened again.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610678275)]
        ESRI.ArcGIS.esriSystem.IName FullName
        {
            // Getter returning the IName as an interface pointer.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // Setter taking an IName as an input-only interface pointer.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Returns folder names as an IEnumBSTR enumerator of strings. The method takes one BSTR
        /// argument named reserved.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.IEnumBSTR GetFolders([In, MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string reserved);
    }

    /// <summary>IAGSServerConnection3</summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("20E6A647-DE9E-4E4C-A301-640B9AB0D143")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAGSServerConnection3 : IAGSServerConnection2 {
        /// <summary>
        /// In .NET COM interop an interface does not inherit its base interface's vtable slots.
        /// IAGSServerConnection3 therefore redeclares the IAGSServerConnection2 members with new,
        /// in the same order and with the same DispIds, so that its own vtable lines up with the
        /// COM layout.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610678272)]
        new string Name
        {
            // Redeclared Name getter, which must match the base declaration exactly.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // Redeclared Name setter, which must match the base declaration exactly.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Redeclared ServerObjectNames. It keeps the base DispId and stays get-only.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610678274)]
        new IAGSEnumServerObjectName ServerObjectNames
        {
            // Getter returning the enumerator as an interface pointer.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Redeclared FullName, with the same DispId and marshaling as in IAGSServerConnection2.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610678275)]
        new ESRI.ArcGIS.esriSystem.IName FullName
        {
            // Getter for the redeclared FullName.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // Setter for the redeclared FullName.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Indexer keyed by a folder name string that returns the server object names for that
        /// folder. IndexerName makes its accessor compile as get_ServerObjectNamesEx, so the name
        /// matches the COM member instead of the default Item. It has a DispId distinct from the
        /// redeclared members.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743808)]
        [global::System.Runtime.CompilerServices.IndexerName("ServerObjectNamesEx")]
        IAGSEnumServerObjectName this[[MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FolderName]
        {
            // Get-only accessor. The folder name key is marshaled as a BSTR.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Redeclared GetFolders. It must sit after the indexer and before GetFile, because that
        /// order is the vtable order.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        new ESRI.ArcGIS.esriSystem.IEnumBSTR GetFolders([In, MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string reserved);
        /// <summary>
        /// Fetches the resource at the given URL string and returns it as a COM IStream, which the
        /// caller reads through the stream interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.IStream GetFile([In, MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string URL);
        /// <summary>
        /// Fetches the same kind of URL but returns the content as a VARIANT, since
        /// UnmanagedType.Struct on an object return means VARIANT. The managed type the caller
        /// receives follows the VARIANT's type.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetFileAsVariant([In, MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string URL);
    }
}
