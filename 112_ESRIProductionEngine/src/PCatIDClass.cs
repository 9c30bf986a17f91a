/*
 * Gives managed code a COM class that describes one catalog entry through pairs of a UID and a
 * name for its solution, class, series, product, instance and AOI levels. It also exposes a path,
 * an entry level, and the item's own UID and name. Every property is an extern, read-only getter,
 * so no managed code runs. Each call goes through the runtime to the COM object behind the
 * instance, and no managed state is kept between calls.
 */
namespace ESRI.Production.Engine
{
	/// <summary>
	/// ComImport with this Guid sends construction to COM class activation under that class
	/// identifier rather than to a managed constructor. ClassInterfaceType.None means no extra
	/// class interface is generated, so callers reach these members through IPCatID.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("3AC7C789-19CB-44BB-A547-8EEC353A9F35")]
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class PCatIDClass : global::ESRI.Production.Engine.PCatID, global::ESRI.Production.Engine.IPCatID
	{
		
		/// <summary>
		/// The UID comes back as a COM interface wrapped by the runtime. With no setter, the ID can
		/// only be read here.
		/// </summary>
		public extern virtual global::ESRI.ArcGIS.esriSystem.UID SolutionID
		{
			// InternalCall tells the runtime to supply the body, so this getter forwards to the
			// COM object instead of running managed code.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		
		/// <summary>
		/// The BStr marshaling turns the COM BSTR result into a managed string. By name, this
		/// getter pairs with SolutionID above.
		/// </summary>
		public extern virtual string SolutionName
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}

		
		public extern virtual global::ESRI.ArcGIS.esriSystem.UID ClassID
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		
		public extern virtual string ClassName
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}

		
		/// <summary>
		/// Each ID property, like this one, uses the same Interface marshaling. Keep this pattern
		/// if a level is added, so it matches the signature IPCatID declares.
		/// </summary>
		public extern virtual global::ESRI.ArcGIS.esriSystem.UID SeriesID
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		
		public extern virtual string SeriesName
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}

		
		public extern virtual global::ESRI.ArcGIS.esriSystem.UID ProductID
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		
		public extern virtual string ProductName
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}

		
		public extern virtual global::ESRI.ArcGIS.esriSystem.UID InstanceID
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		
		public extern virtual string InstanceName
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}

		
		public extern virtual global::ESRI.ArcGIS.esriSystem.UID AOIID
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		
		public extern virtual string AOIName
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}

		
		/// <summary>
		/// Path is a single BSTR string. How its parts are built is decided by the COM object, not
		/// in this class.
		/// </summary>
		public extern virtual string Path
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}

		
		/// <summary>
		/// pcatEntryLevel has no MarshalAs attribute, so default enum marshaling applies and the
		/// value crosses as its underlying integer.
		/// </summary>
		public extern virtual global::ESRI.Production.Engine.pcatEntryLevel EntryLevel
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		
		/// <summary>
		/// The item's own identifier uses the same UID-as-interface marshaling as the level IDs
		/// above.
		/// </summary>
		public extern virtual global::ESRI.ArcGIS.esriSystem.UID PCatItemID
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		
		public extern virtual string PCatItemName
		{
			// Since the class implements IPCatID, this getter's type and marshaling must stay in
			// step with that interface's declaration, as must every other getter here.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
	}
}
