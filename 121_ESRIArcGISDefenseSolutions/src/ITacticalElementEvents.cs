// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.DefenseSolutions
{
	/// <summary>
	/// Declares a dispatch-only COM interface: InterfaceType 2 is InterfaceIsIDispatch and
	/// TypeLibType 0x1000 marks it dispatchable, so Update is reached through IDispatch::Invoke.
	/// </summary>
	[ComImport, Guid("8B4A281D-2AD4-472C-9289-DB700DC62798"), InterfaceType((short) 2), TypeLibType((short) 0x1000)]
	public interface ITacticalElementEvents
	{
		/// <summary>
		/// Callers reach this parameterless notification by DispId 1, so that ID must stay fixed
		/// for sinks to keep receiving it.
		/// </summary>
		[DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Update();
	}
}
