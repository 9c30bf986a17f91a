/*
 * Wraps a native service feature table so managed code can reach it: each constructor, property
 * accessor and method calls one native export through P/Invoke. Each call passes the wrapper's
 * handle and the address of an error handle that the native side fills in. Each call is bracketed
 * by InteropTrace begin and end logging and finished by Interop.CheckError. Public constructors
 * start the base with a zero handle, create the native object, store its handle with SetHandle and
 * then register it with the global pool, while PrivateCreateFromHandle wraps a handle obtained
 * elsewhere, reusing an existing wrapper when one is found. Asynchronous operations return a
 * CoreTask and pin this wrapper with a GCHandle until that task raises Completed.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
	/// <summary>
	/// Sealed wrapper; its ICoreAPIKeyResource side is served by the APIKey property, which reads
	/// and writes the key on the native object, since the class keeps no managed fields of its own.
	/// </summary>
	internal sealed class CoreServiceFeatureTable : CoreArcGISFeatureTable, ICoreAPIKeyResource
	{
		#region Native Imports

		/// <summary>
		/// Every import binds by its exact export name (ExactSpelling stops the runtime from also
		/// trying A or W suffixed names) and ends with an IntPtr* through which native code reports
		/// an error handle; the callers below treat a non-zero value there as failure.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		[Obsolete("200.5.0 This API is no longer available and there is no replacement.")]
		private static extern unsafe IntPtr CoreRT_ServiceFeatureTable_create(
				IntPtr* outErrorHandle);

		/// <summary>
		/// Takes two raw handles, so callers must keep the source table and relationship info alive
		/// until this returns, which the constructor does with GC.KeepAlive.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_ServiceFeatureTable_createFromTable(
				IntPtr table,
				IntPtr relationshipInfo,
				IntPtr* outErrorHandle);

		/// <summary>
		/// LPUTF8Str marshals the managed string as a null-terminated UTF-8 buffer for the duration
		/// of the call, so non-ASCII characters in a URI reach native code in that encoding.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_ServiceFeatureTable_createFromURI(
				[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string uri,
				IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_ServiceFeatureTable_createWithFeatureLayerItem(
				IntPtr item,
				IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_ServiceFeatureTable_createWithItem(
				IntPtr item,
				long layerId,
				IntPtr* outErrorHandle);

		/// <summary>
		/// Text-returning getters hand back a CoreInteropString rather than a managed string; each
		/// property wrapper converts it with Interop.ConvertString before returning.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		private static extern unsafe CoreInteropString CoreRT_ServiceFeatureTable_getAPIKey(
				IntPtr thisHandle,
				IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		private static extern unsafe void CoreRT_ServiceFeatureTable_setAPIKey(
				IntPtr thisHandle,
				[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value,
				IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		private static extern unsafe CoreInteropString CoreRT_ServiceFeatureTable_getURI(
				IntPtr thisHandle,
				IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		private static extern unsafe void CoreRT_ServiceFeatureTable_setURI(
				IntPtr thisHandle,
				[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value,
				IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		private static extern unsafe double CoreRT_ServiceFeatureTable_getBufferFactor(
				IntPtr thisHandle,
				IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		private static extern unsafe void CoreRT_ServiceFeatureTable_setBufferFactor(
				IntPtr thisHandle,
				double value,
				IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		private static extern unsafe CoreInteropString CoreRT_ServiceFeatureTable_getDefinitionExpression(
				IntPtr thisHandle,
				IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		private static extern unsafe void CoreRT_ServiceFeatureTable_setDefinitionExpression(
				IntPtr thisHandle,
				[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value,
				IntPtr* outErrorHandle);

		/// <summary>
		/// The enum crosses the boundary as its underlying integer value; no range check is made on
		/// either side of this declaration.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		private static extern unsafe CoreFeatureRequestMode CoreRT_ServiceFeatureTable_getFeatureRequestMode(
				IntPtr thisHandle,
				IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		private static extern unsafe void CoreRT_ServiceFeatureTable_setFeatureRequestMode(
				IntPtr thisHandle,
				CoreFeatureRequestMode value,
				IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		private static extern unsafe CoreInteropString CoreRT_ServiceFeatureTable_getGeodatabaseVersion(
				IntPtr thisHandle,
				IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		private static extern unsafe void CoreRT_ServiceFeatureTable_setGeodatabaseVersion(
				IntPtr thisHandle,
				[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value,
				IntPtr* outErrorHandle);

		/// <summary>
		/// Object-valued getters and the asynchronous operations return raw handles, which the
		/// wrappers turn into managed objects through the matching type's PrivateCreateFromHandle.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_ServiceFeatureTable_getItem(
				IntPtr thisHandle,
				IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_ServiceFeatureTable_getServiceGeodatabase(
				IntPtr thisHandle,
				IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_ServiceFeatureTable_applyEdits(
				IntPtr thisHandle,
				IntPtr* outErrorHandle);

		/// <summary>
		/// UnmanagedType.U1 marshals the bool as a single byte holding 0 or 1 instead of the
		/// default four-byte Win32 BOOL, so the native side must expect one byte.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		private static extern unsafe void CoreRT_ServiceFeatureTable_clearCache(
				IntPtr thisHandle,
				[MarshalAs(UnmanagedType.U1)] bool keepLocalEdits,
				IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_ServiceFeatureTable_loadOrRefreshFeatures(
				IntPtr thisHandle,
				IntPtr features,
				IntPtr* outErrorHandle);

		/// <summary>
		/// Mixes two handles, a one-byte bool and the error pointer; the argument order here must
		/// match the native export exactly, as P/Invoke checks nothing beyond the name.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_ServiceFeatureTable_populateFromService(
				IntPtr thisHandle,
				IntPtr parameters,
				[MarshalAs(UnmanagedType.U1)] bool clearCache,
				IntPtr outFields,
				IntPtr* outErrorHandle);

		/// <summary>
		/// queryFeatureFields travels by value as an enum, alongside the raw handle of the query
		/// parameters.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_ServiceFeatureTable_queryFeaturesWithFieldOptions(
				IntPtr thisHandle,
				IntPtr parameters,
				CoreQueryFeatureFields queryFeatureFields,
				IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_ServiceFeatureTable_queryRelatedFeaturesWithFieldOptions(
				IntPtr thisHandle,
				IntPtr feature,
				IntPtr parameters,
				CoreQueryFeatureFields queryFeatureFields,
				IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		private static extern unsafe void CoreRT_ServiceFeatureTable_setUsername(
				IntPtr thisHandle,
				[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string username,
				IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_ServiceFeatureTable_undoLocalEdits(
				IntPtr thisHandle,
				IntPtr* outErrorHandle);

		#endregion // Native Imports

		#region Constructors

		/// <summary>
		/// Hands the handle straight to the base; the public constructors call this with
		/// IntPtr.Zero and set the real handle only after the native create call returns.
		/// </summary>
		private CoreServiceFeatureTable(IntPtr handle) : base(handle)
		{
		}

		/// <summary>
		/// Used when the native instance id is already known, so the base receives both handle and
		/// id at once.
		/// </summary>
		private CoreServiceFeatureTable(IntPtr handle, long instanceId) : base(handle, instanceId)
		{
		}

		/// <summary>
		/// Turns a raw native handle into a managed wrapper, preferring an existing wrapper found
		/// in the reference table for the same instance id over creating a new one.
		/// </summary>
		internal static CoreServiceFeatureTable PrivateCreateFromHandle(IntPtr handle)
		{
			CoreServiceFeatureTable obj = null;

			// A zero handle skips all lookup and the method returns null.
			if (handle != IntPtr.Zero)
			{
				// The instance id is read from the native object and is the key for the reference
				// table lookup.
				long cInstanceId = CoreFeatureTable.GetCoreInstanceId(handle);

				// The as cast yields null both when nothing is registered under the id and when
				// the registered object is a different wrapper type.
				obj = CoreFeatureTable.FromReferenceTable(handle, cInstanceId) as CoreServiceFeatureTable;

				if (obj == null)
				{
					// With no usable existing wrapper, a new one is built from the handle and the
					// id just read.
					obj = new CoreServiceFeatureTable(handle, cInstanceId);
				}
			}

			return obj;
		}

		/// <summary>
		/// Unlike PrivateCreateFromHandle this always allocates a new wrapper and does no reference
		/// table lookup.
		/// </summary>
		internal static CoreServiceFeatureTable PrivateCreateFromHandleInternal_CoreServiceFeatureTable(IntPtr handle, long instanceId)
		{
			return new CoreServiceFeatureTable(handle, instanceId);
		}

		/// <summary>
		/// Marked obsolete with no replacement; it still creates a native table with no arguments
		/// besides the error pointer.
		/// </summary>
		[Obsolete("200.5.0 This API is no longer available and there is no replacement.")]
		public CoreServiceFeatureTable() : this(IntPtr.Zero)
		{
			unsafe
			{
				IntPtr outErrorHandle_native;
				// IntPtr.Zero is logged as the object handle because no native object exists until
				// the create call returns.
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceFeatureTable_create", IntPtr.Zero);
				var __result = CoreRT_ServiceFeatureTable_create(&outErrorHandle_native);
				InteropTrace.Log.EndNativeCall(callId, __result, outErrorHandle_native);
				// The handle is stored before the error check so that the Dispose call below acts
				// on whatever the create call returned.
				SetHandle(__result);

				// A non-zero error handle means the create failed, so the partly built wrapper is
				// disposed before the error is reported.
				if (outErrorHandle_native != IntPtr.Zero)
				{
					Dispose();
				}

				// CheckError runs after Dispose; RegisterInstance below is reached only once this
				// call returns.
				Interop.CheckError(outErrorHandle_native, throwOnFailure: true);

				// Register this with global pool.
				RegisterInstance(__result);
			}
		}

		/// <summary>
		/// Builds a table from another service feature table plus relationship info; both are
		/// passed as raw handles via their explicit IntPtr conversions.
		/// </summary>
		public CoreServiceFeatureTable(CoreServiceFeatureTable table, CoreRelationshipInfo relationshipInfo) : this(IntPtr.Zero)
		{
			unsafe
			{
				IntPtr outErrorHandle_native;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceFeatureTable_createFromTable", IntPtr.Zero);
				var __result = CoreRT_ServiceFeatureTable_createFromTable((IntPtr)table, (IntPtr)relationshipInfo, &outErrorHandle_native);
				InteropTrace.Log.EndNativeCall(callId, __result, outErrorHandle_native);
                            // Both arguments are kept reachable until after the native call, so
                            // neither wrapper can be finalized while native code still reads its
                            // handle.
                            GC.KeepAlive(table);
                            GC.KeepAlive(relationshipInfo);
				SetHandle(__result);

				if (outErrorHandle_native != IntPtr.Zero)
				{
					Dispose();
				}

				Interop.CheckError(outErrorHandle_native, throwOnFailure: true);

				// Register this with global pool.
				RegisterInstance(__result);
			}
		}

		/// <summary>
		/// The URI goes through Interop.PassStringToCore before being marshalled as UTF-8.
		/// </summary>
		public CoreServiceFeatureTable(string uri) : this(IntPtr.Zero)
		{
			unsafe
			{
				IntPtr outErrorHandle_native;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceFeatureTable_createFromURI", IntPtr.Zero);
				var __result = CoreRT_ServiceFeatureTable_createFromURI(Interop.PassStringToCore(uri), &outErrorHandle_native);
				InteropTrace.Log.EndNativeCall(callId, __result, outErrorHandle_native);
				SetHandle(__result);

				if (outErrorHandle_native != IntPtr.Zero)
				{
					Dispose();
				}

				Interop.CheckError(outErrorHandle_native, throwOnFailure: true);

				// Register this with global pool.
				RegisterInstance(__result);
			}
		}

		/// <summary>
		/// Creates from a single item; the layer-id overload below targets one layer of an item.
		/// </summary>
		public CoreServiceFeatureTable(CoreItem item) : this(IntPtr.Zero)
		{
			unsafe
			{
				IntPtr outErrorHandle_native;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceFeatureTable_createWithFeatureLayerItem", IntPtr.Zero);
				var __result = CoreRT_ServiceFeatureTable_createWithFeatureLayerItem((IntPtr)item, &outErrorHandle_native);
				InteropTrace.Log.EndNativeCall(callId, __result, outErrorHandle_native);
                            // Keeps the item wrapper alive past the native call that used its raw
                            // handle.
                            GC.KeepAlive(item);
				SetHandle(__result);

				if (outErrorHandle_native != IntPtr.Zero)
				{
					Dispose();
				}

				Interop.CheckError(outErrorHandle_native, throwOnFailure: true);

				// Register this with global pool.
				RegisterInstance(__result);
			}
		}

		public CoreServiceFeatureTable(CoreItem item, long layerId) : this(IntPtr.Zero)
		{
			unsafe
			{
				IntPtr outErrorHandle_native;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceFeatureTable_createWithItem", IntPtr.Zero);
				// layerId is forwarded unchanged as a 64-bit value; no range check is made here.
				var __result = CoreRT_ServiceFeatureTable_createWithItem((IntPtr)item, layerId, &outErrorHandle_native);
				InteropTrace.Log.EndNativeCall(callId, __result, outErrorHandle_native);
                            GC.KeepAlive(item);
				SetHandle(__result);

				if (outErrorHandle_native != IntPtr.Zero)
				{
					Dispose();
				}

				Interop.CheckError(outErrorHandle_native, throwOnFailure: true);

				// Register this with global pool.
				RegisterInstance(__result);
			}
		}

		#endregion // Constructors

		#region Properties

		/// <summary>
		/// Each access is a native round trip; no value is cached on the managed side.
		/// </summary>
		public string APIKey
		{
			get
			{
				unsafe
                            {
					IntPtr outErrorHandle_native;
					var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceFeatureTable_getAPIKey", Handle);
					// The native string is converted to a managed one before the trace end and
					// error check, so __result is already a managed string here.
					var __result = Interop.ConvertString(CoreRT_ServiceFeatureTable_getAPIKey((IntPtr)this, &outErrorHandle_native));
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle_native);
                                // Without this, the wrapper could become unreachable right after
                                // (IntPtr)this is taken and be finalized while native code still
                                // used the handle.
                                GC.KeepAlive(this);
					// The value is returned only after CheckError returns, so a reported error
					// never yields a half-valid string.
					Interop.CheckError(outErrorHandle_native, throwOnFailure: true);
					return __result;
                            }
			}
			set
			{
				unsafe
                            {
					IntPtr outErrorHandle_native;
					var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceFeatureTable_setAPIKey", Handle);
					// The new key is passed through Interop.PassStringToCore and then marshalled
					// as UTF-8.
					CoreRT_ServiceFeatureTable_setAPIKey((IntPtr)this, Interop.PassStringToCore(value), &outErrorHandle_native);
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle_native);
                                GC.KeepAlive(this);
					Interop.CheckError(outErrorHandle_native, throwOnFailure: true);
                            }
			}
		}

		public string URI
		{
			get
			{
				unsafe
                            {
					IntPtr outErrorHandle_native;
					var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceFeatureTable_getURI", Handle);
					var __result = Interop.ConvertString(CoreRT_ServiceFeatureTable_getURI((IntPtr)this, &outErrorHandle_native));
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle_native);
                                GC.KeepAlive(this);
					Interop.CheckError(outErrorHandle_native, throwOnFailure: true);
					return __result;
                            }
			}
			// Only the setter is obsolete; reading the URI is still supported.
			[Obsolete("200.5.0 This API is no longer available and there is no replacement.")]
			set
			{
				unsafe
                            {
					IntPtr outErrorHandle_native;
					var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceFeatureTable_setURI", Handle);
					CoreRT_ServiceFeatureTable_setURI((IntPtr)this, Interop.PassStringToCore(value), &outErrorHandle_native);
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle_native);
                                GC.KeepAlive(this);
					Interop.CheckError(outErrorHandle_native, throwOnFailure: true);
                            }
			}
		}

		/// <summary>
		/// Any double, including negative values or NaN, is forwarded as is; validation, if any,
		/// happens natively.
		/// </summary>
		public double BufferFactor
		{
			get
			{
				unsafe
                            {
					IntPtr outErrorHandle_native;
					var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceFeatureTable_getBufferFactor", Handle);
					// Plain doubles need no conversion, unlike the string getters.
					double __result = CoreRT_ServiceFeatureTable_getBufferFactor((IntPtr)this, &outErrorHandle_native);
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle_native);
                                GC.KeepAlive(this);
					Interop.CheckError(outErrorHandle_native, throwOnFailure: true);
					return __result;
                            }
			}
			set
			{
				unsafe
                            {
					IntPtr outErrorHandle_native;
					var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceFeatureTable_setBufferFactor", Handle);
					CoreRT_ServiceFeatureTable_setBufferFactor((IntPtr)this, value, &outErrorHandle_native);
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle_native);
                                GC.KeepAlive(this);
					Interop.CheckError(outErrorHandle_native, throwOnFailure: true);
                            }
			}
		}

		/// <summary>
		/// The expression is kept as text and sent unparsed; the managed side does not check its
		/// syntax.
		/// </summary>
		public string DefinitionExpression
		{
			get
			{
				unsafe
                            {
					IntPtr outErrorHandle_native;
					var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceFeatureTable_getDefinitionExpression", Handle);
					var __result = Interop.ConvertString(CoreRT_ServiceFeatureTable_getDefinitionExpression((IntPtr)this, &outErrorHandle_native));
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle_native);
                                GC.KeepAlive(this);
					Interop.CheckError(outErrorHandle_native, throwOnFailure: true);
					return __result;
                            }
			}
			set
			{
				unsafe
                            {
					IntPtr outErrorHandle_native;
					var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceFeatureTable_setDefinitionExpression", Handle);
					CoreRT_ServiceFeatureTable_setDefinitionExpression((IntPtr)this, Interop.PassStringToCore(value), &outErrorHandle_native);
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle_native);
                                GC.KeepAlive(this);
					Interop.CheckError(outErrorHandle_native, throwOnFailure: true);
                            }
			}
		}

		/// <summary>
		/// Reads and writes the request mode enum directly; values outside the defined members are
		/// not rejected here.
		/// </summary>
		public CoreFeatureRequestMode FeatureRequestMode
		{
			get
			{
				unsafe
                            {
					IntPtr outErrorHandle_native;
					var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceFeatureTable_getFeatureRequestMode", Handle);
					CoreFeatureRequestMode __result = CoreRT_ServiceFeatureTable_getFeatureRequestMode((IntPtr)this, &outErrorHandle_native);
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle_native);
                                GC.KeepAlive(this);
					Interop.CheckError(outErrorHandle_native, throwOnFailure: true);
					return __result;
                            }
			}
			set
			{
				unsafe
                            {
					IntPtr outErrorHandle_native;
					var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceFeatureTable_setFeatureRequestMode", Handle);
					CoreRT_ServiceFeatureTable_setFeatureRequestMode((IntPtr)this, value, &outErrorHandle_native);
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle_native);
                                GC.KeepAlive(this);
					Interop.CheckError(outErrorHandle_native, throwOnFailure: true);
                            }
			}
		}

		/// <summary>
		/// Same get and set pattern as the other string properties, with UTF-8 marshalling on set.
		/// </summary>
		public string GeodatabaseVersion
		{
			get
			{
				unsafe
                            {
					IntPtr outErrorHandle_native;
					var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceFeatureTable_getGeodatabaseVersion", Handle);
					var __result = Interop.ConvertString(CoreRT_ServiceFeatureTable_getGeodatabaseVersion((IntPtr)this, &outErrorHandle_native));
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle_native);
                                GC.KeepAlive(this);
					Interop.CheckError(outErrorHandle_native, throwOnFailure: true);
					return __result;
                            }
			}
			set
			{
				unsafe
                            {
					IntPtr outErrorHandle_native;
					var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceFeatureTable_setGeodatabaseVersion", Handle);
					CoreRT_ServiceFeatureTable_setGeodatabaseVersion((IntPtr)this, Interop.PassStringToCore(value), &outErrorHandle_native);
					InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle_native);
                                GC.KeepAlive(this);
					Interop.CheckError(outErrorHandle_native, throwOnFailure: true);
                            }
			}
		}

		/// <summary>
		/// Read-only; the native item handle is wrapped through CoreItem.PrivateCreateFromHandle.
		/// </summary>
		public CoreItem Item
		{
			get
			{
				unsafe
                            {
					IntPtr outErrorHandle_native;
					var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceFeatureTable_getItem", Handle);
					var __result__native = CoreRT_ServiceFeatureTable_getItem((IntPtr)this, &outErrorHandle_native);
					// For handle-returning calls the trace end records the returned handle,
					// whereas value getters log IntPtr.Zero.
					InteropTrace.Log.EndNativeCall(callId, __result__native, outErrorHandle_native);
					// The raw handle is wrapped before the error check, so wrapping happens
					// whether or not an error was reported.
					var __result = CoreItem.PrivateCreateFromHandle(__result__native);
                                GC.KeepAlive(this);
					Interop.CheckError(outErrorHandle_native, throwOnFailure: true);
					return __result;
                            }
			}
		}

		/// <summary>
		/// Read-only; wraps the native geodatabase handle through
		/// CoreServiceGeodatabase.PrivateCreateFromHandle.
		/// </summary>
		public CoreServiceGeodatabase ServiceGeodatabase
		{
			get
			{
				unsafe
                            {
					IntPtr outErrorHandle_native;
					var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceFeatureTable_getServiceGeodatabase", Handle);
					var __result__native = CoreRT_ServiceFeatureTable_getServiceGeodatabase((IntPtr)this, &outErrorHandle_native);
					InteropTrace.Log.EndNativeCall(callId, __result__native, outErrorHandle_native);
					var __result = CoreServiceGeodatabase.PrivateCreateFromHandle(__result__native);
                                GC.KeepAlive(this);
					Interop.CheckError(outErrorHandle_native, throwOnFailure: true);
					return __result;
                            }
			}
		}

		#endregion // Properties

		#region Methods

		/// <summary>
		/// Starts a native edit upload and returns its task; the same pinning pattern is used by
		/// the other Async methods.
		/// </summary>
		public CoreTask ApplyEditsAsync()
		{
			unsafe
            {
				EventHandler completedHandler;

				IntPtr outErrorHandle_native;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceFeatureTable_applyEdits", Handle);
				// The GCHandle roots this wrapper so it cannot be collected while the native
				// operation is running, even if the caller drops every reference.
				var thisHandle = GCHandle.Alloc(this);
				var __result = CoreRT_ServiceFeatureTable_applyEdits((IntPtr)this, &outErrorHandle_native);
				InteropTrace.Log.EndNativeCall(callId, __result, outErrorHandle_native);
				// The returned task wrapper can be null, which the branch below handles.
				var result = CoreTask.PrivateCreateFromHandle(__result);

				// With a task, the pin is released when the task completes; with no task, nothing
				// will ever complete, so the handle is freed at once.
				if (result != null)
				{
					// The null assignment makes the variable definitely assigned, which C#
					// requires before the lambda may refer to itself to unsubscribe.
					completedHandler = null;
					completedHandler = (o, e) =>
					{
						// The handler removes itself first so it runs once and the task no longer
						// references the closure.
						result.Completed -= completedHandler;
						// The IsAllocated guard prevents freeing the same GCHandle twice, which
						// would throw.
						if (thisHandle.IsAllocated) thisHandle.Free();
					};
					result.Completed += completedHandler;
				}
				else if (thisHandle.IsAllocated) thisHandle.Free();
            		
				// The GCHandle is also handed to CheckError, so error handling sees the same pin
				// that the completion handler frees.
				Interop.CheckError(outErrorHandle_native, throwOnFailure: true, wrapperHandle: thisHandle);
				return result;
			}
		}

		/// <summary>
		/// Runs synchronously with no task or pin; keepLocalEdits is sent as one byte.
		/// </summary>
		public void ClearCache(bool keepLocalEdits)
		{
			unsafe
                        {
				IntPtr outErrorHandle_native;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceFeatureTable_clearCache", Handle);
				// Clearing happens entirely in native code; no managed state is touched here.
				CoreRT_ServiceFeatureTable_clearCache((IntPtr)this, keepLocalEdits, &outErrorHandle_native);
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle_native);
                            GC.KeepAlive(this);
				Interop.CheckError(outErrorHandle_native, throwOnFailure: true);
                        }
		}

		/// <summary>
		/// Starts an async load or refresh of the features in the given vector.
		/// </summary>
		public CoreTask LoadOrRefreshFeaturesAsync(CoreVector features)
		{
			unsafe
            {
				EventHandler completedHandler;

				IntPtr outErrorHandle_native;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceFeatureTable_loadOrRefreshFeatures", Handle);
				var thisHandle = GCHandle.Alloc(this);
				var __result = CoreRT_ServiceFeatureTable_loadOrRefreshFeatures((IntPtr)this, (IntPtr)features, &outErrorHandle_native);
				InteropTrace.Log.EndNativeCall(callId, __result, outErrorHandle_native);
				var result = CoreTask.PrivateCreateFromHandle(__result);
                        // The vector is kept alive until after the task wrapper is built, covering
                        // the whole native call that used its handle.
                        GC.KeepAlive(features);

				if (result != null)
				{
					completedHandler = null;
					completedHandler = (o, e) =>
					{
						result.Completed -= completedHandler;
						if (thisHandle.IsAllocated) thisHandle.Free();
					};
					result.Completed += completedHandler;
				}
				else if (thisHandle.IsAllocated) thisHandle.Free();
            		
				Interop.CheckError(outErrorHandle_native, throwOnFailure: true, wrapperHandle: thisHandle);
				return result;
			}
		}

		/// <summary>
		/// Starts an async fill from the service using the query parameters, a clear-cache flag and
		/// a vector of output fields.
		/// </summary>
		public CoreTask PopulateFromServiceAsync(CoreQueryParameters parameters, bool clearCache, CoreVector outFields)
		{
			unsafe
            {
				EventHandler completedHandler;

				IntPtr outErrorHandle_native;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceFeatureTable_populateFromService", Handle);
				var thisHandle = GCHandle.Alloc(this);
				var __result = CoreRT_ServiceFeatureTable_populateFromService((IntPtr)this, (IntPtr)parameters, clearCache, (IntPtr)outFields, &outErrorHandle_native);
				InteropTrace.Log.EndNativeCall(callId, __result, outErrorHandle_native);
				var result = CoreTask.PrivateCreateFromHandle(__result);
                        // Both handle arguments are kept reachable through the native call; the
                        // bool needs no such care.
                        GC.KeepAlive(parameters);
                        GC.KeepAlive(outFields);

				if (result != null)
				{
					completedHandler = null;
					completedHandler = (o, e) =>
					{
						result.Completed -= completedHandler;
						if (thisHandle.IsAllocated) thisHandle.Free();
					};
					result.Completed += completedHandler;
				}
				else if (thisHandle.IsAllocated) thisHandle.Free();
            		
				Interop.CheckError(outErrorHandle_native, throwOnFailure: true, wrapperHandle: thisHandle);
				return result;
			}
		}

		/// <summary>
		/// Starts an async feature query; queryFeatureFields is forwarded by value with the
		/// parameters handle.
		/// </summary>
		public CoreTask QueryFeaturesAsync(CoreQueryParameters parameters, CoreQueryFeatureFields queryFeatureFields)
		{
			unsafe
            {
				EventHandler completedHandler;

				IntPtr outErrorHandle_native;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceFeatureTable_queryFeaturesWithFieldOptions", Handle);
				var thisHandle = GCHandle.Alloc(this);
				var __result = CoreRT_ServiceFeatureTable_queryFeaturesWithFieldOptions((IntPtr)this, (IntPtr)parameters, queryFeatureFields, &outErrorHandle_native);
				InteropTrace.Log.EndNativeCall(callId, __result, outErrorHandle_native);
				var result = CoreTask.PrivateCreateFromHandle(__result);
                        // Only parameters needs keeping alive here, since queryFeatureFields is a
                        // value type.
                        GC.KeepAlive(parameters);

				if (result != null)
				{
					completedHandler = null;
					completedHandler = (o, e) =>
					{
						result.Completed -= completedHandler;
						if (thisHandle.IsAllocated) thisHandle.Free();
					};
					result.Completed += completedHandler;
				}
				else if (thisHandle.IsAllocated) thisHandle.Free();
            		
				Interop.CheckError(outErrorHandle_native, throwOnFailure: true, wrapperHandle: thisHandle);
				return result;
			}
		}

		/// <summary>
		/// Queries features related to one feature, so both the feature and the related-query
		/// parameters cross as raw handles.
		/// </summary>
		public CoreTask QueryRelatedFeaturesAsync(CoreArcGISFeature feature, CoreRelatedQueryParameters parameters, CoreQueryFeatureFields queryFeatureFields)
		{
			unsafe
            {
				EventHandler completedHandler;

				IntPtr outErrorHandle_native;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceFeatureTable_queryRelatedFeaturesWithFieldOptions", Handle);
				var thisHandle = GCHandle.Alloc(this);
				var __result = CoreRT_ServiceFeatureTable_queryRelatedFeaturesWithFieldOptions((IntPtr)this, (IntPtr)feature, (IntPtr)parameters, queryFeatureFields, &outErrorHandle_native);
				InteropTrace.Log.EndNativeCall(callId, __result, outErrorHandle_native);
				var result = CoreTask.PrivateCreateFromHandle(__result);
                        // Both handle arguments stay reachable until after the task is created.
                        GC.KeepAlive(feature);
                        GC.KeepAlive(parameters);

				if (result != null)
				{
					completedHandler = null;
					completedHandler = (o, e) =>
					{
						result.Completed -= completedHandler;
						if (thisHandle.IsAllocated) thisHandle.Free();
					};
					result.Completed += completedHandler;
				}
				else if (thisHandle.IsAllocated) thisHandle.Free();
            		
				Interop.CheckError(outErrorHandle_native, throwOnFailure: true, wrapperHandle: thisHandle);
				return result;
			}
		}

		/// <summary>
		/// Internal and write-only: there is no matching getter, so the username can be set here
		/// but not read back through this class.
		/// </summary>
		internal void SetUsername(string username)
		{
			unsafe
                        {
				IntPtr outErrorHandle_native;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceFeatureTable_setUsername", Handle);
				// The username is passed through Interop.PassStringToCore and sent as UTF-8.
				CoreRT_ServiceFeatureTable_setUsername((IntPtr)this, Interop.PassStringToCore(username), &outErrorHandle_native);
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle_native);
                            GC.KeepAlive(this);
				Interop.CheckError(outErrorHandle_native, throwOnFailure: true);
                        }
		}

		/// <summary>
		/// Starts an async undo of local edits; the returned task controls when the pin on this
		/// wrapper is freed.
		/// </summary>
		public CoreTask UndoLocalEditsAsync()
		{
			unsafe
            {
				EventHandler completedHandler;

				IntPtr outErrorHandle_native;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceFeatureTable_undoLocalEdits", Handle);
				var thisHandle = GCHandle.Alloc(this);
				var __result = CoreRT_ServiceFeatureTable_undoLocalEdits((IntPtr)this, &outErrorHandle_native);
				InteropTrace.Log.EndNativeCall(callId, __result, outErrorHandle_native);
				var result = CoreTask.PrivateCreateFromHandle(__result);

				if (result != null)
				{
					completedHandler = null;
					completedHandler = (o, e) =>
					{
						result.Completed -= completedHandler;
						if (thisHandle.IsAllocated) thisHandle.Free();
					};
					result.Completed += completedHandler;
				}
				else if (thisHandle.IsAllocated) thisHandle.Free();
            		
				// Any reported error is checked only after the completion handler is attached or
				// the pin freed, so the GCHandle is accounted for in both cases.
				Interop.CheckError(outErrorHandle_native, throwOnFailure: true, wrapperHandle: thisHandle);
				return result;
			}
		}

		#endregion // Methods
	}
} // RuntimeCoreNet.GeneratedWrappers
