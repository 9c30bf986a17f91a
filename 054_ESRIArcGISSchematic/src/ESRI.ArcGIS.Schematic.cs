/*
 * Bridges COM connection-point events of the schematic algorithm event interface to .NET
 * delegates. The provider keeps a weak reference to the source's IConnectionPointContainer. The
 * first subscription calls Init, which finds the connection point and creates the helper list.
 * Each subscription creates its own sink helper, advises it, and records the helper's cookie and
 * delegate. COM then calls that helper, which invokes the delegate. Removal unadvises the first
 * helper whose delegate matches. When the last helper goes, the provider releases the connection
 * point and clears the list, so the next subscription runs Init again. Every add and remove locks
 * on the provider.
 */
namespace ESRI.ArcGIS.Schematic
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// One sink helper is created per subscribed delegate, and only one of its two delegate fields
	/// is set. FHidden hides the class in the type library.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class ISchematicAlgorithmEvents_SinkHelper : ISchematicAlgorithmEvents
	{
		/// <summary>
		/// Called by the COM source. If this helper holds no After delegate, the call does nothing.
		/// </summary>
		public void AfterExecuteAlgorithm(ESRI.ArcGIS.Carto.ILayer A_1, ISchematicAlgorithm A_2)
		{
			if (this.m_AfterExecuteAlgorithmDelegate != null)
			{
				this.m_AfterExecuteAlgorithmDelegate(A_1, A_2);
				return;
			}
		}

		/// <summary>
		/// A_3 is passed by ref, so a value that the handler writes flows back to the COM caller.
		/// With no Before delegate, A_3 is left as it arrived.
		/// </summary>
		public void BeforeExecuteAlgorithm(ESRI.ArcGIS.Carto.ILayer A_1, ISchematicAlgorithm A_2, ref bool A_3)
		{
			if (this.m_BeforeExecuteAlgorithmDelegate != null)
			{
				this.m_BeforeExecuteAlgorithmDelegate(A_1, A_2, ref A_3);
				return;
			}
		}

		/// <summary>
		/// The constructor is internal, so only the provider creates helpers. It starts with a
		/// cookie of 0 and no delegates.
		/// </summary>
		internal ISchematicAlgorithmEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_AfterExecuteAlgorithmDelegate = null;
			this.m_BeforeExecuteAlgorithmDelegate = null;
		}

		/// <summary>
		/// Holds the cookie that Advise returned. Unadvise needs this cookie to disconnect this
		/// helper.
		/// </summary>
		public int m_dwCookie;

		public ISchematicAlgorithmEvents_AfterExecuteAlgorithmEventHandler m_AfterExecuteAlgorithmDelegate;

		public ISchematicAlgorithmEvents_BeforeExecuteAlgorithmEventHandler m_BeforeExecuteAlgorithmDelegate;
	}

	internal sealed partial class ISchematicAlgorithmEvents_EventProvider : ISchematicAlgorithmEvents_Event, IDisposable
	{
		/// <summary>
		/// The argument must implement IConnectionPointContainer, or the cast fails. The weak
		/// reference, created with trackResurrection false, keeps the provider from holding the
		/// event source alive.
		/// </summary>
		public ISchematicAlgorithmEvents_EventProvider(object A_1)
		{
			this.m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)A_1, false);
		}

		/// <summary>
		/// Init must run before any call to Advise. The iid below identifies the outgoing interface
		/// whose connection point is requested.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint iConnectionPoint = null;
			Guid iid = new Guid(new byte[]
			{
				165,
				157,
				123,
				137,
				48,
				31,
				254,
				68,
				168,
				109,
				249,
				172,
				32,
				238,
				203,
				240
			});
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref iid, out iConnectionPoint);
			this.m_ConnectionPoint = iConnectionPoint;
			// A new list is created each time Init runs, so helpers from a released connection
			// point are never reused.
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public void add_AfterExecuteAlgorithm(ISchematicAlgorithmEvents_AfterExecuteAlgorithmEventHandler A_1)
		{
			lock (this)
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				ISchematicAlgorithmEvents_SinkHelper iSchematicAlgorithmEvents_SinkHelper = new ISchematicAlgorithmEvents_SinkHelper();
				int dwCookie;
				// The helper is advised before its delegate is set, so a callback that arrives in
				// that short gap finds a null delegate and does nothing.
				this.m_ConnectionPoint.Advise(iSchematicAlgorithmEvents_SinkHelper, out dwCookie);
				iSchematicAlgorithmEvents_SinkHelper.m_dwCookie = dwCookie;
				iSchematicAlgorithmEvents_SinkHelper.m_AfterExecuteAlgorithmDelegate = A_1;
				// The helper is stored so that a later remove call can find its cookie.
				this.m_aEventSinkHelpers.Add(iSchematicAlgorithmEvents_SinkHelper);
			}
		}
		public void remove_AfterExecuteAlgorithm(ISchematicAlgorithmEvents_AfterExecuteAlgorithmEventHandler A_1)
		{
			lock (this)
			{
				if (this.m_aEventSinkHelpers != null)
				{
					// The count is read before RemoveAt. The loop returns straight after a
					// removal, so the shifted indices are never visited.
					int count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						ISchematicAlgorithmEvents_SinkHelper iSchematicAlgorithmEvents_SinkHelper = (ISchematicAlgorithmEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						// Delegate equality compares both the target and the method. If the same
						// handler was added twice, only the first matching helper is removed for
						// each call.
						if (iSchematicAlgorithmEvents_SinkHelper.m_AfterExecuteAlgorithmDelegate != null && iSchematicAlgorithmEvents_SinkHelper.m_AfterExecuteAlgorithmDelegate.Equals(A_1))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(iSchematicAlgorithmEvents_SinkHelper.m_dwCookie);
							// For example, with count equal to 1, the last helper has just been
							// removed, so the connection point is released and both fields are
							// cleared. A later add then calls Init again.
							if (count <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}
		public void add_BeforeExecuteAlgorithm(ISchematicAlgorithmEvents_BeforeExecuteAlgorithmEventHandler A_1)
		{
			lock (this)
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				ISchematicAlgorithmEvents_SinkHelper iSchematicAlgorithmEvents_SinkHelper = new ISchematicAlgorithmEvents_SinkHelper();
				int dwCookie;
				this.m_ConnectionPoint.Advise(iSchematicAlgorithmEvents_SinkHelper, out dwCookie);
				iSchematicAlgorithmEvents_SinkHelper.m_dwCookie = dwCookie;
				iSchematicAlgorithmEvents_SinkHelper.m_BeforeExecuteAlgorithmDelegate = A_1;
				this.m_aEventSinkHelpers.Add(iSchematicAlgorithmEvents_SinkHelper);
			}
		}
		public void remove_BeforeExecuteAlgorithm(ISchematicAlgorithmEvents_BeforeExecuteAlgorithmEventHandler A_1)
		{
			lock (this)
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						ISchematicAlgorithmEvents_SinkHelper iSchematicAlgorithmEvents_SinkHelper = (ISchematicAlgorithmEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						// This mirrors remove_AfterExecuteAlgorithm but matches on the Before
						// delegate field, so a helper created for the other event is never removed
						// here.
						if (iSchematicAlgorithmEvents_SinkHelper.m_BeforeExecuteAlgorithmDelegate != null && iSchematicAlgorithmEvents_SinkHelper.m_BeforeExecuteAlgorithmDelegate.Equals(A_1))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(iSchematicAlgorithmEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							return;
						}
					}
				}
			}
		}
		/// <summary>
		/// Only a weak reference to the container is stored, while m_ConnectionPoint holds a strong
		/// COM reference until the last subscriber is removed.
		/// </summary>
		private System.WeakReference m_wkConnectionPointContainer;

		private System.Collections.ArrayList m_aEventSinkHelpers;

		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Dispose runs the finalization logic at once, then tells the garbage collector not to run
		/// it a second time.
		/// </summary>
		public void Dispose()
		{
			this.Finalize();
			GC.SuppressFinalize(this);
		}
	}
}
