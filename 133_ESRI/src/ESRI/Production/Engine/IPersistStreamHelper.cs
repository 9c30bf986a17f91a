// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Reads and writes values and persistable objects on a stream, in the engine's own format.
    /// </summary>
    [Guid("53BA8AB3-05A4-479D-A054-CF225BDAE0D0"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    public interface IPersistStreamHelper
    {
        /// <summary>
        /// As a ComImport interface derived from IUnknown, its declaration order is the native
        /// vtable order, so adding, removing or reordering members shifts every later slot and
        /// sends calls to the wrong native method. Without PreserveSig, a failing HRESULT is thrown
        /// as an exception, so the uint each Save method returns is the native method's out value,
        /// not a status code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        uint SaveObjectSafely([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPersist ipPersist);
        /// <summary>
        /// The object comes back typed only as IPersist; callers cast it to the interface they
        /// need, and the cast throws InvalidCastException if the COM object lacks that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.IPersist ReadObjectSafely([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream);
        /// <summary>
        /// In a COM interface a bool is marshalled by default as a two-byte VARIANT_BOOL, not the
        /// four-byte Win32 BOOL, and ReadBoolean's result comes back the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        uint SaveBoolean([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream, [In] bool vblnValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ReadBoolean([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream);
        [MethodImpl(MethodImplOptions.InternalCall)]
        uint SaveInt32([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream, [In] int int32Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int ReadInt32([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream);
        /// <summary>
        /// The Guid is passed by value as its 16-byte structure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        uint SaveGuid([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream, [In] Guid guidValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        Guid ReadGuid([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream);
        /// <summary>
        /// The byte is an unsigned 8-bit value; the int8 in the parameter name does not make it
        /// signed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        uint SaveByte([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream, [In] byte int8Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        byte ReadByte([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream);
        /// <summary>
        /// The marshaller copies the string into a BSTR for the call and frees it afterwards;
        /// ReadString's returned BSTR is converted to a managed string and freed the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        uint SaveString([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream, [In, MarshalAs(UnmanagedType.BStr)] string bstrString);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReadString([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream);
        /// <summary>
        /// A character travels as its 16-bit UTF-16 code unit in a ushort, so callers cast to and
        /// from char around SaveChar and ReadChar.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        uint SaveChar([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream, [In] ushort wcharCharacter);
        [MethodImpl(MethodImplOptions.InternalCall)]
        ushort ReadChar([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream);
        [MethodImpl(MethodImplOptions.InternalCall)]
        uint SaveInt16([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream, [In] short int16Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        short ReadInt16([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream);
        [MethodImpl(MethodImplOptions.InternalCall)]
        uint SaveInt64([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream, [In] long int64Value);
        /// <summary>
        /// long maps to the native 64-bit integer, and short at ReadInt16 above maps to the 16-bit
        /// one; both are blittable, so the marshaller passes them without conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        long ReadInt64([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream);
        [MethodImpl(MethodImplOptions.InternalCall)]
        uint SaveDouble([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream, [In] double dblValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        double ReadDouble([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream);
        [MethodImpl(MethodImplOptions.InternalCall)]
        uint SaveObject([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPersist ipPersist);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.IPersist ReadObject([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream);
    }
}
