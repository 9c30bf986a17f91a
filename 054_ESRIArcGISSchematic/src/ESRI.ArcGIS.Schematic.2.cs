/*
 * Declares COM interop interfaces that let managed code call native schematic layout algorithms
 * and raise their execution events. Each algorithm interface extends ISchematicAlgorithm and adds
 * one Execute method that takes a schematic layer and a cancel tracker, both marshaled as COM
 * interface pointers. The runtime binds each interface to a native object by the Guid in its
 * attributes, so no managed implementation exists here. A separate trigger interface fires
 * notifications before and after an algorithm runs on a layer, and the before call can hand a flag
 * back to its caller.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Schematic
{
	/// <summary>
	/// ComImport with Guid makes a cast of a COM object to this interface perform QueryInterface
	/// for exactly this identifier, so editing the Guid breaks the binding to the native type.
	/// </summary>
	[ComImport, Guid("F7BB0170-4327-438C-A37A-5CBDE1DE3BC0")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISchematicAlgoGrid : ISchematicAlgorithm
	{
		/// <summary>
		/// InternalCall marks the method as having no managed body; the runtime routes the call to
		/// the COM object's vtable slot for it, so the declaration order inside the interface must
		/// not change.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Execute([In] [Optional] [MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In] [Optional] [MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
	}

	/// <summary>
	/// Like every algorithm interface here, this one is IUnknown-based, so Execute is reached
	/// through the vtable only and cannot be called by name through IDispatch.
	/// </summary>
	[ComImport, Guid("94E17DAB-0C12-4606-96EF-0A8087A9ADC5")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISchematicAlgoInitialPositions : ISchematicAlgorithm
	{
		/// <summary>
		/// Both parameters are marked Optional in metadata, which lets COM-aware callers omit them;
		/// the native side then receives whatever default the caller's compiler supplies.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Execute([In] [Optional] [MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In] [Optional] [MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
	}

	/// <summary>
	/// Each interface carries its own Guid; two interfaces sharing one would make QueryInterface
	/// return the same native interface for both.
	/// </summary>
	[ComImport, Guid("A9F03517-9838-42C0-8941-6891D9A43D9E")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISchematicAlgoLinearDispatch : ISchematicAlgorithm
	{
		/// <summary>
		/// MarshalAs Interface passes each argument as a raw COM interface pointer, so the objects
		/// given must be COM-visible and expose ISchematicLayer and ITrackCancel.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Execute([In] [Optional] [MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In] [Optional] [MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
	}

	[ComImport, Guid("C5ABCB89-F062-4723-8B71-CFCB8BFAB8CF")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISchematicAlgoMainLineTree : ISchematicAlgorithm
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Execute([In] [Optional] [MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In] [Optional] [MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
	}

	[ComImport, Guid("14A327C6-1034-45EB-A051-33B00D0A493B")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISchematicAlgoMainRing : ISchematicAlgorithm
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Execute([In] [Optional] [MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In] [Optional] [MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
	}

	[ComImport, Guid("6E1F55AC-5474-464E-929C-DE4ACC37BF6F")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISchematicAlgoMarkCrossings : ISchematicAlgorithm
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Execute([In] [Optional] [MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In] [Optional] [MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
	}

	/// <summary>
	/// FOleAutomation declares the interface automation-compatible, which allows type-library
	/// marshaling when the object is called from another COM apartment.
	/// </summary>
	[ComImport, Guid("DF13997E-D918-4384-9354-39BFD69BD71D")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISchematicAlgoOrthogonal : ISchematicAlgorithm
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Execute([In] [Optional] [MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In] [Optional] [MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
	}

	[ComImport, Guid("17CEBED6-25FF-4A6B-9ACD-F90E685CB2B3")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISchematicAlgoPartialOverlappingLinks : ISchematicAlgorithm
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Execute([In] [Optional] [MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In] [Optional] [MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
	}

	[ComImport, Guid("B4F4B0FD-037D-4F47-9B42-A28E05FB4E90")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISchematicAlgoRadialTree : ISchematicAlgorithm
	{
		/// <summary>
		/// A call through this declaration blocks until the native method returns; any cancellation
		/// is signalled through the tracker passed in, not through the method's return.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Execute([In] [Optional] [MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In] [Optional] [MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
	}

	[ComImport, Guid("24FFB86E-39AF-4651-BC97-76CD7B98C5E5")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISchematicAlgoReduceVertices : ISchematicAlgorithm
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Execute([In] [Optional] [MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In] [Optional] [MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
	}

	[ComImport, Guid("9B152A92-AF41-4FA3-A18D-5B11E0A63B65")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISchematicAlgoRelativeMainLine : ISchematicAlgorithm
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Execute([In] [Optional] [MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In] [Optional] [MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
	}

	[ComImport, Guid("31BB5A41-5F25-4E6C-941F-C68102005C57")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISchematicAlgoRestoreSavedPositions : ISchematicAlgorithm
	{
		/// <summary>
		/// Execute returns void here, so a failing native HRESULT reaches managed code as a thrown
		/// exception rather than a status value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Execute([In] [Optional] [MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In] [Optional] [MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
	}

	[ComImport, Guid("BEEED722-B06E-4321-A5CD-CCEFFCE069CF")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISchematicAlgoRotateTree : ISchematicAlgorithm
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Execute([In] [Optional] [MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In] [Optional] [MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
	}

	[ComImport, Guid("66623121-4904-400A-8579-88CB698DED36")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISchematicAlgoSeparateOverlappingLinks : ISchematicAlgorithm
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Execute([In] [Optional] [MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In] [Optional] [MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
	}

	[ComImport, Guid("1A959572-A8CE-4445-ACB1-4097B612134F")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISchematicAlgoSmartTree : ISchematicAlgorithm
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Execute([In] [Optional] [MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In] [Optional] [MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
	}

	[ComImport, Guid("D8A7F664-535E-459C-84F8-222FDC6FC3F8")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISchematicAlgoSpatialDispatch : ISchematicAlgorithm
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Execute([In] [Optional] [MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In] [Optional] [MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
	}

	[ComImport, Guid("4CDC3911-068B-485E-A626-24E3F20687A4")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISchematicAlgoSquareLinks : ISchematicAlgorithm
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Execute([In] [Optional] [MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In] [Optional] [MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
	}

	/// <summary>
	/// Unlike the interfaces above, this one does not extend ISchematicAlgorithm; it takes an
	/// algorithm as an argument and reports on it, with the layer typed as the general ILayer.
	/// </summary>
	[ComImport, Guid("217B5272-7425-4E11-B3C5-B312D4FC7C08")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISchematicAlgorithmEventsTrigger
	{
		/// <summary>
		/// The after notification passes only the layer and the algorithm, and nothing comes back
		/// to the caller from it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void FireAfterExecuteAlgorithm([In] [MarshalAs(UnmanagedType.Interface)] ILayer Layer, [In] [MarshalAs(UnmanagedType.Interface)] ISchematicAlgorithm SchematicAlgorithm);

		/// <summary>
		/// CanExecute is marked In and Out and passed by reference, so the caller's value goes in
		/// and any change made on the native side is copied back after the call; in COM interop a
		/// bool is marshaled by default as a two-byte VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void FireBeforeExecuteAlgorithm([In] [MarshalAs(UnmanagedType.Interface)] ILayer Layer, [In] [MarshalAs(UnmanagedType.Interface)] ISchematicAlgorithm SchematicAlgorithm, [In] [Out] ref bool CanExecute);
	}
}
