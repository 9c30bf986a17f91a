using System;
using System.Runtime.InteropServices;
using System.Security;
using b;

// Rest of the module class: the C runtime start-up state and the native start-up steps of the
// module's native half, which this file names but does not hold.
unsafe partial class Module1 {

	internal static uint ee;
	internal static bool fq;
	internal static bool fw;
	internal static bool fo;
	internal static bool ft;
	internal static int fr;
	internal static delegate*<void>* gi;
	internal static delegate*<void>* gm;
	internal static ulong gj;
	internal static uint __scrt_native_dllmain_reason = uint.MaxValue;
	internal static __scrt_native_startup_state __scrt_current_native_startup_state;

	[DllImport("ESRI.DADF.Core.dll")]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int gy(o* p0, IUnknown* p1);

	[DllImport("ESRI.DADF.Core.dll")]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void hx();

	[DllImport("ESRI.DADF.Core.dll")]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void* iu(ulong p0);

	[DllImport("ESRI.DADF.Core.dll")]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void iy();

	[DllImport("ESRI.DADF.Core.dll")]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int _atexit_m(delegate*<void> p0);

	[DllImport("ESRI.DADF.Core.dll")]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool ji();

	[DllImport("ESRI.DADF.Core.dll")]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool jj();

	[DllImport("ESRI.DADF.Core.dll")]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void jm();

	[DllImport("ESRI.DADF.Core.dll")]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void ka(LanguageSupport* p0);

	[DllImport("ESRI.DADF.Core.dll")]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void kd();

	[DllImport("ESRI.DADF.Core.dll")]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _app_exit_callback();

	[DllImport("ESRI.DADF.Core.dll")]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _exit_callback();

	/// <summary>
	/// Stores the lock object behind a handle in lockHandle.
	/// </summary>
	internal static void kp(object value) {
		lockHandle = GCHandle.ToIntPtr(GCHandle.Alloc(value)).ToPointer();
	}

	/// <summary>
	/// The lock object, or null when none is stored.
	/// </summary>
	internal static object kq() {
		if (lockHandle == null) {
			return null;
		}
		return GCHandle.FromIntPtr(new IntPtr(lockHandle)).Target;
	}

	/// <summary>
	/// Frees the lock object's handle once the last reference is gone.
	/// </summary>
	internal static void kr() {
		if (lockHandle != null) {
			GCHandle.FromIntPtr(new IntPtr(lockHandle)).Free();
			lockHandle = null;
		}
	}
}
