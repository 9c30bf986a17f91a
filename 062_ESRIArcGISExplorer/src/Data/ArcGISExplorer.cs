/*
 * Two partial catalog classes represent a globe server and a geoprocessing server, and each lists
 * its child services lazily on first read. Reading the services property runs
 * PopulateChildServices while _populated is false, then wraps _objects in a new read-only view.
 * OnConstruction records the creating thread, and EntryPoint compares later callers against it.
 * The geoprocessing variant swallows any population error and marks itself populated, so a failing
 * server is not asked again.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Xml.XPath;
using System.Xml.Schema;

using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Data
{
	#region AGSGlobeServer
	[EditorBrowsable(EditorBrowsableState.Never), InternalUseOnly]
	public partial class AGSGlobeServer : AGSObject
	{
		private protected uint _threadId;
		readonly ServerObjectNameWrapper _iSON = new ServerObjectNameWrapper();
		bool _populated = false;
		List<AGSGlobeService> _objects;

		private protected void OnConstruction()
		{
			_threadId = (uint)AppDomain.GetCurrentThreadId();
			ESRI.ArcGISExplorer.Internal.Environment.Init();
			ComHelpers.CheckSTAThread();
		}

		private protected void EntryPoint()
		{
			if ((uint)AppDomain.GetCurrentThreadId() != _threadId)
			{
				// A zero id means OnConstruction never ran, and that is reported as an internal
				// error rather than as access from another thread.
				if (_threadId == 0)
				{
					throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
				}
				ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
			}
		}

		private protected void BaseClassOnly()
		{
		}

		/// <summary>
		/// True once the child list has been populated; reading it never contacts the server.
		/// </summary>
		public bool IsConnected
		{
			get
			{
				return _populated;
			}
		}

		public ReadOnlyCollection<AGSGlobeService> GlobeServices
		{
			get
			{
				if (!_populated)
				{
					PopulateChildServices();
				}

				// Each read builds a new wrapper over the same list, so callers cannot modify the
				// list but still see its contents.
				return new ReadOnlyCollection<AGSGlobeService>(_objects);
			}
		}
	}
	#endregion

	#region AGSGPServer
	[EditorBrowsable(EditorBrowsableState.Never), InternalUseOnly]
	public partial class AGSGPServer : AGSObject
	{
		private protected uint _threadId;
		readonly ServerObjectNameWrapper _iSON = new ServerObjectNameWrapper();
		bool _populated = false;
		List<AGSGPService> _objects;
		AGSCatalog _parentCatalog;

		private protected void OnConstruction()
		{
			_threadId = (uint)AppDomain.GetCurrentThreadId();
			ESRI.ArcGISExplorer.Internal.Environment.Init();
			ComHelpers.CheckSTAThread();
		}

		private protected void EntryPoint()
		{
			if ((uint)AppDomain.GetCurrentThreadId() != _threadId)
			{
				if (_threadId == 0)
				{
					throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
				}
				ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
			}
		}

		private protected void BaseClassOnly()
		{
		}

		public bool IsConnected
		{
			get
			{
				return _populated;
			}
		}

		public ReadOnlyCollection<AGSGPService> AGSGPServices
		{
			get
			{
				if (!_populated)
				{
					// On failure the flag is still set, so IsConnected reports true and later
					// reads return _objects without retrying.
					try
					{
						PopulateChildServices();
					}
					catch (Exception)
					{
						// If the server returns an error, it is trapped here.
						// Populated should still be true to skip over the repeated erroneous population.
						_populated = true;
					}
				}

				return new ReadOnlyCollection<AGSGPService>(_objects);
			}
		}
	}
	#endregion
}
