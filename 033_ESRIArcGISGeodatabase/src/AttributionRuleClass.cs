/*
 * Wraps a COM rule object for managed callers: each member is an extern InternalCall stub, so
 * calls pass straight to the COM object created from the class identifier below. Its interfaces
 * let callers read and set the rule as text, query it by name, copy or compare it, write it to or
 * read it from a stream or XML, and take schema locks. All state lives in the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{

	/// <summary>
	/// The Guid is the class identifier the runtime uses, with ComImport, to create the COM object
	/// when this class is constructed with new.
	/// </summary>
	[Guid("215DBE24-2956-419F-ABB3-7660D1F79A4B")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class AttributionRuleClass : AttributionRule, IGPValue, IGPDescribe, IAttributionRule, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ISchemaLock, ESRI.ArcGIS.esriSystem.IXMLSerialize
	{

		//
		// IGPValue Members
		//
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public extern virtual bool IsEmpty();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public extern virtual void Empty();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]	
		public extern virtual string GetAsText();
		/// <summary>
		/// Text goes in as a BSTR and the result comes back as a COM interface pointer wrapped for
		/// managed use.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]	
		public extern virtual IGPMessage SetAsText([MarshalAs(UnmanagedType.BStr), In] string text);

		/// <summary>
		/// The result is a VARIANT converted to object, so its runtime type depends on what the COM
		/// object returns for the given Name.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]	
		public extern virtual object Describe([MarshalAs(UnmanagedType.BStr), In] string Name);

		/// <summary>
		/// Clone, Assign, IsEqual and IsIdentical take and return IClone references, so the objects
		/// passed must themselves be COM objects reachable through IClone.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]	
		public extern virtual ESRI.ArcGIS.esriSystem.IClone Clone();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public extern virtual void Assign([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IClone src);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public extern virtual bool IsEqual([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IClone other);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public extern virtual bool IsIdentical([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IClone other);


		//
		// IPersistStream Members
		//
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public extern virtual void GetClassID(out Guid pClassID);
		/// <summary>
		/// The explicit IPersistStream.GetClassID stands beside the public GetClassID, so the one
		/// that runs depends on whether the caller holds an IPersistStream reference or this class.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public extern virtual void IsDirty();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public extern virtual void Load([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStream pstm);
		/// <summary>
		/// fClearDirty is passed as a plain int, as COM BOOL values are, so zero means false and
		/// any other value true.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public extern virtual void Save([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
		/// <summary>
		/// pcbSize is an out struct filled by the COM object, so the caller's value is overwritten.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public extern virtual void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
		

		//
		// ISchemaLock Members
		//
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public extern virtual void ChangeSchemaLock([In] esriSchemaLock schemaLock);
		/// <summary>
		/// The lock information comes back through an out interface pointer, not a return value, so
		/// the caller reads it from the argument after the call.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public extern virtual void GetCurrentSchemaLocks([MarshalAs(UnmanagedType.Interface)] out IEnumSchemaLockInfo schemaLockInfo);
		
		//
		// IXMLSerialize Members
		//
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public extern virtual void Serialize([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		/// <summary>
		/// Serialize and Deserialize both take an IXMLSerializeData object that the caller
		/// supplies; the COM object writes to it or reads from it.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public extern virtual void Deserialize([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
	}

}
