/*
 * EventSource that records interop activity as events: native call begin, return, failure, handle
 * destruction, received handles and callbacks. A call id ties related events together. Each
 * NonEvent entry point checks IsEnabled first and returns 0 as the call id when tracing is off, so
 * wrappers pay only that check. When tracing is on, ids come from a shared counter. The custom
 * WriteEvent writes the call id, a name with an optional prefix skipped, and a handle, all without
 * boxing.
 */
using System;
using System.Buffers;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Tracing;
using System.Runtime.CompilerServices;
using System.Threading;

namespace RuntimeCoreNet.GeneratedWrappers;

/// <summary>
/// For internal troubleshooting, when debugging or otherwise gathering information about interop calls.
/// </summary>
[EventSource(Name = "Esri-ArcGISRuntime-InteropTrace")]
internal sealed class InteropTrace : EventSource
{
	public static InteropTrace Log { get; } = new InteropTrace();

	/// <summary>
	/// To view events, start a trace session with EventPipe to the running app as follows:
	/// <code>dotnet-trace collect --format speedscope --process-id PPPP --providers "Esri-ArcGISRuntime-InteropTrace"</code>
	/// </summary>
	private InteropTrace()
	{
	}

	/// <summary>
	/// Incremented with Interlocked so concurrent calls get distinct ids. The first id is 1, which
	/// leaves 0 free to mean that tracing was off.
	/// </summary>
	private static long s_interopCallId = 0;

	[Event(1)]
	private void BeginNativeCall(long callId, string methodName, long handle)
	{
		// Skips the 7-character "CoreRT_" prefix, so "CoreRT_Task_cancel" is logged as
		// "Task_cancel".
		WriteEvent(1, callId, methodName, handle, "CoreRT_".Length);
	}

	[Event(2)]
	private void NativeCallReturned(long callId, long returnedHandle)
	{
		WriteEvent(2, callId, returnedHandle);
	}

	[Event(3)]
	private void NativeCallFailed(long callId, long errorHandle)
	{
		WriteEvent(3, callId, errorHandle);
	}

	[Event(4)]
	private void HandleDestroyed(long callId, long destroyedHandle)
	{
		WriteEvent(4, callId, destroyedHandle);
	}

	[Event(5)]
	private void BeginCallback(long callId, string callbackName, long handle)
	{
		WriteEvent(5, callId, callbackName, handle, 0);
	}

	[Event(6)]
	private void HandleReceived(long callId, string typeName, long newHandle)
	{
		// Skips 4 characters, so "CoreTask" is logged as "Task".
		WriteEvent(6, callId, typeName, newHandle, "Core".Length);
	}

	[Event(7)]
	internal void EndCallback(long callId)
	{
		// Checks IsEnabled itself because wrappers call this event method directly rather than
		// through a NonEvent overload.
		if (IsEnabled())
			WriteEvent(7, callId);
	}

	[NonEvent]
	internal long BeginNativeCall(string methodName, IntPtr handle)
	{
		if (!IsEnabled()) return 0;

		var c_callId = Interlocked.Increment(ref s_interopCallId);

		BeginNativeCall(c_callId, methodName, (long)handle);
		return c_callId;
	}

	/// <summary>The type name logged for a received handle whose type the caller does not know.</summary>
	internal const string UnknownTypeName = "Unknown";

	[NonEvent]
	internal long BeginNativeCall(string methodName) => BeginNativeCall(methodName, IntPtr.Zero);

	[NonEvent]
	internal void EndNativeCall(long callId, IntPtr returnedHandle, IntPtr errorHandler)
	{
		if (!IsEnabled()) return;

		// A zero error handle logs a normal return with the returned handle; otherwise the failure
		// is logged with the error handle.
		if (errorHandler == IntPtr.Zero)
			NativeCallReturned(callId, returnedHandle);
		else
			NativeCallFailed(callId, errorHandler);
	}

	[NonEvent]
	internal void HandleDestroyed(long callId, nint destroyedHandle)
	{
		if (!IsEnabled()) return;

		HandleDestroyed(callId, (long)destroyedHandle);
	}

	[NonEvent]
	internal long BeginCallback(string callbackName) => BeginCallback(callbackName, IntPtr.Zero);

	[NonEvent]
	internal long BeginCallback(string callbackName, IntPtr handle)
	{
		if (!IsEnabled()) return 0;

		var c_callId = Interlocked.Increment(ref s_interopCallId);

		BeginCallback(c_callId, callbackName, (long)handle);
		return c_callId;
	}

	[NonEvent]
	internal void HandleReceived(long callId, string handleType, IntPtr newHandle)
	{
		if (!IsEnabled()) return;
		// Zero handles are not logged.
		if (newHandle == IntPtr.Zero) return; 

		HandleReceived(callId, handleType, (long)newHandle);
	}

	/// <summary>
	/// Part of the EventSource implementation for performance optimized event logging 
	/// </summary>
	[NonEvent]
	[UnconditionalSuppressMessage("AssemblyLoadTrimming", "IL2026:RequiresUnreferencedCode", Justification = "Safe to ignore: All parameters are primitive types")]
	private unsafe void WriteEvent(int eventId, long callId, string name, long handle, int nameStartOffset)
	{
		fixed (char* v_name = name)
		{
			EventData* c_data = stackalloc EventData[3];
			c_data[0] = new EventData {
				DataPointer = ((IntPtr) (&callId)), Size = sizeof(System.Int64)
			};
			// UTF-16 chars are 2 bytes, so the pointer moves nameStartOffset*2 bytes, and the size
			// counts one extra char for the pinned string's terminating null. For
			// "CoreRT_Task_cancel" (18 chars) with offset 7, the data starts 14 bytes in and spans
			// (18-7+1)*2 = 24 bytes.
			c_data[1] = new EventData {
				DataPointer = (((IntPtr) v_name) + (nameStartOffset * 2)), Size = ((name.Length - nameStartOffset + 1) * 2) 
			};
			c_data[2] = new EventData {
				DataPointer = ((IntPtr) (&handle)), Size = sizeof(System.Int64)
			};
			WriteEventCore(eventId, 3, c_data);
		}
	}
}
