/*
 * Wraps a native OGC feature collection info object behind a handle and exposes its collection id,
 * title, description and extent through exported native functions. Every wrapper is registered in
 * a static table keyed by the native instance id. When native code hands back another handle for
 * an instance that already has a wrapper, PrivateCreateFromHandle returns that wrapper and
 * destroys the extra handle. A wrapper can hold a weak reference to one owner object, set by
 * SetInstanceOwner or created lazily by CreateInstanceOwner, and FromInstanceId finds that owner
 * from an id. PrivateDestroyHandle clears the owner, unregisters the wrapper and then destroys the
 * native handle.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
#pragma warning disable CA1711, SA1300

    /// <summary>Auto-generated internal class: <see cref="CoreOGCFeatureCollectionInfo"/>.</summary>
    internal sealed class CoreOGCFeatureCollectionInfo : CoreWrapperBase, ICoreInstanceId
	{
		/// <summary>
		/// Shared by all wrappers of this type and maps instance id to wrapper. The constructors
		/// add entries, and PrivateDestroyHandle removes them.
		/// </summary>
		private static ReferenceLookupTable<CoreOGCFeatureCollectionInfo> _referenceTable = new ReferenceLookupTable<CoreOGCFeatureCollectionInfo>();
		/// <summary>
		/// Held weakly, so the owner is not kept alive by this wrapper. A null reference or a
		/// collected target both mean there is no owner.
		/// </summary>
		private WeakReference? _instanceOwner;

		/// <summary>
		/// Every native entry point reports failure through outErrorHandle. Callers then pass that
		/// handle to Interop.CheckError.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = false, EntryPoint = "CoreRT_OGCFeatureCollectionInfo_destroy", ExactSpelling = true)]
		private static extern unsafe void CoreRT_OGCFeatureCollectionInfo_destroy(nint thisHandle, nint* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = false, EntryPoint = "CoreRT_OGCFeatureCollectionInfo_getCollectionId", ExactSpelling = true)]
		private static extern unsafe CoreInteropString CoreRT_OGCFeatureCollectionInfo_getCollectionId(nint thisHandle, nint* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = false, EntryPoint = "CoreRT_OGCFeatureCollectionInfo_getDescription", ExactSpelling = true)]
		private static extern unsafe CoreInteropString CoreRT_OGCFeatureCollectionInfo_getDescription(nint thisHandle, nint* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = false, EntryPoint = "CoreRT_OGCFeatureCollectionInfo_getExtent", ExactSpelling = true)]
		private static extern unsafe nint CoreRT_OGCFeatureCollectionInfo_getExtent(nint thisHandle, nint* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = false, EntryPoint = "CoreRT_OGCFeatureCollectionInfo_getInstanceId", ExactSpelling = true)]
		private static extern unsafe long CoreRT_OGCFeatureCollectionInfo_getInstanceId(nint thisHandle, nint* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = false, EntryPoint = "CoreRT_OGCFeatureCollectionInfo_getTitle", ExactSpelling = true)]
		private static extern unsafe CoreInteropString CoreRT_OGCFeatureCollectionInfo_getTitle(nint thisHandle, nint* outErrorHandle);

		/// <summary>
		/// A zero handle skips RegisterInstance's native call, which leaves InstanceId at 0 and the
		/// wrapper unregistered.
		/// </summary>
		private CoreOGCFeatureCollectionInfo(nint handle)
			:
			base(handle)
		{
			this.RegisterInstance(handle);
		}

		/// <summary>
		/// Used when the caller already read the instance id, which avoids a second native call for
		/// it.
		/// </summary>
		private CoreOGCFeatureCollectionInfo(nint handle, long instanceId)
			:
			base(handle)
		{
			this.InstanceId = instanceId;
			_referenceTable.RegisterInstance(this);
		}

		internal void SetInstanceOwner(ICoreInstanceOwner reference)
		{
			if (reference is null)
			{
				throw new ArgumentNullException(nameof(reference));
			}

			// The lock makes the check and the assignment atomic with respect to
			// CreateNewInstanceOwner, which locks the same object.
			lock (this)
			{
				// An owner whose target has been collected counts as absent, so a new owner may
				// replace it.
				if (_instanceOwner?.Target != null)
				{
					throw new System.InvalidOperationException("Object instance is already owned.");
				}

				_instanceOwner = new WeakReference(reference);
			}
		}

		internal T CreateInstanceOwner<T>(Func<CoreOGCFeatureCollectionInfo, T> createMethod)
			where T : class, ICoreInstanceOwner
		{
			// Fast path without a lock. If there is no live owner of type T, the locked path runs.
			// That includes a live owner of another type, which the factory result then replaces.
			return _instanceOwner?.Target as T ?? this.CreateNewInstanceOwner(createMethod);
		}

		private T CreateNewInstanceOwner<T>(Func<CoreOGCFeatureCollectionInfo, T> createMethod)
			where T : class, ICoreInstanceOwner
		{
			lock (this)
			{
				// Checks again under the lock, because another thread may have set an owner
				// between the unlocked check and this point.
				T? referenceObj = _instanceOwner?.Target as T;
				if (referenceObj is not null)
				{
					return referenceObj;
				}

				T? createdObj = createMethod(this);
				if (createdObj is null)
				{
					// A factory that returns null is rejected, so _instanceOwner never points at
					// null from this path.
					throw new System.ArgumentException(nameof(createMethod));
				}

				_instanceOwner = new WeakReference(createdObj);
				return createdObj;
			}
		}

		/// <summary>
		/// Returns the wrapper already registered for instanceId, or null so the caller builds a
		/// new one.
		/// </summary>
		private unsafe static CoreOGCFeatureCollectionInfo? FromReferenceTable(nint handle, long instanceId)
		{
			CoreOGCFeatureCollectionInfo? refData = _referenceTable.GetInstance(instanceId);
			if (refData != null)
			{
				// When preexisting wrapper object matching the instance is found, it is necessary
				// to clean up the duplicate handle that has just been passed from native code.
				nint errorHandle;
        		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OGCFeatureCollectionInfo_destroy", handle);
				CoreRT_OGCFeatureCollectionInfo_destroy(handle, &errorHandle);
				InteropTrace.Log.HandleDestroyed(callId, handle);
				// Errors from destroying the extra handle are checked only after it is logged as
				// destroyed. The existing wrapper is returned only if the check does not throw.
				Interop.CheckError(errorHandle, true, default(GCHandle));
				return refData;
			}

			return null;
		}

		internal static T? FromInstanceId<T>(long instanceId)
			where T : class, ICoreInstanceOwner
		{
			CoreOGCFeatureCollectionInfo? item = _referenceTable.GetInstance(instanceId);
			// Yields null if no wrapper is registered for the id, if the wrapper has no owner, if
			// the owner was collected, or if the owner is not a T.
			return item?._instanceOwner?.Target as T;
		}

		private void RegisterInstance(nint handle)
		{
			if (handle != nint.Zero)
			{
				this.InstanceId = GetCoreInstanceId(handle);
				_referenceTable.RegisterInstance(this);
			}
		}

		/// <summary>
		/// Reads the instance id that identifies the native object behind a handle. Two handles to
		/// one object give the same id, which is how duplicates are found.
		/// </summary>
		private unsafe static long GetCoreInstanceId(nint handle)
		{
			nint errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OGCFeatureCollectionInfo_getInstanceId", handle);
				long val = CoreRT_OGCFeatureCollectionInfo_getInstanceId(handle, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, nint.Zero, errorHandle);
			Interop.CheckError(errorHandle, true, default(GCHandle));
			return val;
		}

		protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
		{
			// A zero handle means the object was never created or is already destroyed. Reporting
			// no error here makes a repeated destroy do nothing.
			if (this.Handle == nint.Zero)
			{
				*errorInfoHandle = nint.Zero;
				return;
			}

			lock (this)
			{
				this._instanceOwner = null;
			}
			// After this line, lookups by this id no longer return this wrapper.
			_referenceTable.UnregisterInstance(this.InstanceId);

			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OGCFeatureCollectionInfo_destroy", this.Handle);
				CoreRT_OGCFeatureCollectionInfo_destroy(this, errorInfoHandle);
			InteropTrace.Log.HandleDestroyed(callId, this.Handle);
			// Zeroing the handle makes the guard at the top of the method apply to any later call.
			this.SetHandle(nint.Zero);
		}

		protected override void DisposeCallbacks()
		{
		}

		internal static CoreOGCFeatureCollectionInfo? PrivateCreateFromHandle(nint handle)
		{
			CoreOGCFeatureCollectionInfo? publicAPIObject = null;
			if (handle != nint.Zero)
			{
				long instanceId = GetCoreInstanceId(handle);

				// For example, if two native calls return different handles for instance 42, the
				// second call gets back the first wrapper and its own handle is destroyed.
				publicAPIObject = FromReferenceTable(handle, instanceId) ?? new CoreOGCFeatureCollectionInfo(handle, instanceId);
			}

			return publicAPIObject;
		}

		/// <summary>
		/// Skips the table lookup and always builds a new wrapper, which that constructor registers
		/// under the given id.
		/// </summary>
		internal static CoreOGCFeatureCollectionInfo PrivateCreateFromHandleInternal_CoreOGCFeatureCollectionInfo(nint handle, long instanceId)
		{
			return new CoreOGCFeatureCollectionInfo(handle, instanceId);
		}

		/// <summary>See <see cref="ArcGISRuntime.CoreOGCFeatureCollectionInfo" />.</summary>
		public unsafe string CollectionId
		{
			get
			{
				nint errorHandle;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OGCFeatureCollectionInfo_getCollectionId", this.Handle);
				var val = 
				CoreRT_OGCFeatureCollectionInfo_getCollectionId(this, &errorHandle)
				.ConvertString()
				;
				InteropTrace.Log.EndNativeCall(callId, nint.Zero, errorHandle);
				// Keeps the wrapper reachable until the native call has returned, so the collector
				// cannot reclaim it while its handle is in use.
				GC.KeepAlive(this);
				Interop.CheckError(errorHandle, true, default(GCHandle));
				return val;
			}
		}

		/// <summary>See <see cref="ArcGISRuntime.CoreOGCFeatureCollectionInfo" />.</summary>
		public unsafe string? Description
		{
			get
			{
				nint errorHandle;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OGCFeatureCollectionInfo_getDescription", this.Handle);
				var val = 
				CoreRT_OGCFeatureCollectionInfo_getDescription(this, &errorHandle)
				.ConvertString()
				;
				InteropTrace.Log.EndNativeCall(callId, nint.Zero, errorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(errorHandle, true, default(GCHandle));
				return val;
			}
		}

		/// <summary>See <see cref="ArcGISRuntime.CoreOGCFeatureCollectionInfo" />.</summary>
		public unsafe CoreEnvelope Extent
		{
			get
			{
				nint errorHandle;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OGCFeatureCollectionInfo_getExtent", this.Handle);
				nint val =
				CoreRT_OGCFeatureCollectionInfo_getExtent(this, &errorHandle)
				;
				InteropTrace.Log.EndNativeCall(callId, val, errorHandle);
				// The extent wrapper is built from the returned handle before the error check, so
				// a zero handle yields null here.
				var createdFromHandle = CoreEnvelope.PrivateCreateFromHandle(val);
				GC.KeepAlive(this);
				Interop.CheckError(errorHandle, true, default(GCHandle));
				return createdFromHandle;
			}
		}

		/// <summary>See <see cref="ArcGISRuntime.CoreOGCFeatureCollectionInfo" />.</summary>
		public long InstanceId
		{
			// Set only during construction. It stays 0 when the wrapper was built from a zero
			// handle.
			get;
			private set;
		}

		/// <summary>See <see cref="ArcGISRuntime.CoreOGCFeatureCollectionInfo" />.</summary>
		public unsafe string? Title
		{
			get
			{
				nint errorHandle;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OGCFeatureCollectionInfo_getTitle", this.Handle);
				var val = 
				CoreRT_OGCFeatureCollectionInfo_getTitle(this, &errorHandle)
				.ConvertString()
				;
				InteropTrace.Log.EndNativeCall(callId, nint.Zero, errorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(errorHandle, true, default(GCHandle));
				return val;
			}
		}
	}
}
#pragma warning restore CA1711, SA1300
