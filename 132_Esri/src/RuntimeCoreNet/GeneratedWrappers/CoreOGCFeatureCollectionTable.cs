/*
 * Wraps a native OGC feature collection table as a CoreFeatureTable subtype. The native table is
 * created either from a collection info wrapper or from a service URL and a collection id. Both
 * public constructors first chain to a zero-handle constructor. They then create the native
 * object, store its handle, dispose on error, check the error and register the instance id.
 * PrivateCreateFromHandle reuses a wrapper found in the base class's reference table.
 * PopulateFromService starts a native task and keeps this table from being collected until that
 * task raises Completed.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
#pragma warning disable CA1711, SA1300

    /// <summary>Auto-generated internal class: <see cref="CoreOGCFeatureCollectionTable"/>.</summary>
    internal sealed class CoreOGCFeatureCollectionTable : CoreFeatureTable
	{

		[DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = false, EntryPoint = "CoreRT_OGCFeatureCollectionTable_createWithFeatureCollectionInfo", ExactSpelling = true)]
		private static extern unsafe nint CoreRT_OGCFeatureCollectionTable_createWithFeatureCollectionInfo(nint featureCollectionInfo, nint* outErrorHandle);

		/// <summary>
		/// Both strings are marshalled as UTF-8 for the native call.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = false, EntryPoint = "CoreRT_OGCFeatureCollectionTable_createWithURLAndTableName", ExactSpelling = true)]
		internal static extern unsafe nint CoreRT_OGCFeatureCollectionTable_createWithURLAndTableName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string url, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string collectionId, nint* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = false, EntryPoint = "CoreRT_OGCFeatureCollectionTable_getFeatureCollectionInfo", ExactSpelling = true)]
		private static extern unsafe nint CoreRT_OGCFeatureCollectionTable_getFeatureCollectionInfo(nint thisHandle, nint* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = false, EntryPoint = "CoreRT_OGCFeatureCollectionTable_getFeatureRequestMode", ExactSpelling = true)]
		private static extern unsafe CoreFeatureRequestMode CoreRT_OGCFeatureCollectionTable_getFeatureRequestMode(nint thisHandle, nint* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = false, EntryPoint = "CoreRT_OGCFeatureCollectionTable_getURL", ExactSpelling = true)]
		private static extern unsafe CoreInteropString CoreRT_OGCFeatureCollectionTable_getURL(nint thisHandle, nint* outErrorHandle);

		/// <summary>
		/// clearCache crosses as an sbyte, and a missing outFields vector crosses as a zero handle.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = false, EntryPoint = "CoreRT_OGCFeatureCollectionTable_populateFromService", ExactSpelling = true)]
		private static extern unsafe nint CoreRT_OGCFeatureCollectionTable_populateFromService(nint thisHandle, nint parameters, sbyte clearCache, nint outFields, nint* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = false, EntryPoint = "CoreRT_OGCFeatureCollectionTable_populateFromServiceWithQueryLanguage", ExactSpelling = true)]
		internal static extern unsafe nint CoreRT_OGCFeatureCollectionTable_populateFromServiceWithQueryLanguage(nint thisHandle, nint parameters, sbyte clearCache, nint outFields, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string queryLanguage, nint* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = false, EntryPoint = "CoreRT_OGCFeatureCollectionTable_setFeatureRequestMode", ExactSpelling = true)]
		private static extern unsafe void CoreRT_OGCFeatureCollectionTable_setFeatureRequestMode(nint thisHandle, CoreFeatureRequestMode value, nint* outErrorHandle);

		/// <summary>
		/// Called by the public constructors before any native object exists. They set the handle
		/// afterwards.
		/// </summary>
		private CoreOGCFeatureCollectionTable(nint handle)
			:
			base(handle)
		{
		}

		private CoreOGCFeatureCollectionTable(nint handle, long instanceId)
			:
			base(handle, instanceId)
		{
		}

		internal static CoreOGCFeatureCollectionTable? PrivateCreateFromHandle(nint handle)
		{
			CoreOGCFeatureCollectionTable? publicAPIObject = null;
			if (handle != nint.Zero)
			{
				long instanceId = CoreFeatureTable.GetCoreInstanceId(handle);

				// If no wrapper is registered for the id, or the registered one is a different
				// CoreFeatureTable subtype, the as cast yields null and a new wrapper is built.
				publicAPIObject = CoreFeatureTable.FromReferenceTable(handle, instanceId) as CoreOGCFeatureCollectionTable ?? new CoreOGCFeatureCollectionTable(handle, instanceId);
			}

			return publicAPIObject;
		}

		internal static CoreOGCFeatureCollectionTable PrivateCreateFromHandleInternal_CoreOGCFeatureCollectionTable(nint handle, long instanceId)
		{
			return new CoreOGCFeatureCollectionTable(handle, instanceId);
		}

		/// <summary>See <see cref="ArcGISRuntime.CoreOGCFeatureCollectionTable(ArcGISRuntime.CoreOGCFeatureCollectionInfo)" />.</summary>
		public unsafe CoreOGCFeatureCollectionTable(CoreOGCFeatureCollectionInfo featureCollectionInfo)
			:
			this(nint.Zero)
		{
			nint errorHandle;
			// Zero is logged as the handle because the native object does not exist until this
			// call returns.
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OGCFeatureCollectionTable_createWithFeatureCollectionInfo", nint.Zero);
				nint val = 
			CoreRT_OGCFeatureCollectionTable_createWithFeatureCollectionInfo(featureCollectionInfo, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, val, errorHandle);
			// Keeps the info wrapper alive until native code has finished reading its handle.
			GC.KeepAlive(featureCollectionInfo);
			// The handle is stored even on failure, so the Dispose below can release whatever
			// native code returned.
			this.SetHandle(val);
			if (errorHandle != nint.Zero)
			{
				// Disposing before the error check means a failed construction does not leave a
				// live native handle behind when CheckError reports the error.
				this.Dispose();
			}

			Interop.CheckError(errorHandle, true, default(GCHandle));
			// Registration comes last. It runs after the error check and reads the instance id of
			// the new handle.
			this.RegisterInstance(val);
		}

		/// <summary>See <see cref="ArcGISRuntime.CoreOGCFeatureCollectionTable(string, string)" />.</summary>
		public unsafe CoreOGCFeatureCollectionTable(string url, string collectionId)
			:
			this(nint.Zero)
		{
			nint errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OGCFeatureCollectionTable_createWithURLAndTableName", nint.Zero);
				nint val = 
			CoreRT_OGCFeatureCollectionTable_createWithURLAndTableName(url.PassStringToCore(), collectionId.PassStringToCore(), &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, val, errorHandle);
			this.SetHandle(val);
			if (errorHandle != nint.Zero)
			{
				this.Dispose();
			}

			Interop.CheckError(errorHandle, true, default(GCHandle));
			this.RegisterInstance(val);
		}

		/// <summary>See <see cref="ArcGISRuntime.CoreOGCFeatureCollectionTable.URL" />.</summary>
		public unsafe string URL
		{
			get
			{
				nint errorHandle;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OGCFeatureCollectionTable_getURL", this.Handle);
				var val = 
				CoreRT_OGCFeatureCollectionTable_getURL(this, &errorHandle)
				.ConvertString()
				;
				InteropTrace.Log.EndNativeCall(callId, nint.Zero, errorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(errorHandle, true, default(GCHandle));
				return val;
			}
		}

		/// <summary>See <see cref="ArcGISRuntime.CoreOGCFeatureCollectionTable.FeatureCollectionInfo" />.</summary>
		public unsafe CoreOGCFeatureCollectionInfo? FeatureCollectionInfo
		{
			get
			{
				nint errorHandle;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OGCFeatureCollectionTable_getFeatureCollectionInfo", this.Handle);
				nint val =
				CoreRT_OGCFeatureCollectionTable_getFeatureCollectionInfo(this, &errorHandle)
				;
				InteropTrace.Log.EndNativeCall(callId, val, errorHandle);
				// Native code may return a new handle for info that already has a wrapper. In that
				// case the existing wrapper is returned, and a zero handle gives null.
				var createdFromHandle = CoreOGCFeatureCollectionInfo.PrivateCreateFromHandle(val);
				GC.KeepAlive(this);
				Interop.CheckError(errorHandle, true, default(GCHandle));
				return createdFromHandle;
			}
		}

		/// <summary>See <see cref="ArcGISRuntime.CoreOGCFeatureCollectionTable.FeatureRequestMode" />.</summary>
		public unsafe new CoreFeatureRequestMode FeatureRequestMode
		{
			// Declared with new to hide the base property, so reads and writes go to the OGC
			// table's own native accessors.
			get
			{
				nint errorHandle;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OGCFeatureCollectionTable_getFeatureRequestMode", this.Handle);
				var val = 
				CoreRT_OGCFeatureCollectionTable_getFeatureRequestMode(this, &errorHandle)
				;
				InteropTrace.Log.EndNativeCall(callId, nint.Zero, errorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(errorHandle, true, default(GCHandle));
				return val;
			}
			set
			{
				nint errorHandle;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OGCFeatureCollectionTable_setFeatureRequestMode", this.Handle);
				CoreRT_OGCFeatureCollectionTable_setFeatureRequestMode(this, value, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, nint.Zero, errorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(errorHandle, true, default(GCHandle));
			}
		}

		/// <summary>See <see cref="ArcGISRuntime.CoreOGCFeatureCollectionTable.PopulateFromService" />.</summary>
		public unsafe CoreTask PopulateFromService(CoreQueryParameters parameters, bool clearCache, CoreVector? outFields)
		{
			nint errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OGCFeatureCollectionTable_populateFromService", this.Handle);
				// A GCHandle keeps this table reachable while the native task runs. It is freed
				// when the task completes, or at once if no task was created.
				var __thisHandle_handle_obj = GCHandle.Alloc(this);
			// For example, clearCache true crosses as 1, false as 0, and outFields null as a zero
			// handle.
			nint val =
			CoreRT_OGCFeatureCollectionTable_populateFromService(this, parameters, clearCache ? (sbyte)1 : (sbyte)0, outFields is null ? nint.Zero : outFields, &errorHandle)
			;
			InteropTrace.Log.EndNativeCall(callId, val, errorHandle);
			var resultObject = CoreTask.PrivateCreateFromHandle(val);
			GC.KeepAlive(parameters);
			GC.KeepAlive(outFields);
			if (resultObject is not null)
			{
				EventHandler? completedHandler = null;
				// The handler removes itself so it runs once. The IsAllocated check keeps the
				// GCHandle from being freed twice.
				completedHandler = (object? o, EventArgs e) =>
				{
					resultObject.Completed -= completedHandler;
					if (__thisHandle_handle_obj.IsAllocated)
					{
						__thisHandle_handle_obj.Free();
					}
				};

				resultObject.Completed += completedHandler;
			}
			else
			{
				// Without a task no Completed event will fire, so the handle must be freed here or
				// it would never be released.
				if (__thisHandle_handle_obj.IsAllocated)
				{
					__thisHandle_handle_obj.Free();
				}
			}

			Interop.CheckError(errorHandle, true, __thisHandle_handle_obj);
			return resultObject;
		}

		/// <summary>See <see cref="ArcGISRuntime.CoreOGCFeatureCollectionTable.PopulateFromService" />.</summary>
		public unsafe CoreTask PopulateFromService(CoreQueryParameters parameters, bool clearCache, CoreVector? outFields, string queryLanguage)
		{
			nint errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OGCFeatureCollectionTable_populateFromServiceWithQueryLanguage", this.Handle);
				// Same flow as the overload above, with the query language also passed to native
				// code as a UTF-8 string.
				var __thisHandle_handle_obj = GCHandle.Alloc(this);
			nint val =
			CoreRT_OGCFeatureCollectionTable_populateFromServiceWithQueryLanguage(this, parameters, clearCache ? (sbyte)1 : (sbyte)0, outFields is null ? nint.Zero : outFields, queryLanguage.PassStringToCore(), &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, val, errorHandle);
			var resultObject = CoreTask.PrivateCreateFromHandle(val);
			GC.KeepAlive(parameters);
			GC.KeepAlive(outFields);
			if (resultObject is not null)
			{
				// Declared null first so the lambda can refer to itself when unsubscribing.
				EventHandler? completedHandler = null;
				completedHandler = (object? o, EventArgs e) =>
				{
					resultObject.Completed -= completedHandler;
					if (__thisHandle_handle_obj.IsAllocated)
					{
						__thisHandle_handle_obj.Free();
					}
				};

				resultObject.Completed += completedHandler;
			}
			else
			{
				// No task means no Completed event, so the handle is freed immediately.
				if (__thisHandle_handle_obj.IsAllocated)
				{
					__thisHandle_handle_obj.Free();
				}
			}

			Interop.CheckError(errorHandle, true, __thisHandle_handle_obj);
			return resultObject;
		}
	}
}
#pragma warning restore CA1711, SA1300
