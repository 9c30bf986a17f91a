/*
 * Declares a COM interface, reached through IUnknown, that reports three read-only facts about a
 * coverage feature class: its class type, its topology and the HasFAT flag.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesFile
{
	/// <summary>
	/// Read-only description of a coverage feature class; no setters are declared.
	/// </summary>
	[ComImport, Guid("4E471BB1-06FA-11D3-9F31-00C04F79927C"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ICoverageFeatureClass
	{
		/// <summary>
		/// Members map to native vtable slots in declaration order, so reordering them would call
		/// the wrong native getter.
		/// </summary>
		[DispId(1610678272)]
		[ComAliasName("ESRI.ArcObjects.Core.esriCoverageFeatureClassType")]
		esriCoverageFeatureClassType FeatureClassType
		{
			// The alias only records the native type name; marshaling uses the managed enum.
			[return: ComAliasName("ESRI.ArcObjects.Core.esriCoverageFeatureClassType")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610678273)]
		[ComAliasName("ESRI.ArcObjects.Core.esriFeatureClassTopology")]
		esriFeatureClassTopology Topology
		{
			[return: ComAliasName("ESRI.ArcObjects.Core.esriFeatureClassTopology")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610678274)]
		bool HasFAT
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}
}
