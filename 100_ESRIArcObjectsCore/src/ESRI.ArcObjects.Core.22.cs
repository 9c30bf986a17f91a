/*
 * Declares four COM interfaces through which managed code calls raster-storage objects implemented
 * outside the runtime. One interface holds connection and raster-name strings plus two set-only
 * object references. Two interfaces list parameterless operations, and the fourth holds tile,
 * pyramid, compression, keyword and spatial-reference settings. Each interface is ComImport and
 * IUnknown-based, so calls go through the vtable in declaration order, and reordering, inserting
 * or removing a member shifts every later slot. The interfaces share no base type, so a cast to
 * one the object lacks throws InvalidCastException, and the declarations impose no call order.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	/// Interface RasterSdeConnection2 
	/// Guid: 999DF174-4F53-45EC-9784-4D921DBB6A52
	/// </summary>
	[TypeLibType(((short)(256)))]
	[Guid("999DF174-4F53-45EC-9784-4D921DBB6A52")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRasterSdeConnection2
	{
		/// <summary>
		/// Property ServerName 
		/// </summary>
		/// <member>ESRI.ArcObjects.Core.IRasterSdeConnection2.ServerName</member>
		[DispId(1610678272)]
		string ServerName
		{
			// The getter returns a BSTR, which the marshaler copies into a managed string and then
			// frees; a null BSTR arrives as null.
			[return: MarshalAs(UnmanagedType.BStr)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			
			// A null string goes across as a null BSTR, and the object decides how to treat it.
			[param: In()]
			[param: MarshalAs(UnmanagedType.BStr)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}
		
		/// <summary>
		/// Property instance 
		/// </summary>
		/// <member>ESRI.ArcObjects.Core.IRasterSdeConnection2.instance</member>
		[DispId(1610678274)]
		string instance
		{
			// Renaming this lowercase member would change the managed API but not its vtable slot,
			// which depends only on position.
			[return: MarshalAs(UnmanagedType.BStr)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			
			// This setter shares DispId 1610678274 with its getter, and the numbers step by two
			// from one read-write property to the next.
			[param: In()]
			[param: MarshalAs(UnmanagedType.BStr)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}
		
		/// <summary>
		/// Property database 
		/// </summary>
		/// <member>ESRI.ArcObjects.Core.IRasterSdeConnection2.database</member>
		[DispId(1610678276)]
		string database
		{
			// Each read crosses into the object and builds a fresh managed string, so a value used
			// repeatedly is better held in a local.
			[return: MarshalAs(UnmanagedType.BStr)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			
			// The interface does not use PreserveSig, so a failing HRESULT from this setter is
			// raised as a COMException.
			[param: In()]
			[param: MarshalAs(UnmanagedType.BStr)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}
		
		/// <summary>
		/// Property SdeRasterName 
		/// </summary>
		/// <member>ESRI.ArcObjects.Core.IRasterSdeConnection2.SdeRasterName</member>
		[DispId(1610678278)]
		string SdeRasterName
		{
			// An empty BSTR comes back as an empty string, which differs from the null returned
			// for a null BSTR, so a test for an unset name should check both.
			[return: MarshalAs(UnmanagedType.BStr)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			
			// No format or length check happens on the managed side; the string reaches the object
			// unchanged apart from conversion to a BSTR.
			[param: In()]
			[param: MarshalAs(UnmanagedType.BStr)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}
		
		/// <summary>
		/// Property UserName 
		/// </summary>
		/// <member>ESRI.ArcObjects.Core.IRasterSdeConnection2.UserName</member>
		[DispId(1610678280)]
		string UserName
		{
			// InternalCall only marks the accessor as having no managed body; the call itself goes
			// through the COM vtable.
			[return: MarshalAs(UnmanagedType.BStr)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			
			// [In] limits marshaling to the caller-to-object direction, so nothing the object does
			// to its copy flows back.
			[param: In()]
			[param: MarshalAs(UnmanagedType.BStr)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}
		
		/// <summary>
		/// Property Password 
		/// </summary>
		/// <member>ESRI.ArcObjects.Core.IRasterSdeConnection2.Password</member>
		[DispId(1610678282)]
		string Password
		{
			// Password is readable as well as writable and is handled exactly like the other BSTR
			// properties.
			[return: MarshalAs(UnmanagedType.BStr)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			
			// The marshaler allocates a new BSTR from the managed string for the duration of the
			// call and releases it afterwards.
			[param: In()]
			[param: MarshalAs(UnmanagedType.BStr)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}
		
		/// <summary>
		/// Property InputRasterName 
		/// </summary>
		/// <member>ESRI.ArcObjects.Core.IRasterSdeConnection2.InputRasterName</member>
		[DispId(1610678284)]
		string InputRasterName
		{
			// InputRasterName is a separate property from SdeRasterName, with its own accessor
			// slots and DispId.
			[return: MarshalAs(UnmanagedType.BStr)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			
			// Assigning an empty string sends an empty BSTR, not a null one.
			[param: In()]
			[param: MarshalAs(UnmanagedType.BStr)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}
		
		/// <summary>
		/// Property InputBitMaskName 
		/// </summary>
		/// <member>ESRI.ArcObjects.Core.IRasterSdeConnection2.InputBitMaskName</member>
		[DispId(1610678286)]
		string InputBitMaskName
		{
			// This getter follows the same BSTR-to-string copy and free as every string getter in
			// this interface.
			[return: MarshalAs(UnmanagedType.BStr)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			
			// This is the last read-write string setter; the two properties after it have no
			// getter.
			[param: In()]
			[param: MarshalAs(UnmanagedType.BStr)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}
		
		/// <summary>
		/// Property SdeConnection 
		/// </summary>
		/// <member>ESRI.ArcObjects.Core.IRasterSdeConnection2.SdeConnection</member>
		[DispId(1610678288)]
		IGxDatabase SdeConnection
		{
			// The property is set-only, so the assigned IGxDatabase cannot be read back through
			// this interface; a null reference is passed as a null interface pointer.
			[param: In()]
			[param: MarshalAs(UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}
		
		/// <summary>
		/// Property SdeWorkspaceName 
		/// </summary>
		/// <member>ESRI.ArcObjects.Core.IRasterSdeConnection2.SdeWorkspaceName</member>
		[DispId(1610678289)]
		IWorkspaceName SdeWorkspaceName
		{
			// This DispId, 1610678289, is one past SdeConnection's because SdeConnection has only
			// a single accessor. The IWorkspaceName is passed by interface pointer.
			[param: In()]
			[param: MarshalAs(UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}
	}
	
	/// <summary>
	/// Interface RasterSdeServerOperation 
	/// Guid: 867A268A-0ED0-406B-955D-81EB20D806EA
	/// </summary>
	[Guid("867A268A-0ED0-406B-955D-81EB20D806EA")]
	[TypeLibType(((short)(256)))]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRasterSdeServerOperation
	{
		/// <summary>
		/// Method Create 
		/// </summary>
		/// <member>ESRI.ArcObjects.Core.IRasterSdeServerOperation.Create</member>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Create();
		
		/// <summary>
		/// Method Update 
		/// </summary>
		/// <member>ESRI.ArcObjects.Core.IRasterSdeServerOperation.Update</member>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Update();
		
		/// <summary>
		/// Method Delete 
		/// </summary>
		/// <member>ESRI.ArcObjects.Core.IRasterSdeServerOperation.Delete</member>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Delete();
		
		/// <summary>
		/// Method Mosaic 
		/// </summary>
		/// <member>ESRI.ArcObjects.Core.IRasterSdeServerOperation.Mosaic</member>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Mosaic();
		
		/// <summary>
		/// Method BuildPyramids 
		/// </summary>
		/// <member>ESRI.ArcObjects.Core.IRasterSdeServerOperation.BuildPyramids</member>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void BuildPyramids();
		
		/// <summary>
		/// Method ComputeStatistics 
		/// </summary>
		/// <member>ESRI.ArcObjects.Core.IRasterSdeServerOperation.ComputeStatistics</member>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void ComputeStatistics();
	}
	
	/// <summary>
	/// Interface RasterSdeServerOperation2 
	/// Guid: 01540BA6-B1FD-43C7-AB8C-AA04389AD031
	/// </summary>
	[Guid("01540BA6-B1FD-43C7-AB8C-AA04389AD031")]
	[TypeLibType(((short)(256)))]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRasterSdeServerOperation2
	{
		/// <summary>
		/// Method Create 
		/// </summary>
		/// <member>ESRI.ArcObjects.Core.IRasterSdeServerOperation2.Create</member>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Create();
		
		/// <summary>
		/// Method Update 
		/// </summary>
		/// <member>ESRI.ArcObjects.Core.IRasterSdeServerOperation2.Update</member>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Update();
		
		/// <summary>
		/// Method Delete 
		/// </summary>
		/// <member>ESRI.ArcObjects.Core.IRasterSdeServerOperation2.Delete</member>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Delete();
		
		/// <summary>
		/// Method Mosaic 
		/// </summary>
		/// <member>ESRI.ArcObjects.Core.IRasterSdeServerOperation2.Mosaic</member>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Mosaic();
		
		/// <summary>
		/// Method BuildPyramids 
		/// </summary>
		/// <member>ESRI.ArcObjects.Core.IRasterSdeServerOperation2.BuildPyramids</member>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void BuildPyramids();
		
		/// <summary>
		/// Method ComputeStatistics 
		/// </summary>
		/// <member>ESRI.ArcObjects.Core.IRasterSdeServerOperation2.ComputeStatistics</member>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void ComputeStatistics();
		
		/// <summary>
		/// Method Insert 
		/// </summary>
		/// <member>ESRI.ArcObjects.Core.IRasterSdeServerOperation2.Insert</member>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Insert();
	}
	
	/// <summary>
	/// Interface RasterSdeStorage2 
	/// Guid: DDC9C0C4-0556-47B6-80E8-0CA036745441
	/// </summary>
	[Guid("DDC9C0C4-0556-47B6-80E8-0CA036745441")]
	[TypeLibType(((short)(256)))]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRasterSdeStorage2
	{
		/// <summary>
		/// Property TileWidth 
		/// </summary>
		/// <member>ESRI.ArcObjects.Core.IRasterSdeStorage2.TileWidth</member>
		[DispId(1610678272)]
		int TileWidth
		{
			// A plain int needs no MarshalAs and maps straight to a 32-bit value with no
			// allocation.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			
			// Any value, including zero or a negative number, is passed through. If the object
			// rejects it with a failing HRESULT, the call throws a COMException.
			[param: In()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}
		
		/// <summary>
		/// Property TileHeight 
		/// </summary>
		/// <member>ESRI.ArcObjects.Core.IRasterSdeStorage2.TileHeight</member>
		[DispId(1610678274)]
		int TileHeight
		{
			// A tile size needs both TileHeight and TileWidth, each read in its own call, so
			// reading both takes two separate crossings.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			
			// This setter has no link to TileWidth in these declarations, so setting a square tile
			// size takes two assignments.
			[param: In()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}
		
		/// <summary>
		/// Property PyramidResampleType 
		/// </summary>
		/// <member>ESRI.ArcObjects.Core.IRasterSdeStorage2.PyramidResampleType</member>
		[DispId(1610678276)]
		rstResamplingTypes PyramidResampleType
		{
			// rstResamplingTypes travels as its underlying integer, and a value outside its named
			// members is not rejected in managed code.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			
			// This property has no ComAliasName, unlike PyramidOption and CompressionType; that
			// attribute only records a type-library alias and does not change marshaling.
			[param: In()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}
		
		/// <summary>
		/// Property SpatialReference 
		/// </summary>
		/// <member>ESRI.ArcObjects.Core.IRasterSdeStorage2.SpatialReference</member>
		[DispId(1610678278)]
		ISpatialReference SpatialReference
		{
			// The returned interface pointer is wrapped in a runtime callable wrapper, and a null
			// pointer comes back as null.
			[return: MarshalAs(UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			
			// The caller's ISpatialReference is passed by interface pointer, so the object
			// receives a reference to that instance, not a marshaled copy.
			[param: In()]
			[param: MarshalAs(UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}
		
		/// <summary>
		/// Property PyramidOption 
		/// </summary>
		/// <member>ESRI.ArcObjects.Core.IRasterSdeStorage2.PyramidOption</member>
		[DispId(1610678280)]
		[ComAliasName("ESRI.ArcObjects.Core.esriRasterSdePyramidOptEnum")]
		esriRasterSdePyramidOptEnum PyramidOption
		{
			// The alias on the return value mirrors the one on the property, and the enum still
			// crosses as an integer.
			[return: ComAliasName("ESRI.ArcObjects.Core.esriRasterSdePyramidOptEnum")]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			
			// The value is passed as an integer whether or not it names a member of
			// esriRasterSdePyramidOptEnum.
			[param: In()]
			[param: ComAliasName("ESRI.ArcObjects.Core.esriRasterSdePyramidOptEnum")]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}
		
		/// <summary>
		/// Property CompressionType 
		/// </summary>
		/// <member>ESRI.ArcObjects.Core.IRasterSdeStorage2.CompressionType</member>
		[DispId(1610678282)]
		[ComAliasName("ESRI.ArcObjects.Core.esriRasterSdeCompressionTypeEnum")]
		esriRasterSdeCompressionTypeEnum CompressionType
		{
			// This getter follows the same enum-as-integer pattern as PyramidOption, under its own
			// alias.
			[return: ComAliasName("ESRI.ArcObjects.Core.esriRasterSdeCompressionTypeEnum")]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			
			// These declarations express no rule tying compression to the tile or keyword
			// settings; any such rule belongs to the object.
			[param: In()]
			[param: ComAliasName("ESRI.ArcObjects.Core.esriRasterSdeCompressionTypeEnum")]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}
		
		/// <summary>
		/// Property keyword 
		/// </summary>
		/// <member>ESRI.ArcObjects.Core.IRasterSdeStorage2.keyword</member>
		[DispId(1610678284)]
		string keyword
		{
			// keyword is a BSTR property like the connection strings, and its lowercase name is
			// the name the interface exposes.
			[return: MarshalAs(UnmanagedType.BStr)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			
			// An empty string and null reach the object as different BSTR values.
			[param: In()]
			[param: MarshalAs(UnmanagedType.BStr)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}
		
		/// <summary>
		/// Property MosaicingTolerance 
		/// </summary>
		/// <member>ESRI.ArcObjects.Core.IRasterSdeStorage2.MosaicingTolerance</member>
		[DispId(1610678286)]
		IPoint MosaicingTolerance
		{
			// This property is set-only and declared last, so it takes the final vtable slot of
			// IRasterSdeStorage2. The IPoint cannot be read back through this interface.
			[param: In()]
			[param: MarshalAs(UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}
	}
}
