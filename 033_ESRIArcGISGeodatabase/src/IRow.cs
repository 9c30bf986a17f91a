/*
 * Declares the COM row interface, which extends the row buffer with an identity, an owning table
 * and two calls that act on the row. The value accessors and Fields are redeclared with new ahead
 * of the row members so the vtable keeps the buffer layout first. Store and Delete take no
 * arguments and return nothing, so they act on the row object itself and report failure only as an
 * exception.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using ESRI.ArcGIS;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using ESRI.ArcGIS.Display;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.Geometry;

	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.GuidAttribute("FCB01CB4-9F0B-11D0-BEC7-00805F7C4268")]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	public interface IRow : ESRI.ArcGIS.Geodatabase.IRowBuffer
	{
		// Members the Carto classes implement explicitly.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		new object get_Value([System.Runtime.InteropServices.In] int Index);
		/// <summary>
		/// Index is an int position paired with get_Value; Value is marshaled as a VARIANT, so any
		/// boxed value the COM side accepts can be passed.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new void set_Value([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
		new ESRI.ArcGIS.Geodatabase.IFields Fields { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		// Members the Schematic classes implement explicitly.
		bool HasOID { get; }
		/// <summary>
		/// HasOID and OID are read-only; no setter is declared, so identity cannot be assigned
		/// through this interface.
		/// </summary>
		long OID { get; }
		/// <summary>
		/// Returns the owning table as a COM interface pointer; read-only.
		/// </summary>
		ESRI.ArcGIS.Geodatabase.ITable Table { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    /// <summary>
    /// A failing HRESULT from Store or Delete surfaces as a managed exception.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)] void Store();
    [MethodImpl(MethodImplOptions.InternalCall)] void Delete();
	}

}
