/*
 * Declares a COM interface, called through its vtable, for writing values to an IStream and
 * getting values back from one. Each Save method takes a value, and each Read method returns a
 * value of the matching type. The types covered are booleans, bytes, 16-bit characters, 16-, 32-
 * and 64-bit integers, doubles, Guids, BSTR strings and IPersist objects, and objects have a plain
 * and a Safely form. Every method takes the stream as its first argument, so the caller supplies
 * the stream on each call and the runtime forwards the call to the native object behind the
 * interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Engine
{
	/// <summary>
	/// The Guid is the interface ID the runtime passes to QueryInterface when a COM object is cast
	/// to this type; if it does not match the native interface, the cast throws
	/// InvalidCastException. Since the interface derives from IUnknown only, members map to vtable
	/// slots in declaration order, so adding, removing or reordering members sends calls to the
	/// wrong native method.
	/// </summary>
	[Guid("C9272751-DF19-4D98-BDA2-C7999E01A0A5")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	public interface IPersistStreamHelper
	{
		/// <summary>
		/// No method here sets PreserveSig, so a failing HRESULT from the native side arrives as a
		/// COMException, and the uint result is the method's own out value, not the HRESULT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		uint SaveObjectSafely([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPersist ipPersist);
	
		/// <summary>
		/// The result comes back as an IPersist pointer wrapped by the runtime; callers cast it to
		/// the interface they need, and the cast works only if the native object answers
		/// QueryInterface for that interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.esriSystem.IPersist ReadObjectSafely([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream);
	
		/// <summary>
		/// A bool on a COM interface marshals by default as VARIANT_BOOL, so true travels as -1 and
		/// false as 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		uint SaveBoolean([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream, [In] bool vblnValue);
	
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool ReadBoolean([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream);
	
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		uint SaveInt32([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream, [In] int int32Value);
	
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int ReadInt32([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream);
	
		/// <summary>
		/// A Guid is passed by value as a 16-byte structure, not as a pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		uint SaveGuid([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream, [In] Guid guidValue);
	
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		Guid ReadGuid([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream);
	
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		uint SaveByte([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream, [In] byte int8Value);
	
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		byte ReadByte([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream);
	
		/// <summary>
		/// The string is marshaled as a BSTR that the runtime allocates for the call and frees
		/// afterwards; a null string goes across as a null BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		uint SaveString([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream, [In, MarshalAs(UnmanagedType.BStr)] string bstrString);
	
		/// <summary>
		/// The marshaler copies the returned BSTR into a managed string and releases the native
		/// buffer, so the caller has nothing to free.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string ReadString([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream);
	
		/// <summary>
		/// The character travels as an unsigned 16-bit code unit, so a C# char must be cast, for
		/// example (ushort)'A' gives 65, and ReadChar's result is cast back with (char).
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		uint SaveChar([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream, [In] ushort wcharCharacter);
	
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		ushort ReadChar([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream);
	
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		uint SaveInt16([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream, [In] short int16Value);
	
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		short ReadInt16([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream);
	
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		uint SaveInt64([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream, [In] long int64Value);
	
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		long ReadInt64([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream);
	
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		uint SaveDouble([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream, [In] double dblValue);
	
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		double ReadDouble([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream);
	
		/// <summary>
		/// These two have the same signatures as SaveObjectSafely and ReadObjectSafely, so only the
		/// method name decides which native entry point runs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		uint SaveObject([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPersist ipPersist);
	
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.esriSystem.IPersist ReadObject([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream ipStream);
	}
}
