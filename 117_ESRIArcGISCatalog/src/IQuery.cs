/*
 * Describes one saved search as a COM object. Scalar criteria such as the name, dataset name, case
 * flag, dataset type, two envelopes, operators and two date strings are read-write properties. A
 * variable number of field criteria are read through NumFieldQueries and GetFieldQuery and
 * supplied through AddFieldQuery. Load and Save move the query's state in from or out to an
 * IPropertySet. Every member is a vtable call into native code, so the declaration order must stay
 * as it is.
 */
namespace ESRI.ArcGIS.Catalog
{
	/// <summary>
	/// An IUnknown-only interface: calls go through the vtable in declaration order, and the
	/// DispIds are metadata only.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("4EA3E4EB-9DFA-11D3-A6CB-0008C7D3AE50")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface IQuery
	{
		/// <summary>
		/// Read-write string. The getter returns a BSTR, and the setter passes the new value in as
		/// a BSTR.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678272)]
		string NameOfQuery
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			set;
		}
		
		/// <summary>
		/// Read-write dataset name, marshaled as a BSTR both ways.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678274)]
		string DatasetName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			set;
		}
		
		/// <summary>
		/// Read-write flag. With no MarshalAs it crosses as VARIANT_BOOL in both directions.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678276)]
		bool IsCaseSensitive
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In]
			set;
		}
		
		/// <summary>
		/// The dataset type is an INativeType interface pointer, so any of the native-type proxies
		/// in this namespace that implement INativeType can be assigned.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678278)]
		ESRI.ArcGIS.Geodatabase.INativeType DatasetType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			set;
		}
		
		/// <summary>
		/// Read-write IEnvelope, passed as an interface pointer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678280)]
		ESRI.ArcGIS.Geometry.IEnvelope Envelope
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			set;
		}
		
		/// <summary>
		/// A second IEnvelope property next to Envelope. The two are distinct vtable slots, so
		/// setting one does not assign the other through this declaration.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678282)]
		ESRI.ArcGIS.Geometry.IEnvelope NativeEnvelope
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			set;
		}
		
		/// <summary>
		/// The enum crosses as its underlying integer, so the managed and native enum values must
		/// stay aligned.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678284)]
		esriFindEnvelopeOperator EnvelopeOperator
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In]
			set;
		}
		
		/// <summary>
		/// The enum selects the date kind and is marshaled as an integer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678286)]
		esriFindDateType DateType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In]
			set;
		}
		
		/// <summary>
		/// Comparison operator for the dates; an integer on the wire.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678288)]
		esriFindDateOperator DateOperator
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In]
			set;
		}
		
		/// <summary>
		/// The date is held as a string, not a DateTime. The format is whatever the native side
		/// accepts, because no parsing happens in .NET.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678290)]
		string Date1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			set;
		}
		
		/// <summary>
		/// Second date string, marshaled as a BSTR like Date1.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678292)]
		string Date2
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			set;
		}
		
		/// <summary>
		/// Read-only count of field criteria, the only size information this interface exposes for
		/// GetFieldQuery.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678294)]
		int NumFieldQueries
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <summary>
		/// Returns four values for one index through out parameters. The two strings are
		/// callee-allocated BSTRs, and the enums come back as integers.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GetFieldQuery([System.Runtime.InteropServices.In] int index, out ESRI.ArcGIS.Catalog.esriFindFieldType Type, out ESRI.ArcGIS.Catalog.esriFindFieldOperator op, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string value, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string tag);
		
		/// <summary>
		/// Takes the same four values that GetFieldQuery hands back, all as inputs, so a criterion
		/// read from one query can be passed unchanged to another.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AddFieldQuery([System.Runtime.InteropServices.In] ESRI.ArcGIS.Catalog.esriFindFieldType Type, [System.Runtime.InteropServices.In] ESRI.ArcGIS.Catalog.esriFindFieldOperator op, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string value, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string tag);
		
		/// <summary>
		/// Read-only class identifier, wrapped as a UID.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678297)]
		ESRI.ArcGIS.esriSystem.UID ClassID
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}
		
		/// <summary>
		/// Loads the query's state from the supplied property set. The set is input only, so the
		/// caller keeps ownership of it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Load([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet);
		
		/// <summary>
		/// Writes the query's state into a property set the caller supplies; nothing is returned.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Save([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet);
		
		/// <summary>
		/// Read-only property set returned as an interface pointer. The caller receives a wrapper
		/// around the native object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678300)]
		ESRI.ArcGIS.esriSystem.IPropertySet EngineProperties
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}
	}
}
