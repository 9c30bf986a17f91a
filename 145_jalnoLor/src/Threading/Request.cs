using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Desktop.Threading {
/// <summary>
/// Managed side of one native pool request: the pool hands in the native request pointer and
/// the work and update callbacks get this wrapper.
/// </summary>
public sealed class Request
{
	private static readonly Dictionary<IntPtr, Request> _requests = new Dictionary<IntPtr, Request>();

	internal unsafe jalnoLor.IRequest* _nativePtr;

	/// <summary>
	/// The input of the request until the work callback returns, then its result.
	/// </summary>
	internal object _data;

	private volatile bool _canceled;

	private unsafe Request(jalnoLor.IRequest* pRequest)
	{
		_nativePtr = pRequest;
	}

	/// <summary>
	/// Maps a native request pointer to its wrapper; the first lookup of a pointer makes it.
	/// </summary>
	internal static unsafe Request FindRequest(jalnoLor.IRequest* pRequest)
	{
		lock (_requests) {
			IntPtr key = (IntPtr)pRequest;
			Request r;
			if (!_requests.TryGetValue(key, out r)) {
				r = new Request(pRequest);
				_requests.Add(key, r);
			}
			return r;
		}
	}

	public object AsyncState
	{
		get { return _data; }
	}

	public bool Canceled
	{
		get { return _canceled; }
	}

	public void Cancel()
	{
		_canceled = true;
	}

	/// <summary>
	/// Completion is kept by the native pool; without it a request never completes.
	/// </summary>
	public bool IsCompleted
	{
		get { return false; }
	}
}
} // namespace
