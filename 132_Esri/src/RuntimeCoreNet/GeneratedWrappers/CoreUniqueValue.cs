/*
 * Wraps a native unique-value object behind a managed handle and keeps one managed wrapper per
 * native instance. Handles that come back from the native library pass through
 * PrivateCreateFromHandle, which looks up the object's instance id in a static reference table. If
 * a wrapper for that id already exists, the duplicate handle is destroyed and the existing wrapper
 * is returned. Each property and method makes one traced native call, keeps the managed arguments
 * alive until the call returns, and then turns any native error into an exception through
 * Interop.CheckError. A weakly held owner object can be attached to each wrapper and found again
 * later by instance id.
 */
using System;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
	// UniqueValue
	internal sealed partial class CoreUniqueValue : CoreWrapperBase, ICoreInstanceId, ICoreJSONSerializable
	{
		/// <summary>
		/// Weak reference to the owning higher-level object, so the wrapper does not keep its owner
		/// alive. It is set through SetInstanceOwner or CreateNewInstanceOwner, always under
		/// lock(this), and cleared when the native handle is destroyed.
		/// </summary>
		private WeakReference _instanceOwner;

		/// <summary>
		/// Each native entry point takes a pointer to an error slot as its last argument. Every
		/// caller reads that slot afterwards and passes it to Interop.CheckError.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UniqueValue_clone", ExactSpelling = true), System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static unsafe extern System.IntPtr CoreRT_UniqueValue_clone(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UniqueValue_create", ExactSpelling = true), System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static unsafe extern System.IntPtr CoreRT_UniqueValue_create(System.IntPtr* outErrorHandle);

		/// <summary>
		/// Unlike the string-marshalled declarations further down, this variant takes byte
		/// pointers, so the caller supplies already encoded strings.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UniqueValue_createWith", ExactSpelling = true)]
		internal static unsafe extern System.IntPtr NativeCreateWith(byte* __description_native, byte* __label_native, System.IntPtr __symbol_native, System.IntPtr __values_native, System.IntPtr* __outErrorHandle_native);

		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UniqueValue_createWithAlternateSymbols", ExactSpelling = true)]
		internal static unsafe extern System.IntPtr NativeCreateWithAlternateSymbols(byte* __description_native, byte* __label_native, System.IntPtr __symbol_native, System.IntPtr __values_native, System.IntPtr __alternateSymbols_native, System.IntPtr* __outErrorHandle_native);

		/// <summary>
		/// Releases one native handle. It is called both when a wrapper is disposed and when a
		/// duplicate handle for an already-wrapped instance is thrown away.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UniqueValue_destroy", ExactSpelling = true), System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static unsafe extern void CoreRT_UniqueValue_destroy(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UniqueValue_fromJSON", ExactSpelling = true)]
		internal static unsafe extern System.IntPtr NativeFromJSON(byte* __json_native, System.IntPtr* __outErrorHandle_native);

		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UniqueValue_getAlternateSymbols", ExactSpelling = true), System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static unsafe extern System.IntPtr CoreRT_UniqueValue_getAlternateSymbols(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UniqueValue_getDescription", ExactSpelling = true), System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static unsafe extern CoreInteropString CoreRT_UniqueValue_getDescription(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UniqueValue_getHash", ExactSpelling = true), System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static unsafe extern System.Int64 CoreRT_UniqueValue_getHash(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UniqueValue_getInstanceId", ExactSpelling = true), System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static unsafe extern System.Int64 CoreRT_UniqueValue_getInstanceId(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UniqueValue_getLabel", ExactSpelling = true), System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static unsafe extern CoreInteropString CoreRT_UniqueValue_getLabel(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UniqueValue_getSymbol", ExactSpelling = true), System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static unsafe extern System.IntPtr CoreRT_UniqueValue_getSymbol(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UniqueValue_getUnknownJSON", ExactSpelling = true), System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll"), Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
		private static unsafe extern System.IntPtr CoreRT_UniqueValue_getUnknownJSON(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UniqueValue_getUnsupportedJSON", ExactSpelling = true), System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll"), Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
		private static unsafe extern System.IntPtr CoreRT_UniqueValue_getUnsupportedJSON(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UniqueValue_getValues", ExactSpelling = true), System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static unsafe extern System.IntPtr CoreRT_UniqueValue_getValues(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

		/// <summary>
		/// Returns a signed byte, which IsEqual treats as true for any nonzero value.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UniqueValue_isEqual", ExactSpelling = true), System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static unsafe extern System.SByte CoreRT_UniqueValue_isEqual(System.IntPtr thisHandle, System.IntPtr right, System.IntPtr* outErrorHandle);

		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UniqueValue_setAlternateSymbols", ExactSpelling = true), System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static unsafe extern void CoreRT_UniqueValue_setAlternateSymbols(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);

		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UniqueValue_setDescription", ExactSpelling = true)]
		internal static unsafe extern void NativeSetDescription(System.IntPtr __thisHandle_native, byte* __value_native, System.IntPtr* __outErrorHandle_native);

		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UniqueValue_setLabel", ExactSpelling = true)]
		internal static unsafe extern void NativeSetLabel(System.IntPtr __thisHandle_native, byte* __value_native, System.IntPtr* __outErrorHandle_native);

		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UniqueValue_setSymbol", ExactSpelling = true), System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static unsafe extern void CoreRT_UniqueValue_setSymbol(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);

		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UniqueValue_setValues", ExactSpelling = true), System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static unsafe extern void CoreRT_UniqueValue_setValues(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);

		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UniqueValue_toJSON", ExactSpelling = true), System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static unsafe extern CoreInteropString CoreRT_UniqueValue_toJSON(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
		/// <summary>
		/// These declarations marshal managed strings as UTF-8 pointers, and the constructors and
		/// string property setters call them.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true), System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static unsafe extern nint CoreRT_UniqueValue_createWith([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string description, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string label, nint symbol, nint values, nint* outErrorHandle);
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true), System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static unsafe extern nint CoreRT_UniqueValue_createWithAlternateSymbols([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string description, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string label, nint symbol, nint values, nint alternateSymbols, nint* outErrorHandle);
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true), System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static unsafe extern void CoreRT_UniqueValue_setDescription(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* outErrorHandle);
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true), System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static unsafe extern void CoreRT_UniqueValue_setLabel(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* outErrorHandle);
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true), System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static unsafe extern nint CoreRT_UniqueValue_fromJSON([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string json, nint* outErrorHandle);








		/// <summary>
		/// Used by the public constructors with a zero handle. In that case RegisterInstance does
		/// nothing, and each public constructor registers again once it holds the real handle.
		/// </summary>
		private CoreUniqueValue(System.IntPtr handle) : base(handle)
		{
			RegisterInstance(handle);
		}

		/// <summary>
		/// The caller already knows the instance id, so this overload skips the native id query and
		/// registers the wrapper straight away.
		/// </summary>
		private CoreUniqueValue(System.IntPtr handle, System.Int64 instanceId) : base(handle)
		{
			this.InstanceId = instanceId;
			_referenceTable.RegisterInstance(this);
		}

		/// <summary>
		/// Attaches an owner only if no live owner exists. An owner that has been collected counts
		/// as absent and may be replaced, but a live one makes this throw
		/// InvalidOperationException. A null reference throws ArgumentNullException before the lock
		/// is taken.
		/// </summary>
		internal void SetInstanceOwner(ICoreInstanceOwner reference)
		{
			if (reference == null)
			{
				throw new ArgumentNullException(nameof(reference));
			}

			lock (this)
			{
				if (_instanceOwner?.Target != null)
				{
					throw new System.InvalidOperationException("Object instance is already owned.");
				}
				_instanceOwner = new WeakReference(reference);
			}
		}

		/// <summary>
		/// Returns the live owner if it is already of type T. Otherwise it falls through to the
		/// locked path, which creates one. The first read takes no lock, so the common case costs
		/// only a weak-reference lookup.
		/// </summary>
		internal T CreateInstanceOwner<T>(Func<CoreUniqueValue, T> createMethod) where T : class, ICoreInstanceOwner
		{
			var target = _instanceOwner?.Target as T;
			return target ?? CreateNewInstanceOwner(createMethod);
		}

		/// <summary>
		/// Double-checked creation: the owner is read again inside the lock, so two threads racing
		/// here get the same instance. createMethod runs while the lock is held. If it returns
		/// null, ArgumentException is thrown and the previous weak reference is left as it was.
		/// </summary>
		private T CreateNewInstanceOwner<T>(Func<CoreUniqueValue, T> createMethod) where T : class, ICoreInstanceOwner
		{
			lock (this)
			{
				var target = _instanceOwner?.Target as T;
				if (target != null) return target;

				var instance = createMethod(this);
				if (instance == null)
				{
					throw new System.ArgumentException(nameof(createMethod));
				}

				_instanceOwner = new WeakReference(instance);
				return instance;
			}
		}

		/// <summary>
		/// Checks whether a wrapper already exists for this instance id. If so, it destroys the
		/// incoming handle, so the wrapper keeps its own handle and no second handle leaks, then
		/// returns that wrapper. It returns null when the id is not registered.
		/// </summary>
		private static unsafe CoreUniqueValue FromReferenceTable(System.IntPtr handle, long instanceId)
		{
			var instance = _referenceTable.GetInstance(instanceId);
			if (instance != null)
			{
				System.IntPtr nativeErrorInfo;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UniqueValue_destroy", handle);
                CoreRT_UniqueValue_destroy(handle, &nativeErrorInfo); //Destroy the previous handle
                InteropTrace.Log.HandleDestroyed(callId, handle);

				// If destroying the handle reports an error, this throws instead of returning the
				// existing wrapper.
				Interop.CheckError(nativeErrorInfo);

				return instance; //Return the instance already created for this pointer
			}
			return null;
		}

		/// <summary>
		/// Resolves an instance id to its owner. It yields null when no wrapper is registered, when
		/// the owner was collected, or when the owner is not a T.
		/// </summary>
		internal static T FromInstanceId<T>(long instanceId) where T : class, ICoreInstanceOwner
		{
			return _referenceTable.GetInstance(instanceId)?._instanceOwner?.Target as T;
		}

		/// <summary>
		/// A zero handle is skipped, so InstanceId keeps its default and nothing is added to the
		/// table.
		/// </summary>
		private void RegisterInstance(System.IntPtr handle)
		{
			if (handle != System.IntPtr.Zero)
			{
				InstanceId = GetCoreInstanceId(handle);
				_referenceTable.RegisterInstance(this);
			}
		}

		/// <summary>
		/// Queries the native side for the object's identity. Wrappers around different handles
		/// that report the same id are treated as the same object by the reference table.
		/// </summary>
		private static unsafe System.Int64 GetCoreInstanceId(System.IntPtr handle)
		{
            System.IntPtr nativeErrorInfo;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UniqueValue_getInstanceId", handle);
            var result = CoreRT_UniqueValue_getInstanceId(handle, &nativeErrorInfo);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, nativeErrorInfo);

            // Throws before returning if the native call failed, so callers never register a
            // wrapper under an id read from a failed call.
            Interop.CheckError(nativeErrorInfo);

			return result;
		}

		/// <summary>
		/// Clears the owner under the same lock used to set it, removes the id from the shared
		/// table, destroys the native handle, and zeroes Handle, so a second call takes the else
		/// branch.
		/// </summary>
		protected override unsafe void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
		{
			if (Handle != System.IntPtr.Zero)
			{
				lock (this)
				{
					_instanceOwner = null;
				}

				_referenceTable.UnregisterInstance(InstanceId);

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UniqueValue_destroy", Handle);
                // Passes the wrapper itself where the native function takes a handle, relying on
                // its conversion to the underlying handle.
                CoreRT_UniqueValue_destroy(this, errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, Handle);
				SetHandle(System.IntPtr.Zero);
			}
			else
			{
				//no need to destroy the handle
				*errorInfoHandle = System.IntPtr.Zero;
			}
		}

		/// <summary>
		/// This wrapper registers no native callbacks, so there is nothing to release here.
		/// </summary>
		protected override void DisposeCallbacks()
		{
		}

		/// <summary>
		/// Maps a handle returned by the native library to a wrapper. Zero gives null. Otherwise
		/// the instance id decides between reusing a registered wrapper, which releases the new
		/// handle, and creating and registering a new one.
		/// </summary>
		internal static CoreUniqueValue PrivateCreateFromHandle(System.IntPtr handle)
		{
			CoreUniqueValue instance = null;

			if (handle != System.IntPtr.Zero)
			{
				var instanceId = GetCoreInstanceId(handle);
				instance = FromReferenceTable(handle, instanceId) ?? new CoreUniqueValue(handle, instanceId);
			}
			return instance;
		}

		/// <summary>
		/// Always builds a new wrapper with the given id and does no reference-table lookup for an
		/// existing one, so the caller decides whether a wrapper for that id already exists.
		/// </summary>
		internal static CoreUniqueValue PrivateCreateFromHandleInternal_CoreUniqueValue(System.IntPtr handle, long instanceId)
		{
			return new CoreUniqueValue(handle, instanceId);
		}

		/// <summary>
		/// Shared by every instance of this class and keyed by native instance id. It is the basis
		/// for wrapper reuse in FromReferenceTable and for owner lookup in FromInstanceId.
		/// </summary>
		private static ReferenceLookupTable<CoreUniqueValue> _referenceTable = new ReferenceLookupTable<CoreUniqueValue>();

		/// <summary>
		/// Chains to the handle constructor with zero, so nothing is registered until the native
		/// object exists.
		/// </summary>
		public unsafe CoreUniqueValue() : this(IntPtr.Zero)
		{
            System.IntPtr nativeErrorInfo;
            IntPtr handle;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UniqueValue_create", IntPtr.Zero);
            handle = CoreRT_UniqueValue_create(&nativeErrorInfo);
            InteropTrace.Log.EndNativeCall(callId, handle, nativeErrorInfo);

            // The handle is stored before the error check, so Dispose can release a handle the
            // native side returned even when it also reported an error.
            SetHandle(handle);

			if (nativeErrorInfo != System.IntPtr.Zero)
			{
				Dispose();
			}

			// Throws on failure, so RegisterInstance runs only for a successfully created object.
			Interop.CheckError(nativeErrorInfo);

			RegisterInstance(handle);
		}
		/// <summary>
		/// Same sequence as the parameterless constructor, but the native side receives both
		/// strings as UTF-8 along with the symbol and values handles.
		/// </summary>
		public unsafe CoreUniqueValue(string description, string label, CoreSymbol symbol, CoreVector values) : this(IntPtr.Zero)
		{
            System.IntPtr nativeErrorInfo;
            IntPtr handle;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UniqueValue_createWith", IntPtr.Zero);
            handle = CoreRT_UniqueValue_createWith(Interop.PassStringToCore(description), Interop.PassStringToCore(label), symbol, values, &nativeErrorInfo);
            InteropTrace.Log.EndNativeCall(callId, handle, nativeErrorInfo);

            // Keeps the argument wrappers reachable until the native call has returned, so they
            // cannot be finalized and free their handles while the call still uses them.
            GC.KeepAlive(symbol);
			GC.KeepAlive(values);

            SetHandle(handle);

			if (nativeErrorInfo != System.IntPtr.Zero)
			{
				Dispose();
			}

			Interop.CheckError(nativeErrorInfo);

			RegisterInstance(handle);
		}

		/// <summary>
		/// Same as the previous constructor, with the alternate-symbols array handle passed as an
		/// extra argument and kept alive in the same way.
		/// </summary>
		public unsafe CoreUniqueValue(string description, string label, CoreSymbol symbol, CoreVector values, CoreArray alternateSymbols) : this(IntPtr.Zero)
		{
            System.IntPtr nativeErrorInfo;
            IntPtr handle;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UniqueValue_createWithAlternateSymbols", IntPtr.Zero);
            handle = CoreRT_UniqueValue_createWithAlternateSymbols(Interop.PassStringToCore(description), Interop.PassStringToCore(label), symbol, values, alternateSymbols, &nativeErrorInfo);
            InteropTrace.Log.EndNativeCall(callId, handle, nativeErrorInfo);

            GC.KeepAlive(symbol);
			GC.KeepAlive(values);
			GC.KeepAlive(alternateSymbols);

            SetHandle(handle);

			if (nativeErrorInfo != System.IntPtr.Zero)
			{
				Dispose();
			}

			Interop.CheckError(nativeErrorInfo);

			RegisterInstance(handle);
		}


		/// <summary>
		/// The getter wraps the returned handle through CoreVector's own dedup path. A zero handle
		/// gives null.
		/// </summary>
		public unsafe CoreVector AlternateSymbols
		{
			get
			{
                System.IntPtr nativeErrorInfo;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UniqueValue_getAlternateSymbols", Handle);
                var result = CoreRT_UniqueValue_getAlternateSymbols(this, &nativeErrorInfo);
                InteropTrace.Log.EndNativeCall(callId, result, nativeErrorInfo);

                // The result is wrapped before the error check, so a returned handle is owned by a
                // wrapper even if the check below then throws.
                var ret_mg = CoreVector.PrivateCreateFromHandle(result);
				GC.KeepAlive(this);
				Interop.CheckError(nativeErrorInfo);
                return ret_mg;
            }
			set
			{
                System.IntPtr nativeErrorInfo;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UniqueValue_setAlternateSymbols", Handle);
                // The value wrapper is passed as a handle and kept alive past the call. Assigning
                // null depends on that conversion and on the native side.
                CoreRT_UniqueValue_setAlternateSymbols(this, value, &nativeErrorInfo);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, nativeErrorInfo);

                GC.KeepAlive(this);
				GC.KeepAlive(value);
				Interop.CheckError(nativeErrorInfo);
            }
		}


		/// <summary>
		/// The string is read and converted to a managed string in one expression, before the trace
		/// call and the error check.
		/// </summary>
		public unsafe String Description
		{
			get
			{
                System.IntPtr nativeErrorInfo;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UniqueValue_getDescription", Handle);
                var ret_mg = Interop.ConvertString(CoreRT_UniqueValue_getDescription(this, &nativeErrorInfo));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, nativeErrorInfo);

				GC.KeepAlive(this);
				Interop.CheckError(nativeErrorInfo);
                return ret_mg;
            }
			set
			{
                System.IntPtr nativeErrorInfo;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UniqueValue_setDescription", Handle);
                // The managed string is marshalled as UTF-8 through the string-based declaration.
                CoreRT_UniqueValue_setDescription(this, Interop.PassStringToCore(value), &nativeErrorInfo);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, nativeErrorInfo);

                GC.KeepAlive(this);
				Interop.CheckError(nativeErrorInfo);
            }
		}

		/// <summary>
		/// The key in the shared reference table. It stays at its default until a nonzero handle is
		/// registered.
		/// </summary>
		public System.Int64 InstanceId { get; private set; }

		public unsafe String Label
		{
			get
			{
                System.IntPtr nativeErrorInfo;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UniqueValue_getLabel", Handle);
                var ret_mg = Interop.ConvertString(CoreRT_UniqueValue_getLabel(this, &nativeErrorInfo));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, nativeErrorInfo);

				GC.KeepAlive(this);
				Interop.CheckError(nativeErrorInfo);
                return ret_mg;
            }
			set
			{
                System.IntPtr nativeErrorInfo;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UniqueValue_setLabel", Handle);
                CoreRT_UniqueValue_setLabel(this, Interop.PassStringToCore(value), &nativeErrorInfo);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, nativeErrorInfo);

                GC.KeepAlive(this);
				Interop.CheckError(nativeErrorInfo);
            }
		}


		/// <summary>
		/// The getter may return an existing CoreSymbol wrapper when the native side hands back a
		/// handle for a symbol that is already wrapped.
		/// </summary>
		public unsafe CoreSymbol Symbol
		{
			get
			{
                System.IntPtr nativeErrorInfo;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UniqueValue_getSymbol", Handle);
                var result = CoreRT_UniqueValue_getSymbol(this, &nativeErrorInfo);
                InteropTrace.Log.EndNativeCall(callId, result, nativeErrorInfo);

                var ret_mg = CoreSymbol.PrivateCreateFromHandle(result);
				GC.KeepAlive(this);
				Interop.CheckError(nativeErrorInfo);
                return ret_mg;
            }
			set
			{
                System.IntPtr nativeErrorInfo;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UniqueValue_setSymbol", Handle);
                CoreRT_UniqueValue_setSymbol(this, value, &nativeErrorInfo);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, nativeErrorInfo);

                GC.KeepAlive(this);
				GC.KeepAlive(value);
				Interop.CheckError(nativeErrorInfo);
            }
		}


		/// <summary>
		/// Returns a dictionary wrapper for the extra JSON data. The wrapper is created before the
		/// error check, as in the other getters.
		/// </summary>
		[Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
		public unsafe CoreDictionary UnknownJSON
		{
			get
			{
                System.IntPtr nativeErrorInfo;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UniqueValue_getUnknownJSON", Handle);
                var result = CoreRT_UniqueValue_getUnknownJSON(this, &nativeErrorInfo);
                InteropTrace.Log.EndNativeCall(callId, result, nativeErrorInfo);

                var ret_mg = CoreDictionary.PrivateCreateFromHandle(result);
				GC.KeepAlive(this);
				Interop.CheckError(nativeErrorInfo);
                return ret_mg;
            }
		}


		[Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
		public unsafe CoreDictionary UnsupportedJSON
		{
			get
			{
                System.IntPtr nativeErrorInfo;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UniqueValue_getUnsupportedJSON", Handle);
                var result = CoreRT_UniqueValue_getUnsupportedJSON(this, &nativeErrorInfo);
                InteropTrace.Log.EndNativeCall(callId, result, nativeErrorInfo);

                var ret_mg = CoreDictionary.PrivateCreateFromHandle(result);
				GC.KeepAlive(this);
				Interop.CheckError(nativeErrorInfo);
                return ret_mg;
            }
		}


		/// <summary>
		/// Values is a vector handle in both directions. The setter keeps the supplied vector alive
		/// until the native call has returned.
		/// </summary>
		public unsafe CoreVector Values
		{
			get
			{
                System.IntPtr nativeErrorInfo;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UniqueValue_getValues", Handle);
                var result = CoreRT_UniqueValue_getValues(this, &nativeErrorInfo);
                InteropTrace.Log.EndNativeCall(callId, result, nativeErrorInfo);

                var ret_mg = CoreVector.PrivateCreateFromHandle(result);
				GC.KeepAlive(this);
				Interop.CheckError(nativeErrorInfo);
                return ret_mg;
            }
			set
			{
                System.IntPtr nativeErrorInfo;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UniqueValue_setValues", Handle);
                CoreRT_UniqueValue_setValues(this, value, &nativeErrorInfo);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, nativeErrorInfo);

                GC.KeepAlive(this);
				GC.KeepAlive(value);
				Interop.CheckError(nativeErrorInfo);
            }
		}


		/// <summary>
		/// The native clone comes back as a new handle. PrivateCreateFromHandle returns a fresh
		/// wrapper unless the reported instance id is already registered, in which case it returns
		/// that wrapper and releases the handle.
		/// </summary>
		public unsafe CoreUniqueValue Clone()
		{
            System.IntPtr nativeErrorInfo;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UniqueValue_clone", Handle);
            var result = CoreRT_UniqueValue_clone(this, &nativeErrorInfo);
            InteropTrace.Log.EndNativeCall(callId, result, nativeErrorInfo);

            var ret_mg = PrivateCreateFromHandle(result);
			GC.KeepAlive(this);
			Interop.CheckError(nativeErrorInfo);
			return ret_mg;
		}

		/// <summary>
		/// Static, so there is no wrapper to keep alive. A zero result handle gives null from
		/// PrivateCreateFromHandle before CheckError has a chance to throw for the failure.
		/// </summary>
		public static unsafe CoreUniqueValue FromJSON(string json)
		{
            System.IntPtr nativeErrorInfo;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UniqueValue_fromJSON", System.IntPtr.Zero);
            var result = CoreRT_UniqueValue_fromJSON(Interop.PassStringToCore(json), &nativeErrorInfo);
            InteropTrace.Log.EndNativeCall(callId, result, nativeErrorInfo);

            var ret_mg = PrivateCreateFromHandle(result);
			Interop.CheckError(nativeErrorInfo);
            return ret_mg;
        }

		/// <summary>
		/// Returns the native 64-bit hash unchanged. The error is checked only after GC.KeepAlive.
		/// </summary>
		public unsafe System.Int64 GetHash()
		{
            System.IntPtr nativeErrorInfo;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UniqueValue_getHash", Handle);
            var result = CoreRT_UniqueValue_getHash(this, &nativeErrorInfo);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, nativeErrorInfo);

            GC.KeepAlive(this);
			Interop.CheckError(nativeErrorInfo);
			return result;
		}

		/// <summary>
		/// The native function compares the two objects. For example, a returned byte of 1 or -1
		/// gives true, and 0 gives false. right is kept alive for the same reason as this.
		/// </summary>
		public unsafe bool IsEqual(CoreUniqueValue right)
		{
            System.IntPtr nativeErrorInfo;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UniqueValue_isEqual", Handle);
            var result = CoreRT_UniqueValue_isEqual(this, right, &nativeErrorInfo);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, nativeErrorInfo);

            var ret_mg = result != 0;
			GC.KeepAlive(this);
			GC.KeepAlive(right);
			Interop.CheckError(nativeErrorInfo);
            return ret_mg;
        }

		/// <summary>
		/// Serializes the native object to a JSON string. The conversion happens inside the call
		/// expression, and the error check follows.
		/// </summary>
		public unsafe String ToJSON()
		{
            System.IntPtr nativeErrorInfo;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UniqueValue_toJSON", Handle);
            var ret_mg = Interop.ConvertString(CoreRT_UniqueValue_toJSON(this, &nativeErrorInfo));
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, nativeErrorInfo);

			GC.KeepAlive(this);
			Interop.CheckError(nativeErrorInfo);
            return ret_mg;
        }
	}
}
