/*
 * Declares COM interop types for an annotation labeling engine and bridges its COM
 * connection-point events to .NET delegates. Adding a handler finds the connection point on a
 * weakly held container the first time. It then advises a new sink helper that wraps only that
 * handler and records the returned cookie. The COM side then calls the sink's methods, which
 * forward to the stored delegate. Removing a handler finds its sink by delegate equality and
 * unadvises it, and removing the last sink releases the connection point so the next add starts
 * over. The remaining types are COM-imported interfaces and coclasses whose members the runtime
 * forwards to the COM object.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Belvatro
{
	/// <summary>
	/// Sink advised on the connection point; each instance carries at most one of the two
	/// delegates, set by the provider after Advise.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IAnnotationErrorEvents_SinkHelper : IAnnotationErrorEvents
	{
		public IAnnotationErrorEvents_ErrorAddingElementsEventHandler m_ErrorAddingElementsDelegate;

		public IAnnotationErrorEvents_TooManyOverflowEventHandler m_TooManyOverflowDelegate;

		/// <summary>
		/// Cookie returned by Advise, needed later to Unadvise this exact sink.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Called by the COM source; does nothing when this sink was created for the other event.
		/// </summary>
		public void ErrorAddingElements()
		{
			if (m_ErrorAddingElementsDelegate != null)
			{
				m_ErrorAddingElementsDelegate();
				return;
			}
		}

		/// <summary>
		/// Returns the handler's answer to the COM caller, or false when no handler is attached.
		/// </summary>
		public bool TooManyOverflow(int numOverflow)
		{
			if (m_TooManyOverflowDelegate != null)
			{
				return m_TooManyOverflowDelegate(numOverflow);
			}
			return false;
		}

		/// <summary>
		/// Internal so only the provider in this assembly creates sinks.
		/// </summary>
		internal IAnnotationErrorEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_ErrorAddingElementsDelegate = null;
			m_TooManyOverflowDelegate = null;
		}
	}

	internal sealed partial class IAnnotationErrorEvents_EventProvider : IAnnotationErrorEvents_Event, IDisposable
	{
		/// <summary>
		/// Held weakly so the provider does not keep the COM container alive.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;

		/// <summary>
		/// Sinks for both events share this list; it is null before the first add and after the
		/// last remove.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the connection point for the outgoing interface identified by the GUID built
		/// here, and starts a fresh sink list.
		/// </summary>
		private void Init()
		{
			System.Guid guid = new System.Guid(new byte[16]
			{
				29,
				209,
				102,
				160,
				12,
				157,
				211,
				17,
				159,
				213,
				0,
				192,
				79,
				107,
				198,
				165
			});
			// Target of the weak reference is cast directly, so a collected container makes this
			// call fail.
			System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP = null;
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out ppCP);
			m_ConnectionPoint = ppCP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Lazily connects on first use, then registers one new sink per call, so adding the same
		/// handler twice creates two sinks.
		/// </summary>
		public void add_ErrorAddingElements(IAnnotationErrorEvents_ErrorAddingElementsEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IAnnotationErrorEvents_SinkHelper iAnnotationErrorEvents_SinkHelper = new IAnnotationErrorEvents_SinkHelper();
				int pdwCookie = 0;
				// Advise happens before the delegate is stored, so an event fired in between
				// reaches a sink with a null delegate and is ignored.
				m_ConnectionPoint.Advise(iAnnotationErrorEvents_SinkHelper, out pdwCookie);
				iAnnotationErrorEvents_SinkHelper.m_dwCookie = pdwCookie;
				// Combining with the sink's null delegate yields just the handler, which lets
				// remove match it with Equals.
				iAnnotationErrorEvents_SinkHelper.m_ErrorAddingElementsDelegate = (IAnnotationErrorEvents_ErrorAddingElementsEventHandler)System.Delegate.Combine(iAnnotationErrorEvents_SinkHelper.m_ErrorAddingElementsDelegate, handler);
				m_aEventSinkHelpers.Add(iAnnotationErrorEvents_SinkHelper);
			}
		}

		/// <summary>
		/// Removes only the first sink whose delegate equals the handler; an unknown handler leaves
		/// everything unchanged.
		/// </summary>
		public void remove_ErrorAddingElements(IAnnotationErrorEvents_ErrorAddingElementsEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					// Count is read before RemoveAt, so a count of 1 means the sink just removed
					// was the last one.
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						IAnnotationErrorEvents_SinkHelper iAnnotationErrorEvents_SinkHelper = (IAnnotationErrorEvents_SinkHelper)m_aEventSinkHelpers[index];
						if (iAnnotationErrorEvents_SinkHelper.m_ErrorAddingElementsDelegate != null && iAnnotationErrorEvents_SinkHelper.m_ErrorAddingElementsDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(iAnnotationErrorEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								// With no sinks left, the connection point is released and both
								// fields are cleared, so the next add runs Init again.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// Break right after RemoveAt keeps the loop from indexing past the
							// shortened list.
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Same pattern as add_ErrorAddingElements, sharing the connection point and sink list with
		/// that event.
		/// </summary>
		public void add_TooManyOverflow(IAnnotationErrorEvents_TooManyOverflowEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IAnnotationErrorEvents_SinkHelper iAnnotationErrorEvents_SinkHelper = new IAnnotationErrorEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iAnnotationErrorEvents_SinkHelper, out pdwCookie);
				iAnnotationErrorEvents_SinkHelper.m_dwCookie = pdwCookie;
				iAnnotationErrorEvents_SinkHelper.m_TooManyOverflowDelegate = (IAnnotationErrorEvents_TooManyOverflowEventHandler)System.Delegate.Combine(iAnnotationErrorEvents_SinkHelper.m_TooManyOverflowDelegate, handler);
				m_aEventSinkHelpers.Add(iAnnotationErrorEvents_SinkHelper);
			}
		}

		/// <summary>
		/// Mirrors remove_ErrorAddingElements, matching on the overflow delegate instead.
		/// </summary>
		public void remove_TooManyOverflow(IAnnotationErrorEvents_TooManyOverflowEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						IAnnotationErrorEvents_SinkHelper iAnnotationErrorEvents_SinkHelper = (IAnnotationErrorEvents_SinkHelper)m_aEventSinkHelpers[index];
						if (iAnnotationErrorEvents_SinkHelper.m_TooManyOverflowDelegate != null && iAnnotationErrorEvents_SinkHelper.m_TooManyOverflowDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(iAnnotationErrorEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Only stores the container; no connection is made until a handler is added.
		/// </summary>
		public IAnnotationErrorEvents_EventProvider(object connectionPointContainer)
		{
			m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer, false);
		}

		/// <summary>
		/// Runs the finalizer logic now and suppresses the later finalizer call, so cleanup does
		/// not run twice.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Coclass wrapper for an enumerator of placed labels; the extern members are forwarded to the
	/// COM object.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("20664808-4EB1-1FAB-823D-1CA3B6ED938D")]
	public class EnumBelvatroPlacedLabelClass : EnumBelvatroPlacedLabel, IEnumBelvatroPlacedLabel
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IBelvatroPlacedLabel Next();

		public virtual extern void Reset();
	}

	/// <summary>
	/// Handler type for the parameterless error event forwarded by the sink helper.
	/// </summary>
	[ComVisible(false)]
	public delegate void IAnnotationErrorEvents_ErrorAddingElementsEventHandler();
	
	/// <summary>
	/// Handler type whose bool result the sink returns to the COM source.
	/// </summary>
	[ComVisible(false)]
	public delegate bool IAnnotationErrorEvents_TooManyOverflowEventHandler([In] int numOverflow);

	[ComImport]
	[Guid("20664808-3FE5-17A9-8DDF-0EA039E4139D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IEnumBelvatroPlacedLabel
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		IBelvatroPlacedLabel Next();


		void Reset();
	}

	/// <summary>
	/// COM interface for an overposter that is initialized with an extent, display and spatial
	/// reference, fed classes, features, barriers and symbols, and then asked to place labels.
	/// </summary>
	[ComImport]
	[Guid("20664808-0A3B-1EEC-9FD3-FEEF422A6EA5")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IBelvatroOverposter
	{
		void Initialize([In][MarshalAs(UnmanagedType.Interface)] IEnvelope extent, [In][MarshalAs(UnmanagedType.Interface)] IDisplay display, [In][MarshalAs(UnmanagedType.Interface)] ISpatialReference spatialReference, [In][MarshalAs(UnmanagedType.Interface)] IBelvatroOverposterProperties overposterProps, [In][Optional][MarshalAs(UnmanagedType.Interface)] ITrackCancel trackCancel);

		/// <summary>
		/// Returns an int; AddFeature and AddSymbol take an int ClassIndex.
		/// </summary>
		[return: MarshalAs(UnmanagedType.I4)]
		int AddClass([In][MarshalAs(UnmanagedType.Interface)] ILabelEngineLayerProperties props);


		/// <summary>
		/// Takes no arguments and returns nothing.
		/// </summary>
		void ResetClasses();


		void AddFeature([In][MarshalAs(UnmanagedType.I4)] int ClassIndex, [In][MarshalAs(UnmanagedType.Interface)] IGeometry featureShape, [In][MarshalAs(UnmanagedType.Interface)] ISymbol featureSymbol, [In][MarshalAs(UnmanagedType.I4)] int FeatureID, [In][MarshalAs(UnmanagedType.BStr)] string Label, [In][MarshalAs(UnmanagedType.R8)] double labelAngle, [In][MarshalAs(UnmanagedType.I4)] int mapLevel);


		void AddBarriers([In][MarshalAs(UnmanagedType.I4)] esriBasicOverposterWeight weight, [In][MarshalAs(UnmanagedType.Interface)] IGeometryCollection barriers);


		void AddSymbol([In][MarshalAs(UnmanagedType.I4)] int ClassIndex, [In][MarshalAs(UnmanagedType.Interface)] ISymbol symbol, [In][MarshalAs(UnmanagedType.Interface)] IGeometry geometry, [In][MarshalAs(UnmanagedType.I4)] int FeatureID);


		/// <summary>
		/// Takes no arguments and returns nothing; no placed labels are returned from this call.
		/// </summary>
		void PlaceLabels();
	}

	/// <summary>
	/// Coclass that declares IAnnotationErrorEvents as its event source and implements
	/// IConnectionPointContainer, which the event provider looks up connection points on.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("20664808-14EC-11D2-A27E-080009B6F22B")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces(typeof(IAnnotationErrorEvents))]
	public class BelvatroAnnotateMapClass : ESRI.ArcGIS.Belvatro.BelvatroAnnotateMap, IAnnotateMap, IAnnotationErrorEvents_Event, IAnnotateMap2, IBelvatroAnnotateMap, IConnectionPointContainer, ESRI.ArcGIS.esriSystem.IPersist, IPersistStream, ISupportErrorInfo
	{
		public virtual extern string Name
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}


		public virtual extern UID FeatureLayerPropertiesID
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}


		/// <summary>
		/// Overload taking no overposter properties; the IAnnotateMap2 overload below adds them as
		/// the first argument.
		/// </summary>
		public virtual extern void Label([In][MarshalAs(UnmanagedType.Interface)] IAnnotateMapProperties annoMapCmdProps, [In][MarshalAs(UnmanagedType.Interface)] IMap Map, [In][Optional][MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);


		public virtual extern void Draw([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IAnnotateMapProperties annoMapCmdProps, [In][MarshalAs(UnmanagedType.Interface)] IMap Map, [In][Optional][MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);

		/// <summary>
		/// Explicit IAnnotateMap2 members that share signatures with the public Name and
		/// FeatureLayerPropertiesID above.
		/// </summary>
		extern string IAnnotateMap2.Name
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}


		extern UID IAnnotateMap2.FeatureLayerPropertiesID
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}


		public virtual extern void Label([In][MarshalAs(UnmanagedType.Interface)] IOverposterProperties overposterProps, [In][MarshalAs(UnmanagedType.Interface)] IAnnotateMapProperties annoMapCmdProps, [In][MarshalAs(UnmanagedType.Interface)] IMap Map, [In][Optional][MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);


		public virtual extern void Draw([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IOverposterProperties overposterProps, [In][MarshalAs(UnmanagedType.Interface)] IAnnotateMapProperties annoMapCmdProps, [In][MarshalAs(UnmanagedType.Interface)] IMap Map, [In][Optional][MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);

		public virtual extern UID OverposterPropertiesID
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Connection-point container members used for event subscription.
		/// </summary>
		public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);

		public virtual extern void FindConnectionPoint([In] ref System.Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP);
		
		/// <summary>
		/// Explicit implementation so IPersistStream and IPersist each have their own GetClassID
		/// entry.
		/// </summary>
		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);

		public virtual extern void GetClassID(out System.Guid pClassID);

		public virtual extern void IsDirty();

		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		
		/// <summary>
		/// ISupportErrorInfo member; takes the interface id by reference and returns nothing.
		/// </summary>
		public virtual extern void InterfaceSupportsErrorInfo([In] ref System.Guid riid);
	}
}
