using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Desktop.Threading {
/// <summary>
/// Rest of the threading services: the GUI thread's id, the running request of a worker thread
/// and per-thread values looked up by name.
/// </summary>
public sealed partial class ThreadingServices
{
	/// <summary>
	/// Operating system id of the GUI thread; the native threading services set it when they start
	/// on that thread.
	/// </summary>
	internal static int _guiThreadId;

	/// <summary>
	/// The request the current worker thread runs, handed on by the native pool.
	/// </summary>
	[ThreadStatic]
	internal static Request _currentRequest;

	[ThreadStatic]
	private static Dictionary<string, object> _tlsValues;

	[ThreadStatic]
	private static string _status;

	internal static bool IsCanceled()
	{
		return _currentRequest != null && _currentRequest.Canceled;
	}

	internal static void UpdateStatus(string status)
	{
		_status = status;
	}

	internal static object GetTLSValue(string valueName)
	{
		object value = null;
		if (_tlsValues != null) {
			_tlsValues.TryGetValue(valueName, out value);
		}
		return value;
	}

	internal static void SetTLSValue(string valueName, object value)
	{
		if (_tlsValues == null) {
			_tlsValues = new Dictionary<string, object>();
		}
		_tlsValues[valueName] = value;
	}
}
} // namespace
