/*
 * Wraps a native form element that lists utility association filters and their results, and that
 * reports when its editability changes. The same native object is mapped back to an existing
 * managed instance through a reference table keyed by handle and instance id.
 * FetchAssociationsFilterResultsAsync starts native work that returns a CoreTask, and it holds
 * this wrapper with a GCHandle until that task completes. For IsEditableChanged, a static
 * unmanaged function is registered together with a handle to this instance, and that function
 * forwards each call to a weakly held managed callback.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Linq;
using System.Text.Json;

namespace RuntimeCoreNet.GeneratedWrappers
{
internal sealed partial class CoreUtilityAssociationsFormElement : CoreFormElement
{
	#region Private members
	/// <summary>
	/// Held weakly, so registering a callback does not keep its target alive. If the target is
	/// collected, change notifications are dropped.
	/// </summary>
	private WeakReference<ICoreCallback_UtilityAssociationsFormElement_IsEditableChanged> _weakIsEditableChangedCallback;
	#endregion // Private members

	#region P/Invokes
	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityAssociationsFormElement_fetchAssociationsFilterResultsAsync", ExactSpelling = true)]
	private static extern unsafe IntPtr CoreRT_UtilityAssociationsFormElement_fetchAssociationsFilterResultsAsync(IntPtr thisHandle, IntPtr* outErrorHandle);
	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityAssociationsFormElement_getAssociationFilters", ExactSpelling = true)]
	private static extern unsafe IntPtr CoreRT_UtilityAssociationsFormElement_getAssociationFilters(IntPtr thisHandle, IntPtr* outErrorHandle);
	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityAssociationsFormElement_getAssociationsFilterResults", ExactSpelling = true)]
	private static extern unsafe IntPtr CoreRT_UtilityAssociationsFormElement_getAssociationsFilterResults(IntPtr thisHandle, IntPtr* outErrorHandle);
	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityAssociationsFormElement_getIsEditable", ExactSpelling = true)]
	private static extern unsafe sbyte CoreRT_UtilityAssociationsFormElement_getIsEditable(IntPtr thisHandle, IntPtr* outErrorHandle);
	/// <summary>
	/// Takes a Cdecl function pointer and a context handle. The static handler below reads its
	/// first IntPtr argument as that context.
	/// </summary>
	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityAssociationsFormElement_setIsEditableChangedCallback", ExactSpelling = true)]
	private static extern unsafe void CoreRT_UtilityAssociationsFormElement_setIsEditableChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, sbyte, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);
	#endregion // P/Invokes

	private CoreUtilityAssociationsFormElement(IntPtr handle)
		: base(handle)
	{
	}

	/// <summary>
	/// Also carries the native instance id used by the reference table lookup.
	/// </summary>
	private CoreUtilityAssociationsFormElement(IntPtr handle, long instanceId)
		: base(handle, instanceId)
	{
	}


	/// <summary>
	/// Passes null to clear the native registration and the weak callback before the base class
	/// does its own cleanup.
	/// </summary>
	protected override void DisposeCallbacks()
	{
		SetIsEditableChangedCallback(null);
		base.DisposeCallbacks();
	}

	/// <summary>
	/// If the reference table already has a wrapper for this handle and id, that wrapper is
	/// returned, so repeated reads of the same native element give the same managed object.
	/// Otherwise a new wrapper is built, and a zero handle gives null.
	/// </summary>
	internal static CoreUtilityAssociationsFormElement PrivateCreateFromHandle(IntPtr handle)
	{
		CoreUtilityAssociationsFormElement wrapper = null;
		if (handle != IntPtr.Zero)
		{
			long instanceId = GetCoreInstanceId(handle);
			wrapper = FromReferenceTable(handle, instanceId) as CoreUtilityAssociationsFormElement ??
				new CoreUtilityAssociationsFormElement(handle, instanceId);
		}
		return wrapper;
	}

	/// <summary>
	/// Always builds a new wrapper without checking the reference table.
	/// </summary>
	internal static CoreUtilityAssociationsFormElement PrivateCreateFromHandleInternal_CoreUtilityAssociationsFormElement(IntPtr handle, long instanceId)
	{
		 return new CoreUtilityAssociationsFormElement(handle, instanceId);
	}

	public unsafe CoreArray AssociationFilters
	{
		get
		{
			IntPtr errorHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssociationsFormElement_getAssociationFilters", Handle);
			var __result__ = CoreRT_UtilityAssociationsFormElement_getAssociationFilters(this, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, __result__, errorHandle);
			CoreArray result = CoreArray.PrivateCreateFromHandle(__result__);
			GC.KeepAlive(this);
    		Interop.CheckError(errorHandle);

			return result;
		}
	}

	public unsafe CoreArray AssociationsFilterResults
	{
		get
		{
			IntPtr errorHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssociationsFormElement_getAssociationsFilterResults", Handle);
			var __result__ = CoreRT_UtilityAssociationsFormElement_getAssociationsFilterResults(this, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, __result__, errorHandle);
			CoreArray result = CoreArray.PrivateCreateFromHandle(__result__);
			GC.KeepAlive(this);
    		Interop.CheckError(errorHandle);

			return result;
		}
	}

	public unsafe bool IsEditable
	{
		get
		{
			IntPtr errorHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssociationsFormElement_getIsEditable", Handle);
			var __result__ = CoreRT_UtilityAssociationsFormElement_getIsEditable(this, &errorHandle);
			// Native code returns a signed byte, and any non-zero value, for example 1 or -1,
			// reads as true.
			bool result = __result__ != 0;
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
    		Interop.CheckError(errorHandle);

			return result;
		}
	}

	#region Callbacks
	/// <summary>
	/// UnmanagedCallersOnly lets the method's address be taken as a Cdecl function pointer that
	/// native code calls directly. For that, it must stay static and take only blittable
	/// parameters.
	/// </summary>
	[UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvCdecl) })]

	private static void OnPrivateUtilityAssociationsFormElement_IsEditableChanged(IntPtr targetHandle, sbyte isEditable)
	{
		// This code is called when we receive callback data from the runtime core that is specfic for this instance.
		// Get the instance out of targetHandle and set the data it.
		CoreUtilityAssociationsFormElement instance = GCHandle.FromIntPtr(targetHandle).Target as CoreUtilityAssociationsFormElement;
		bool convertedIsEditable = isEditable != 0;
		var callId = InteropTrace.Log.BeginCallback("UtilityAssociationsFormElement_isEditableChanged", instance != null ? instance.Handle : IntPtr.Zero);
		// The event is dropped in three cases: the instance behind the handle is gone, no callback
		// is registered, or the weakly held callback has been collected.
		if (instance != null &&
			instance._weakIsEditableChangedCallback != null &&
			instance._weakIsEditableChangedCallback.TryGetTarget(out var callback))
		{
			// This is safe because the core object is retaining the callback state object, thus the GCHandle isn't disposed of.
			// The state is what allows us to get to the right ViewModel instance.
			callback.IsEditableChanged(convertedIsEditable);
		}
		GC.KeepAlive(instance);
		InteropTrace.Log.EndCallback(callId);
	}
	#endregion // Callbacks

	public unsafe CoreTask FetchAssociationsFilterResultsAsync()
	{
		IntPtr errorHandle;
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssociationsFormElement_fetchAssociationsFilterResultsAsync", Handle);
		// This GCHandle keeps the wrapper reachable while the native work runs, even if callers
		// drop every reference to it.
		GCHandle thisHandle = GCHandle.Alloc(this);
		var __result__ = CoreRT_UtilityAssociationsFormElement_fetchAssociationsFilterResultsAsync(this, &errorHandle);
		InteropTrace.Log.EndNativeCall(callId, __result__, errorHandle);
		CoreTask tempResult = CoreTask.PrivateCreateFromHandle(__result__);
		if (tempResult != null)
		{
			EventHandler completedHandler = null;
			// Unsubscribes itself and then frees the handle. The IsAllocated check stops a second
			// run from freeing the handle twice.
			completedHandler = (object o, EventArgs e) =>
			{
				tempResult.Completed -= completedHandler;
				if (thisHandle.IsAllocated)
				{
					thisHandle.Free();
				}
			};
			tempResult.Completed += completedHandler;
		}
		else
		{
			// With no task there is nothing to wait on, so the handle is released at once.
			if (thisHandle.IsAllocated)
			{
				thisHandle.Free();
			}
		}
		// The handle is also passed to the error check. The task is returned only if no error is
		// raised, and it is null when native code returned a zero handle.
		Interop.CheckError(errorHandle, true, thisHandle);

		return tempResult;
	}

        /// <summary>
        /// Registers or clears the IsEditableChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetIsEditableChangedCallback(ICoreCallback_UtilityAssociationsFormElement_IsEditableChanged? callback)
        {
            // When clearing, native code receives this zero context and the null function pointer.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, sbyte, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateUtilityAssociationsFormElement_IsEditableChanged;
                _weakIsEditableChangedCallback = new System.WeakReference<ICoreCallback_UtilityAssociationsFormElement_IsEditableChanged>(callback);
                // Makes sure _weakThisHandle exists before its IntPtr is handed to native code as
                // the callback context.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // With the weak reference gone, any callback that still arrives is ignored by the
                // guard in the static handler.
                _weakIsEditableChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssociationsFormElement_setIsEditableChangedCallback", Handle);
            // The native registration call runs even when clearing, so native code always holds
            // the latest function pointer and context.
            CoreRT_UtilityAssociationsFormElement_setIsEditableChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
}
