/*
 * Wraps a native aggregate field, which holds a name, an alias, a statistic type, and either a
 * statistic field name or an Arcade expression object. The two public constructors create the
 * native object in those two forms. PrivateCreateFromHandle wraps handles that come back from
 * native code. Each property accessor forwards to one native export, traces the call, keeps the
 * wrappers involved reachable with GC.KeepAlive, and then passes the out error to
 * Interop.CheckError. The class is sealed, so turning a handle into a wrapper needs no native type
 * query.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
namespace RuntimeCoreNet.GeneratedWrappers
{
	internal sealed partial class CoreAggregateField : CoreWrapperBase
	{
		/// <summary>
		/// Native release of the field. It is called only from PrivateDestroyHandle, with the
		/// caller's error slot.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AggregateField_destroy", CallingConvention = CallingConvention.Cdecl)]
		[SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#")]
		private static extern unsafe void CoreRT_AggregateField_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
		/// <summary>
		/// Creates the field from an expression. The expression arrives as its raw handle, so the
		/// managed expression wrapper must stay reachable until this returns, which the matching
		/// constructor ensures with GC.KeepAlive.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AggregateField_createWithArcadeExpression", CallingConvention = CallingConvention.Cdecl)]
		internal static extern unsafe IntPtr CoreRT_AggregateField_createWithArcadeExpression_native([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __name_native, IntPtr __statisticExpression_native, CoreAggregateStatisticType __statisticType_native, IntPtr* __outErrorHandle_native);
		/// <summary>
		/// Creates the field from a field name. Both strings marshal as temporary null-terminated
		/// UTF-8 copies.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AggregateField_createWithFieldName", CallingConvention = CallingConvention.Cdecl)]
		internal static extern unsafe IntPtr CoreRT_AggregateField_createWithFieldName_native([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __name_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __statisticFieldName_native, CoreAggregateStatisticType __statisticType_native, IntPtr* __outErrorHandle_native);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AggregateField_getAlias", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#")]
		private static extern unsafe CoreInteropString CoreRT_AggregateField_getAlias(IntPtr thisHandle, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AggregateField_getName", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#")]
		private static extern unsafe CoreInteropString CoreRT_AggregateField_getName(IntPtr thisHandle, IntPtr* outErrorHandle);
		/// <summary>
		/// Returns the expression as a raw handle. The StatisticExpression getter turns it into a
		/// wrapper.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AggregateField_getStatisticExpression", CallingConvention = CallingConvention.Cdecl)]
		[SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#")]
		private static extern unsafe IntPtr CoreRT_AggregateField_getStatisticExpression(IntPtr thisHandle, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AggregateField_getStatisticFieldName", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#")]
		private static extern unsafe CoreInteropString CoreRT_AggregateField_getStatisticFieldName(IntPtr thisHandle, IntPtr* outErrorHandle);
		/// <summary>
		/// Returns the statistic type as the enum directly, so no conversion follows.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AggregateField_getStatisticType", CallingConvention = CallingConvention.Cdecl)]
		[SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#")]
		private static extern unsafe CoreAggregateStatisticType CoreRT_AggregateField_getStatisticType(IntPtr thisHandle, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AggregateField_setAlias", CallingConvention = CallingConvention.Cdecl)]
		internal static extern unsafe void CoreRT_AggregateField_setAlias_native(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AggregateField_setName", CallingConvention = CallingConvention.Cdecl)]
		internal static extern unsafe void CoreRT_AggregateField_setName_native(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);
		/// <summary>
		/// Takes the new expression as a raw handle, so the managed caller must keep its wrapper
		/// alive across the call.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AggregateField_setStatisticExpression", CallingConvention = CallingConvention.Cdecl)]
		[SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#")]
		private static extern unsafe void CoreRT_AggregateField_setStatisticExpression(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AggregateField_setStatisticFieldName", CallingConvention = CallingConvention.Cdecl)]
		internal static extern unsafe void CoreRT_AggregateField_setStatisticFieldName_native(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AggregateField_setStatisticType", CallingConvention = CallingConvention.Cdecl)]
		[SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#")]
		private static extern unsafe void CoreRT_AggregateField_setStatisticType(IntPtr thisHandle, CoreAggregateStatisticType value, IntPtr* outErrorHandle);
		/// <summary>
		/// Private, so instances come only from the public constructors or the handle factories
		/// below.
		/// </summary>
		private CoreAggregateField(IntPtr handle) : base(handle)
		{
		}
		/// <summary>
		/// Releases the native field behind Handle. The error is only written into the caller's
		/// slot, and no check happens here. The trace marks the handle destroyed instead of calling
		/// EndNativeCall.
		/// </summary>
		protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
		{
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AggregateField_destroy", Handle);
			CoreRT_AggregateField_destroy((IntPtr)this, errorInfoHandle);
			InteropTrace.Log.HandleDestroyed(callId, Handle);
		}
		/// <summary>
		/// This type registers no native callbacks, so the override has nothing to release.
		/// </summary>
		protected override void DisposeCallbacks()
		{
		}
		/// <summary>
		/// A zero handle yields null, and any other handle is wrapped directly. A type query is
		/// unnecessary because the sealed class has no subtypes to choose between.
		/// </summary>
		internal static CoreAggregateField PrivateCreateFromHandle(IntPtr handle)
		{
			CoreAggregateField result = null;
			if (handle != IntPtr.Zero)
			{
				result = new CoreAggregateField(handle);
			}
			return result;
		}
		/// <summary>
		/// Same wrapping as PrivateCreateFromHandle but without the zero check, so a zero handle
		/// still produces a wrapper.
		/// </summary>
		internal static CoreAggregateField PrivateCreateFromHandleInternal_CoreAggregateField(IntPtr handle)
		{
			return new CoreAggregateField(handle);
		}
		/// <summary>
		/// Builds the native field from an expression object. SetHandle runs before the error
		/// check, so Dispose sees the returned handle when creation reports an error, before
		/// CheckError handles it.
		/// </summary>
		public unsafe CoreAggregateField(string name, CoreArcadeExpression statisticExpression, CoreAggregateStatisticType statisticType) : this(IntPtr.Zero)
		{
			IntPtr handle, error;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AggregateField_createWithArcadeExpression", IntPtr.Zero);
			handle = CoreRT_AggregateField_createWithArcadeExpression_native(Interop.PassStringToCore(name), (IntPtr)statisticExpression, statisticType, &error);
			InteropTrace.Log.EndNativeCall(callId, handle, error);
			// Keeps the expression wrapper reachable until the native create has returned, since
			// native code received only its raw handle.
			GC.KeepAlive(statisticExpression);
			SetHandle(handle);
			if (error != IntPtr.Zero)
			{
				this.Dispose();
			}
			Interop.CheckError(error);
		}
		/// <summary>
		/// Same creation sequence with a field name instead of an expression. Both strings are
		/// marshalled as copies, so no KeepAlive is needed for them.
		/// </summary>
		public unsafe CoreAggregateField(string name, string statisticFieldName, CoreAggregateStatisticType statisticType) : this(IntPtr.Zero)
		{
			IntPtr handle, error;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AggregateField_createWithFieldName", IntPtr.Zero);
			handle = CoreRT_AggregateField_createWithFieldName_native(Interop.PassStringToCore(name), Interop.PassStringToCore(statisticFieldName), statisticType, &error);
			InteropTrace.Log.EndNativeCall(callId, handle, error);
			SetHandle(handle);
			if (error != IntPtr.Zero)
			{
				this.Dispose();
			}
			Interop.CheckError(error);
		}
		/// <summary>
		/// The getter converts the CoreInteropString result with Interop.ConvertString. The setter
		/// sends the value through Interop.PassStringToCore to the UTF-8 import.
		/// </summary>
		public unsafe string Alias
		{
			[SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#")]
			get
			{
				IntPtr error;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AggregateField_getAlias", Handle);
				string result = Interop.ConvertString(CoreRT_AggregateField_getAlias((IntPtr)this, &error));
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
				GC.KeepAlive(this);
				Interop.CheckError(error);
				return result;
			}
			[SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#")]
			set
			{
				IntPtr error;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AggregateField_setAlias", Handle);
				CoreRT_AggregateField_setAlias_native((IntPtr)this, Interop.PassStringToCore(value), &error);
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
				GC.KeepAlive(this);
				Interop.CheckError(error);
			}
		}
		/// <summary>
		/// Same get and set sequence as Alias, applied to the field's name.
		/// </summary>
		public unsafe string Name
		{
			[SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#")]
			get
			{
				IntPtr error;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AggregateField_getName", Handle);
				string result = Interop.ConvertString(CoreRT_AggregateField_getName((IntPtr)this, &error));
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
				GC.KeepAlive(this);
				Interop.CheckError(error);
				return result;
			}
			[SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#")]
			set
			{
				IntPtr error;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AggregateField_setName", Handle);
				CoreRT_AggregateField_setName_native((IntPtr)this, Interop.PassStringToCore(value), &error);
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
				GC.KeepAlive(this);
				Interop.CheckError(error);
			}
		}
		/// <summary>
		/// Unlike the string properties, this one passes a wrapped native object in both
		/// directions, as a raw handle.
		/// </summary>
		public unsafe CoreArcadeExpression StatisticExpression
		{
			[SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#")]
			get
			{
				IntPtr error;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AggregateField_getStatisticExpression", Handle);
				IntPtr __returnVal = CoreRT_AggregateField_getStatisticExpression((IntPtr)this, &error);
				// The returned expression handle is logged as the call's result, unlike the string
				// getters, which log zero.
				InteropTrace.Log.EndNativeCall(callId, __returnVal, error);
				// The raw handle becomes a managed wrapper through CoreArcadeExpression's own
				// factory.
				CoreArcadeExpression result = CoreArcadeExpression.PrivateCreateFromHandle(__returnVal);
				GC.KeepAlive(this);
				Interop.CheckError(error);
				return result;
			}
			[SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#")]
			set
			{
				IntPtr error;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AggregateField_setStatisticExpression", Handle);
				// The wrapper is converted to its raw handle for the native call.
				CoreRT_AggregateField_setStatisticExpression((IntPtr)this, (IntPtr)value, &error);
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
				GC.KeepAlive(this);
				// Both this and value stay reachable until after the call, because native code
				// holds only their raw handles.
				GC.KeepAlive(value);
				Interop.CheckError(error);
			}
		}
		/// <summary>
		/// Same get and set sequence as Alias, applied to the statistic field name.
		/// </summary>
		public unsafe string StatisticFieldName
		{
			[SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#")]
			get
			{
				IntPtr error;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AggregateField_getStatisticFieldName", Handle);
				string result = Interop.ConvertString(CoreRT_AggregateField_getStatisticFieldName((IntPtr)this, &error));
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
				GC.KeepAlive(this);
				Interop.CheckError(error);
				return result;
			}
			[SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#")]
			set
			{
				IntPtr error;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AggregateField_setStatisticFieldName", Handle);
				CoreRT_AggregateField_setStatisticFieldName_native((IntPtr)this, Interop.PassStringToCore(value), &error);
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
				GC.KeepAlive(this);
				Interop.CheckError(error);
			}
		}
		/// <summary>
		/// The enum crosses the boundary by value in both directions, with no conversion and no
		/// range check in managed code.
		/// </summary>
		public unsafe CoreAggregateStatisticType StatisticType
		{
			[SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#")]
			get
			{
				IntPtr error;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AggregateField_getStatisticType", Handle);
				CoreAggregateStatisticType result = CoreRT_AggregateField_getStatisticType((IntPtr)this, &error);
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
				GC.KeepAlive(this);
				Interop.CheckError(error);
				return result;
			}
			[SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "1#")]
			set
			{
				IntPtr error;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AggregateField_setStatisticType", Handle);
				CoreRT_AggregateField_setStatisticType((IntPtr)this, value, &error);
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
				GC.KeepAlive(this);
				Interop.CheckError(error);
			}
		}
	}
}
