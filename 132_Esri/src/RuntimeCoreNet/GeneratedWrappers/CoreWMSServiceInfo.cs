/*
 * Wraps a native WMS service-info object behind a handle and exposes its description, name, title,
 * image formats, keywords and layer infos as read-only properties. Each getter follows one
 * sequence: start a trace entry, call the native function with an out error handle, end the trace,
 * convert the result to a managed value, keep the wrapper alive, then check the error. Instances
 * come only from the two static factories, and the base class uses PrivateDestroyHandle to release
 * the native object.
 */
using System;
using System.Runtime.InteropServices;

#nullable enable
#pragma warning disable

namespace RuntimeCoreNet.GeneratedWrappers
{
	/// <summary>
	/// Metadata and information about a WMS service.
	/// </summary>
	internal sealed partial class CoreWMSServiceInfo : CoreWrapperBase
	{
		#region native interface
		/// <summary>
		/// Every native entry point takes the object's handle and a pointer through which the
		/// native side reports an error handle.
		/// </summary>
		[LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private unsafe static partial void CoreRT_WMSServiceInfo_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private unsafe static partial CoreInteropString CoreRT_WMSServiceInfo_getDescription(IntPtr thisHandle, IntPtr* outErrorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private unsafe static partial IntPtr CoreRT_WMSServiceInfo_getImageFormats(IntPtr thisHandle, IntPtr* outErrorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private unsafe static partial IntPtr CoreRT_WMSServiceInfo_getKeywords(IntPtr thisHandle, IntPtr* outErrorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private unsafe static partial IntPtr CoreRT_WMSServiceInfo_getLayerInfos(IntPtr thisHandle, IntPtr* outErrorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private unsafe static partial CoreInteropString CoreRT_WMSServiceInfo_getName(IntPtr thisHandle, IntPtr* outErrorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private unsafe static partial CoreInteropString CoreRT_WMSServiceInfo_getTitle(IntPtr thisHandle, IntPtr* outErrorHandle);
		#endregion //native interface

		/// <summary>
		/// Private, so wrappers are made only through the factory methods below.
		/// </summary>
		private CoreWMSServiceInfo(IntPtr handle) : base(handle)
		{
		}

		/// <summary>
		/// The trace call id from BeginNativeCall is passed to HandleDestroyed, so the log pairs
		/// the destroy call with the handle it released.
		/// </summary>
		protected unsafe override void PrivateDestroyHandle(IntPtr* errorInfoHandle)
		{
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSServiceInfo_destroy", Handle);
			// Passing the wrapper itself where an IntPtr is declared relies on its conversion to
			// IntPtr.
			CoreRT_WMSServiceInfo_destroy(this, errorInfoHandle);
			InteropTrace.Log.HandleDestroyed(callId, Handle);
		}

		/// <summary>
		/// Nothing to release here, since this type registers no callbacks.
		/// </summary>
		protected override void DisposeCallbacks()
		{
		}

		/// <summary>Create an Object instance from a raw pointer to an underlying native instance.</summary>
		internal static CoreWMSServiceInfo? PrivateCreateFromHandle(IntPtr handle)
		{
			CoreWMSServiceInfo? o = null;
			// A zero handle yields null rather than a wrapper around a null pointer.
			if (handle != IntPtr.Zero)
			{
				o = new CoreWMSServiceInfo(handle);
			}
			return o;
		}

		/// <summary>
		/// Unlike PrivateCreateFromHandle, there is no zero check, so a zero handle still produces
		/// a wrapper.
		/// </summary>
		internal static CoreWMSServiceInfo PrivateCreateFromHandleInternal_CoreWMSServiceInfo(IntPtr handle)
		{
			var o = new CoreWMSServiceInfo(handle);
			return o;
		}

		/// <summary>
		/// A description of the service. Can be HTML-formatted.
		/// </summary>
		public unsafe string Description
		{
			get
			{
				IntPtr errorHandle;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSServiceInfo_getDescription", Handle);
				var _returnValue = CoreRT_WMSServiceInfo_getDescription(this, &errorHandle);
				// The result is a CoreInteropString rather than a handle, so IntPtr.Zero is logged
				// as the returned handle.
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
				// The string is converted before the error check; the '!' only tells the compiler
				// to treat the result as non-null.
				var __value_to_managed = Interop.ConvertString(_returnValue)!;
				// Keeps the wrapper reachable until the native call and conversion have finished,
				// so its handle cannot be released while they run.
				GC.KeepAlive(this);
				// The error is checked last, so the converted value is returned only if this check
				// returns normally.
				Interop.CheckError(errorHandle);
				return __value_to_managed;
			}
		}

		/// <summary>
		/// Format of an image that the server can output.
		/// </summary>
		public unsafe CoreArray ImageFormats
		{
			get
			{
				IntPtr errorHandle;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSServiceInfo_getImageFormats", Handle);
				var _returnValue = CoreRT_WMSServiceInfo_getImageFormats(this, &errorHandle);
				// The returned array handle is logged, unlike the string getters.
				InteropTrace.Log.EndNativeCall(callId, _returnValue, errorHandle);
				// PrivateCreateFromHandle gives null for a zero handle; the '!' on return only
				// suppresses the compiler warning.
				var __value_to_managed = CoreArray.PrivateCreateFromHandle(_returnValue);
				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return __value_to_managed!;
			}
		}

		/// <summary>
		/// Represents collection of keywords. Keywords.size() == 0 means parser fails to retrieve a list of keyword for this service.
		/// </summary>
		public unsafe CoreArray Keywords
		{
			get
			{
				IntPtr errorHandle;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSServiceInfo_getKeywords", Handle);
				var _returnValue = CoreRT_WMSServiceInfo_getKeywords(this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, _returnValue, errorHandle);
				// Same sequence as ImageFormats: wrap the returned handle, keep alive, then check
				// the error.
				var __value_to_managed = CoreArray.PrivateCreateFromHandle(_returnValue);
				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return __value_to_managed!;
			}
		}

		/// <summary>
		/// Metadata about the layers this service represents. These <see cref="WMSLayerInfo"/> objects can be fed
		/// to the constructor of a <see cref="WMSLayer"/>.
		/// </summary>
		public unsafe CoreVector LayerInfos
		{
			get
			{
				IntPtr errorHandle;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSServiceInfo_getLayerInfos", Handle);
				var _returnValue = CoreRT_WMSServiceInfo_getLayerInfos(this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, _returnValue, errorHandle);
				// Layer infos come back as a CoreVector handle and are wrapped the same way as the
				// arrays.
				var __value_to_managed = CoreVector.PrivateCreateFromHandle(_returnValue);
				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return __value_to_managed!;
			}
		}

		/// <summary>
		/// Service identitfier as defined by the service author.
		/// </summary>
		public unsafe string Name
		{
			get
			{
				IntPtr errorHandle;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSServiceInfo_getName", Handle);
				var _returnValue = CoreRT_WMSServiceInfo_getName(this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
				// Converted the same way as Description, before the error check.
				var __value_to_managed = Interop.ConvertString(_returnValue)!;
				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return __value_to_managed;
			}
		}

		/// <summary>
		/// English-language title for the service.
		/// </summary>
		public unsafe string Title
		{
			get
			{
				IntPtr errorHandle;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSServiceInfo_getTitle", Handle);
				var _returnValue = CoreRT_WMSServiceInfo_getTitle(this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
				// Same string sequence as Name and Description.
				var __value_to_managed = Interop.ConvertString(_returnValue)!;
				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return __value_to_managed;
			}
		}
	}
}
