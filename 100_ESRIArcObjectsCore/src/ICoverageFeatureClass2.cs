/*
 * Extends ICoverageFeatureClass with a Copy call that returns a new feature class for a given name
 * and target feature dataset. It also redeclares the base's three read-only properties with new,
 * so this interface's own vtable carries slots for them ahead of Copy.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport, Guid("2DA3B82A-B02A-11D4-9F5A-00C04F79927C"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ICoverageFeatureClass2 : ICoverageFeatureClass
	{
		[DispId(1610678272)]
		[ComAliasName("ESRI.ArcObjects.Core.esriCoverageFeatureClassType")]
		new esriCoverageFeatureClassType FeatureClassType
		{
			[return: ComAliasName("ESRI.ArcObjects.Core.esriCoverageFeatureClassType")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610678273)]
		[ComAliasName("ESRI.ArcObjects.Core.esriFeatureClassTopology")]
		new esriFeatureClassTopology Topology
		{
			[return: ComAliasName("ESRI.ArcObjects.Core.esriFeatureClassTopology")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610678274)]
		new bool HasFAT
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// copyName crosses as a BSTR and the target dataset as a COM interface pointer; the result
		/// comes back as an interface pointer wrapped by the runtime.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		IFeatureClass Copy([In, MarshalAs(UnmanagedType.BStr)] string copyName, [In, MarshalAs(UnmanagedType.Interface)] IFeatureDataset copyFeatureDataset);
	}
}
