/*
 * Declares COM interop interfaces for raster helpers: unique-value counting and histograms in two
 * versions, volume unit conversion, world-file and aux-file export, and a point transform with
 * input and output units. Each one is bound to a native interface by its GUID and is called
 * through IUnknown vtable slots. Because of this, the order in which members are declared must
 * match the native layout. No member has a managed body, so every call goes to the native object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	/// <summary>
	/// For an IUnknown-based interop interface, the order of declarations here is the order of
	/// vtable slots, so members must not be reordered.
	/// </summary>
	[ComImport]
	[Guid("BCF576FB-5E01-4B39-B062-D5B167A2E3E5")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IUniqueValues2 : IUniqueValues
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		int Lookup([In] int Value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		int Add([In] int Value, [In] int Count);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Delete([In] int Value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Empty();

		/// <summary>
		/// IndexerName makes the CLR property name UniqueValue instead of Item. The element comes
		/// back as a VARIANT, so it is typed object.
		/// </summary>
		[IndexerName("UniqueValue")]
		[DispId(1610678276)]
		object this[[In] int index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}

		/// <summary>
		/// SpecialName together with the get_ prefix exposes a parameterized property as a method,
		/// because C# allows only one indexer per type. Callers write get_UniqueCount(i).
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		int get_UniqueCount([In] int idnex);

		[DispId(1610678278)]
		int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610678279)]
		int Min
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610678280)]
		int Max
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Both outputs arrive as object values converted from VARIANTs. Their element types are
		/// not declared here, so callers must check them before casting.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetHistogram([MarshalAs(UnmanagedType.Struct)] out object pUniqueValues, [MarshalAs(UnmanagedType.Struct)] out object pCounts);

		/// <summary>
		/// This returns a double where get_UniqueCount returns an int, so a count above
		/// int.MaxValue (2,147,483,647) can still be returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		double get_LargeUniqueCount([In] int idnex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetLargeHistogram([MarshalAs(UnmanagedType.Struct)] out object pUniqueValues, [MarshalAs(UnmanagedType.Struct)] out object pCounts);
	}

	/// <summary>
	/// Every IUniqueValues2 member is repeated here in the same order before the new members. A
	/// .NET COM interface does not take its base interface's vtable slots, so dropping or
	/// reordering the repeats would shift the new slots and call the wrong native method.
	/// </summary>
	[ComImport]
	[Guid("E6501222-839B-464F-A6D1-23FB1BE3BB1D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IUniqueValues3 : IUniqueValues2
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		int Lookup([In] int Value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		int Add([In] int Value, [In] int Count);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Delete([In] int Value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Empty();

		[IndexerName("UniqueValue")]
		[DispId(1610678276)]
		object this[[In] int index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		int get_UniqueCount([In] int idnex);

		[DispId(1610678278)]
		int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610678279)]
		int Min
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610678280)]
		int Max
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetHistogram([MarshalAs(UnmanagedType.Struct)] out object pUniqueValues, [MarshalAs(UnmanagedType.Struct)] out object pCounts);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		double get_LargeUniqueCount([In] int idnex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetLargeHistogram([MarshalAs(UnmanagedType.Struct)] out object pUniqueValues, [MarshalAs(UnmanagedType.Struct)] out object pCounts);

		/// <summary>
		/// C# picks an overload by argument type: Add(7, 3) binds to the int overload above, and
		/// Add(7, 3.0) binds to this one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		int Add([In] int Value, [In] double Count);

		/// <summary>
		/// Combine accepts any IUniqueValues, including the older interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Combine([In, MarshalAs(UnmanagedType.Interface)] IUniqueValues pUniqueValues);
	}

	[ComImport]
	[Guid("6D821C37-3FFD-4A07-9A04-0C532B91FE69")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IVolumeMeasurement
	{
		/// <summary>
		/// The target unit is given as an esriVolumeUnits value, and the method returns nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Convert([In] esriVolumeUnits opVolumeUnit);
	}

	[ComImport]
	[Guid("7D436852-EBEA-11D4-B2B0-00508BCDC74B")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IWorldFileExport
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Write();
	}

	/// <summary>
	/// This interface does not derive from IWorldFileExport, so a caller must cast to each
	/// interface separately to reach Write and WriteBinaryAuxFile.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("DE7A3592-7ADD-4929-9773-27EBA630EF35")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IWorldFileExport2
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void WriteBinaryAuxFile();
	}

	/// <summary>
	/// FRestricted marks the interface in the type library as not for use from macro languages.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("A10A39EE-B9CA-11D2-8E30-00A0249480F0")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FRestricted)]
	public interface IXForm
	{
		/// <summary>
		/// InUnit and OutUnit can both be read and set.
		/// </summary>
		[DispId(1610678272)]
		esriSRUnitType InUnit
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610678274)]
		esriSRUnitType OutUnit
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPnt Map([In, MarshalAs(UnmanagedType.Interface)] IPnt x);

		/// <summary>
		/// Invert is the counterpart of Map. It takes a point and returns a new IPnt reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPnt Invert([In, MarshalAs(UnmanagedType.Interface)] IPnt y);

		/// <summary>
		/// IsIdentity returns an int rather than a bool, so callers have to compare the value
		/// instead of using it directly as a condition.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		int IsIdentity();
	}
}
