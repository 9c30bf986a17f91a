/*
 * Wraps a COM manager of masking rules. Callers can look a rule up by UID, list all rules, or list
 * only those tied to a product-catalog class version. They can also create and delete rules.
 * Initialize takes the product environment, and Store, Cancel, Refresh, Clear and Shutdown act on
 * the native object's state. The interface holds no logic of its own: each call passes through the
 * runtime to the native object at the slot its declaration order fixes.
 */
namespace ESRI.PLTS.Framework.COM
{
	using ESRI.Production.Engine;
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;

	[ComImport]
	[Guid("84EAC7E3-430C-481B-8CB5-3E360743A968")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
	public interface IMTMaskingRuleManager : ESRI.Production.Engine.ICDBManager
	{
		/// <summary>
		/// Because the interface is IUnknown-based, members bind by vtable position, not DispId.
		/// Inserting, removing or reordering any of them sends every later call to the wrong native
		/// method.
		/// </summary>
		[DispId(1610678272)]
		string ID { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

		[DispId(1610678273)]
		string Name { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Store();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Cancel();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Initialize([In][MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Shutdown();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Refresh([In] bool bRecycle);

		[DispId(1610743808)]
		string LastMod { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

		[DispId(1610743809)]
		bool IsEditable { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Clear();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IMTMaskingRule GetMaskingRule([In][MarshalAs(UnmanagedType.Interface)] UID pUID);

		/// <summary>
		/// GetAll and GetRelatedMaskingRules return the same collection type, so Count and Item
		/// work the same on a full list and a filtered one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IMTMaskingRuleCollection GetAll();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IMTMaskingRuleCollection GetRelatedMaskingRules([In][MarshalAs(UnmanagedType.Interface)] IPCatClassVersion pPCatClassVersion);

		/// <summary>
		/// All strings cross as BSTRs. eMarginUnits is an esriUnits value paired with dMargin.
		/// pPCatClassVersion is the same kind of object that GetRelatedMaskingRules filters by.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IMTMaskingRule CreateMaskingRule([In][MarshalAs(UnmanagedType.BStr)] string sName, [In][MarshalAs(UnmanagedType.BStr)] string sDescription, [In][MarshalAs(UnmanagedType.BStr)] string sInputLayer, [In][MarshalAs(UnmanagedType.BStr)] string sOutputLayer, [In] double dMargin, [In] esriUnits eMarginUnits, [In][MarshalAs(UnmanagedType.BStr)] string sMaskType, [In] bool bPlacedAnnoOnly, [In][MarshalAs(UnmanagedType.BStr)] string sTransferAttributes, [In][MarshalAs(UnmanagedType.Interface)] IPCatClassVersion pPCatClassVersion);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteMaskingRule([In][MarshalAs(UnmanagedType.Interface)] IMTMaskingRule pMTMaskingRule);
	}
}
