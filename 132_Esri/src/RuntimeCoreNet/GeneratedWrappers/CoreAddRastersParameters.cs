/*
 * Wraps a native add-rasters parameters object as a managed object whose string and double
 * properties read and write the native values through P/Invoke. Every accessor follows one
 * sequence: it opens a trace entry, calls the native export with an out error pointer, closes the
 * trace entry, keeps the wrapper reachable with GC.KeepAlive, and then hands the error to
 * Interop.CheckError. Instances come from one of two places. The public constructor creates a new
 * native object. PrivateCreateFromHandle asks the native side for the object's concrete type and
 * builds the matching wrapper. PrivateDestroyHandle releases the native object.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
#pragma warning disable SA1600 // Elements should be documented
#pragma warning disable SA1649 // FileMustMatchTypeName
namespace RuntimeCoreNet.GeneratedWrappers
{
	internal partial class CoreAddRastersParameters : CoreWrapperBase
	{
		/// <summary>
		/// Native factory for a new parameters object. It returns the new handle and writes any
		/// error handle through the out pointer, which the public constructor inspects.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AddRastersParameters_create", CallingConvention = CallingConvention.Cdecl)]
		[SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#")]
		private static extern unsafe IntPtr CoreRT_AddRastersParameters_create(IntPtr* outErrorHandle);
		/// <summary>
		/// Wraps an existing handle without any native call. The public constructor chains through
		/// here with IntPtr.Zero and stores the real handle only later with SetHandle.
		/// </summary>
		protected CoreAddRastersParameters(IntPtr handle) : base(handle)
		{
		}
		/// <summary>
		/// Releases the native object behind Handle. The error slot comes from the caller and is
		/// only filled here, with no error check in this method. The trace records the handle as
		/// destroyed instead of closing the call with EndNativeCall.
		/// </summary>
		protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
		{
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AddRastersParameters_destroy", Handle);
			CoreRT_AddRastersParameters_destroy((IntPtr)this, errorInfoHandle);
			InteropTrace.Log.HandleDestroyed(callId, Handle);
		}
		/// <summary>
		/// This type registers no native callbacks, so the override has nothing to release.
		/// </summary>
		protected override void DisposeCallbacks()
		{
		}
		/// <summary>
		/// Turns a raw handle into the most specific wrapper type. A zero handle yields null
		/// without any native call. Otherwise the native object type is queried first, and its
		/// error is checked before the switch, so a failed query never builds a wrapper. For
		/// example, a handle whose native type is FrameCameraAddRastersParameters comes back as a
		/// CoreFrameCameraAddRastersParameters, typed as this base class. Any type value not listed
		/// raises NotSupportedException, with the value in the message.
		/// </summary>
		internal static unsafe CoreAddRastersParameters PrivateCreateFromHandle(IntPtr ptr)
		{
			if (ptr == IntPtr.Zero)
			{
				return null;
			}
			CoreAddRastersParameters obj;
			IntPtr error;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AddRastersParameters_getObjectType", ptr);
			CoreAddRastersParametersType objectType = CoreRT_AddRastersParameters_getObjectType(ptr, &error);
			// No handle is produced by the type query, so the trace gets zero as the call's
			// result.
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
			Interop.CheckError(error);
			switch (objectType)
			{
				case CoreAddRastersParametersType.AddRastersParameters:
					obj = PrivateCreateFromHandleInternal_CoreAddRastersParameters(ptr);
					break;
				case CoreAddRastersParametersType.FrameCameraAddRastersParameters:
					obj = CoreFrameCameraAddRastersParameters.PrivateCreateFromHandleInternal_CoreFrameCameraAddRastersParameters(ptr);
					break;
				default:
					throw new NotSupportedException("Unable to create instance of CoreAddRastersParameters for ObjectType " + objectType.ToString());
			}
			return obj;
		}
		/// <summary>
		/// Wraps the handle as exactly this class, with no zero check and no type query. A zero
		/// handle gives a wrapper around zero. Callers must already know the concrete type, as the
		/// factory switch does.
		/// </summary>
		internal static CoreAddRastersParameters PrivateCreateFromHandleInternal_CoreAddRastersParameters(IntPtr handle)
		{
			return new CoreAddRastersParameters(handle);
		}
		/// <summary>
		/// Creates a new native object. SetHandle runs before the error check, so Dispose sees
		/// whatever handle the native call returned when creation reported an error, before
		/// CheckError handles that error.
		/// </summary>
		public unsafe CoreAddRastersParameters() : this(IntPtr.Zero)
		{
			IntPtr handle, error;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AddRastersParameters_create", IntPtr.Zero);
			handle = CoreRT_AddRastersParameters_create(&error);
			// The new handle is logged as the call's result, whereas the property accessors pass
			// zero here.
			InteropTrace.Log.EndNativeCall(callId, handle, error);
			SetHandle(handle);
			if (error != IntPtr.Zero)
			{
				this.Dispose();
			}
			Interop.CheckError(error);
		}
		/// <summary>
		/// The getter converts the returned CoreInteropString with Interop.ConvertString. The
		/// setter passes the value through Interop.PassStringToCore, and the import marshals it as
		/// UTF-8.
		/// </summary>
		public unsafe string Filter
		{
			[SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#")]
			get
			{
				IntPtr error;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AddRastersParameters_getFilter", Handle);
				string result = Interop.ConvertString(CoreRT_AddRastersParameters_getFilter((IntPtr)this, &error));
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
				// Keeps this wrapper reachable until after the native call. Without it, the
				// wrapper could be collected while the call holds only its raw handle.
				GC.KeepAlive(this);
				// CheckError runs last, after tracing and KeepAlive, so the trace entry is closed
				// even when the native call failed.
				Interop.CheckError(error);
				return result;
			}
			[SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#")]
			set
			{
				IntPtr error;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AddRastersParameters_setFilter", Handle);
				CoreRT_AddRastersParameters_setFilter_native((IntPtr)this, Interop.PassStringToCore(value), &error);
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
				GC.KeepAlive(this);
				Interop.CheckError(error);
			}
		}
		/// <summary>
		/// Same get and set sequence as Filter, applied to the input directory string.
		/// </summary>
		public unsafe string InputDirectory
		{
			[SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#")]
			get
			{
				IntPtr error;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AddRastersParameters_getInputDirectory", Handle);
				string result = Interop.ConvertString(CoreRT_AddRastersParameters_getInputDirectory((IntPtr)this, &error));
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
				GC.KeepAlive(this);
				Interop.CheckError(error);
				return result;
			}
			[SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#")]
			set
			{
				IntPtr error;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AddRastersParameters_setInputDirectory", Handle);
				CoreRT_AddRastersParameters_setInputDirectory_native((IntPtr)this, Interop.PassStringToCore(value), &error);
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
				GC.KeepAlive(this);
				Interop.CheckError(error);
			}
		}
		/// <summary>
		/// Same get and set sequence as Filter, applied to the input file string.
		/// </summary>
		public unsafe string InputFile
		{
			[SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#")]
			get
			{
				IntPtr error;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AddRastersParameters_getInputFile", Handle);
				string result = Interop.ConvertString(CoreRT_AddRastersParameters_getInputFile((IntPtr)this, &error));
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
				GC.KeepAlive(this);
				Interop.CheckError(error);
				return result;
			}
			[SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#")]
			set
			{
				IntPtr error;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AddRastersParameters_setInputFile", Handle);
				CoreRT_AddRastersParameters_setInputFile_native((IntPtr)this, Interop.PassStringToCore(value), &error);
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
				GC.KeepAlive(this);
				Interop.CheckError(error);
			}
		}
		/// <summary>
		/// The double crosses the boundary by value, with no conversion. No range check, and no
		/// ordering check against MinPixelSizeFactor, happens in managed code.
		/// </summary>
		public unsafe double MaxPixelSizeFactor
		{
			[SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#")]
			get
			{
				IntPtr error;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AddRastersParameters_getMaxPixelSizeFactor", Handle);
				double result = CoreRT_AddRastersParameters_getMaxPixelSizeFactor((IntPtr)this, &error);
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
				GC.KeepAlive(this);
				Interop.CheckError(error);
				return result;
			}
			[SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#")]
			set
			{
				IntPtr error;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AddRastersParameters_setMaxPixelSizeFactor", Handle);
				CoreRT_AddRastersParameters_setMaxPixelSizeFactor((IntPtr)this, value, &error);
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
				GC.KeepAlive(this);
				Interop.CheckError(error);
			}
		}
		/// <summary>
		/// Mirror of MaxPixelSizeFactor for the minimum factor. The managed code does not keep the
		/// two factors in order relative to each other.
		/// </summary>
		public unsafe double MinPixelSizeFactor
		{
			[SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#")]
			get
			{
				IntPtr error;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AddRastersParameters_getMinPixelSizeFactor", Handle);
				double result = CoreRT_AddRastersParameters_getMinPixelSizeFactor((IntPtr)this, &error);
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
				GC.KeepAlive(this);
				Interop.CheckError(error);
				return result;
			}
			[SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#")]
			set
			{
				IntPtr error;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AddRastersParameters_setMinPixelSizeFactor", Handle);
				CoreRT_AddRastersParameters_setMinPixelSizeFactor((IntPtr)this, value, &error);
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
				GC.KeepAlive(this);
				Interop.CheckError(error);
			}
		}
		/// <summary>
		/// Read-only form of the same native type query that PrivateCreateFromHandle uses to choose
		/// between this class and the frame-camera variant.
		/// </summary>
		internal unsafe CoreAddRastersParametersType ObjectType
		{
			[SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#")]
			get
			{
				IntPtr error;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AddRastersParameters_getObjectType", Handle);
				CoreAddRastersParametersType result = CoreRT_AddRastersParameters_getObjectType((IntPtr)this, &error);
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
				GC.KeepAlive(this);
				Interop.CheckError(error);
				return result;
			}
		}
		/// <summary>
		/// Same get and set sequence as Filter, applied to the raster function template file path.
		/// </summary>
		public unsafe string RasterFunctionTemplateFile
		{
			[SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#")]
			get
			{
				IntPtr error;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AddRastersParameters_getRasterFunctionTemplateFile", Handle);
				string result = Interop.ConvertString(CoreRT_AddRastersParameters_getRasterFunctionTemplateFile((IntPtr)this, &error));
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
				GC.KeepAlive(this);
				Interop.CheckError(error);
				return result;
			}
			[SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#")]
			set
			{
				IntPtr error;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AddRastersParameters_setRasterFunctionTemplateFile", Handle);
				CoreRT_AddRastersParameters_setRasterFunctionTemplateFile_native((IntPtr)this, Interop.PassStringToCore(value), &error);
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
				GC.KeepAlive(this);
				Interop.CheckError(error);
			}
		}
		/// <summary>
		/// Native release of the object. It is called only from PrivateDestroyHandle, with the
		/// caller's error slot.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AddRastersParameters_destroy", CallingConvention = CallingConvention.Cdecl)]
		[SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#")]
		private static extern unsafe void CoreRT_AddRastersParameters_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
		/// <summary>
		/// String getters return a CoreInteropString struct by value. Each property converts it
		/// with Interop.ConvertString rather than using it directly.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AddRastersParameters_getFilter", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#")]
		private static extern unsafe CoreInteropString CoreRT_AddRastersParameters_getFilter(IntPtr thisHandle, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AddRastersParameters_getInputDirectory", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#")]
		private static extern unsafe CoreInteropString CoreRT_AddRastersParameters_getInputDirectory(IntPtr thisHandle, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AddRastersParameters_getInputFile", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#")]
		private static extern unsafe CoreInteropString CoreRT_AddRastersParameters_getInputFile(IntPtr thisHandle, IntPtr* outErrorHandle);
		/// <summary>
		/// Numeric getters return the double directly, so no conversion step follows the call.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AddRastersParameters_getMaxPixelSizeFactor", CallingConvention = CallingConvention.Cdecl)]
		[SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#")]
		private static extern unsafe double CoreRT_AddRastersParameters_getMaxPixelSizeFactor(IntPtr thisHandle, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AddRastersParameters_getMinPixelSizeFactor", CallingConvention = CallingConvention.Cdecl)]
		[SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#")]
		private static extern unsafe double CoreRT_AddRastersParameters_getMinPixelSizeFactor(IntPtr thisHandle, IntPtr* outErrorHandle);
		/// <summary>
		/// Returns the concrete native type as a CoreAddRastersParametersType value. The factory
		/// switches on it to pick the wrapper class.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AddRastersParameters_getObjectType", CallingConvention = CallingConvention.Cdecl)]
		[SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#")]
		private static extern unsafe CoreAddRastersParametersType CoreRT_AddRastersParameters_getObjectType(IntPtr thisHandle, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AddRastersParameters_getRasterFunctionTemplateFile", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#")]
		private static extern unsafe CoreInteropString CoreRT_AddRastersParameters_getRasterFunctionTemplateFile(IntPtr thisHandle, IntPtr* outErrorHandle);
		/// <summary>
		/// Numeric setters take the double by value, with no marshalling attribute needed.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AddRastersParameters_setMaxPixelSizeFactor", CallingConvention = CallingConvention.Cdecl)]
		[SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#")]
		private static extern unsafe void CoreRT_AddRastersParameters_setMaxPixelSizeFactor(IntPtr thisHandle, double value, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AddRastersParameters_setMinPixelSizeFactor", CallingConvention = CallingConvention.Cdecl)]
		[SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#")]
		private static extern unsafe void CoreRT_AddRastersParameters_setMinPixelSizeFactor(IntPtr thisHandle, double value, IntPtr* outErrorHandle);
		/// <summary>
		/// String setters take LPUTF8Str. The marshaller sends a null-terminated UTF-8 copy that
		/// lasts only for the call, and a null string arrives as a null pointer.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AddRastersParameters_setFilter", CallingConvention = CallingConvention.Cdecl)]
		internal static extern unsafe void CoreRT_AddRastersParameters_setFilter_native(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AddRastersParameters_setInputDirectory", CallingConvention = CallingConvention.Cdecl)]
		internal static extern unsafe void CoreRT_AddRastersParameters_setInputDirectory_native(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AddRastersParameters_setInputFile", CallingConvention = CallingConvention.Cdecl)]
		internal static extern unsafe void CoreRT_AddRastersParameters_setInputFile_native(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AddRastersParameters_setRasterFunctionTemplateFile", CallingConvention = CallingConvention.Cdecl)]
		internal static extern unsafe void CoreRT_AddRastersParameters_setRasterFunctionTemplateFile_native(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);
	}
}
#pragma warning restore SA1600 // Elements should be documented
#pragma warning restore SA1649 // FileMustMatchTypeName
