/*
 * Defines the progress callbacks for a connectivity repair. The IUnknown-based COM interface with
 * this GUID is declared with five calls, and four delegate signatures match its MaxFeatures,
 * StepValue, Step and IsCancelled members. Method order in the interface sets its vtable layout.
 */
using System;
using System.Security;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase {
	[ComVisible(false)]
	public delegate void IRepairConnectivityProgressEvents_StepValueEventHandler([In] int StepValue);

	[ComVisible(false)]
	public delegate void IRepairConnectivityProgressEvents_MaxFeaturesEventHandler([In] int MaxFeatures);

	[ComVisible(false)]
	public delegate void IRepairConnectivityProgressEvents_StepEventHandler();

	/// <summary>
	/// Returns bool so that a handler can send a cancellation answer back to whatever raised the
	/// event.
	/// </summary>
	[ComVisible(false)]
	public delegate bool IRepairConnectivityProgressEvents_IsCancelledEventHandler();

	[ComImport()]
	[Guid("CFA5B406-5B16-4817-86E5-BC632A7988C8")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRepairConnectivityProgressEvents {
		/// <summary>
		/// The phase message goes out as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void PutMessage([MarshalAs(UnmanagedType.BStr), In] string phaseMessage);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void MaxFeatures([In] int MaxFeatures);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void StepValue([In] int StepValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Step();

		/// <summary>
		/// The bool return has no MarshalAs attribute, so it uses the interop default for COM
		/// interfaces, VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsCancelled();
	}
}
