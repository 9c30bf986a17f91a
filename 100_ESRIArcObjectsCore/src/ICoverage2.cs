/*
 * Declares a COM interface, called through IUnknown vtable slots, that extends ICoverage. It adds
 * tolerance values and their status for each tolerance type, along with building, cleaning,
 * feature class creation, a write-only extent and a spatial-property refresh. No managed body
 * exists, so each call goes straight to the native object. The member order here fixes the vtable
 * slots and must not be changed.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport, Guid("D1E706BC-6EEE-11D4-9F55-00C04F79927C"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ICoverage2 : ICoverage
	{
		/// <summary>
		/// IndexerName exposes this indexer to other .NET languages as Tolerance; it is keyed by
		/// the tolerance kind, so each esriCoverageToleranceType value reads and writes its own
		/// number.
		/// </summary>
		[IndexerName("Tolerance")]
		[DispId(1610678272)]
		double this[[In, ComAliasName("ESRI.ArcObjects.Core.esriCoverageToleranceType")] esriCoverageToleranceType toleranceType]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// SpecialName marks this as the getter of a parameterized ToleranceStatus property, which
		/// C# cannot declare directly, so it stays an explicit get_ method.
		/// </summary>
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool get_ToleranceStatus([In, ComAliasName("ESRI.ArcObjects.Core.esriCoverageToleranceType")] esriCoverageToleranceType toleranceType);

		/// <summary>
		/// subclassName is marked Optional and crosses as a BSTR; the feature class type selects
		/// what is built.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Build([In, ComAliasName("ESRI.ArcObjects.Core.esriCoverageFeatureClassType")] esriCoverageFeatureClassType FeatureClassType, [In, Optional, MarshalAs(UnmanagedType.BStr)] string subclassName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Clean([In] double dangleTolerance, [In] double fuzzyTolerance, [In, ComAliasName("ESRI.ArcObjects.Core.esriCoverageFeatureClassType")] esriCoverageFeatureClassType FeatureClassType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IFeatureClass CreateFeatureClass([In] [ComAliasName("ESRI.ArcObjects.Core.esriCoverageFeatureClassType")] esriCoverageFeatureClassType FeatureClassType, [In] [Optional] [MarshalAs(UnmanagedType.BStr)] string subclassName);

		/// <summary>
		/// Extent has only a setter, so through this interface an envelope can be assigned but not
		/// read back.
		/// </summary>
		[DispId(1610743808)]
		IEnvelope Extent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		void RefreshSpatialProperties();
	}
}
