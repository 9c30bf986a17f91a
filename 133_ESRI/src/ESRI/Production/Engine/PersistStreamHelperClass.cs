// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// The engine's stream helper (a COM class; not here).
    /// </summary>
    [Guid("6017DE05-EDDD-4553-9055-3758D42C758B")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class PersistStreamHelperClass : PersistStreamHelper, IPersistStreamHelper
    {
        /// <summary>
        /// A ComImport class has no managed bodies: creating it asks COM for the object registered
        /// under the class Guid, and the runtime forwards each extern InternalCall member to that
        /// object's IPersistStreamHelper implementation. The members must therefore keep the names,
        /// parameter types and MarshalAs attributes of IPersistStreamHelper one for one. Through
        /// that interface's CoClass attribute, new PersistStreamHelper() also creates this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern uint SaveObjectSafely([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPersist ipPersist);
        /// <summary>
        /// The returned pointer is wrapped in a runtime callable wrapper typed as IPersist; the COM
        /// object is released when that wrapper is collected or passed to Marshal.ReleaseComObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IPersist ReadObjectSafely([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream);
        /// <summary>
        /// By the default COM marshalling of bool, vblnValue crosses as a VARIANT_BOOL, with true
        /// as -1 and false as 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern uint SaveBoolean([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream, [In] bool vblnValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ReadBoolean([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern uint SaveInt32([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream, [In] int int32Value);
        /// <summary>
        /// No member here uses PreserveSig, so a native failure surfaces as a COMException or a
        /// mapped exception rather than as a special return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ReadInt32([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream);
        /// <summary>
        /// guidValue is passed by value as a 16-byte GUID structure, and ReadGuid returns one the
        /// same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern uint SaveGuid([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream, [In] Guid guidValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Guid ReadGuid([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern uint SaveByte([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream, [In] byte int8Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern byte ReadByte([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream);
        /// <summary>
        /// A null bstrString is marshalled as a null BSTR pointer rather than as an empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern uint SaveString([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream, [In, MarshalAs(UnmanagedType.BStr)] string bstrString);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ReadString([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream);
        /// <summary>
        /// wcharCharacter is a ushort, so a char argument needs an explicit cast, and ReadChar's
        /// result is cast back with (char).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern uint SaveChar([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream, [In] ushort wcharCharacter);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ushort ReadChar([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern uint SaveInt16([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream, [In] short int16Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short ReadInt16([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream);
        /// <summary>
        /// int64Value is blittable and passed as eight bytes with no conversion; the same holds for
        /// SaveDouble's double below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern uint SaveInt64([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream, [In] long int64Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern long ReadInt64([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern uint SaveDouble([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream, [In] double dblValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double ReadDouble([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream);
        /// <summary>
        /// Any object typed as IPersist may be passed, including a managed one, which the runtime
        /// exposes to the native side through a COM-callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern uint SaveObject([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPersist ipPersist);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IPersist ReadObject([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream);
    }
}
