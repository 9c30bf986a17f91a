/*
 * Receives event callbacks through the event interface each class implements, and forwards each
 * one with its arguments unchanged to the matching delegate field. If that field is null, the
 * callback returns without doing anything, so an event with no handler is dropped. Each internal
 * constructor sets the cookie field to 0 and every delegate field to null, so handlers must be
 * assigned before callbacks reach anyone. ClassInterfaceType.None exposes only the implemented
 * event interfaces to COM, not a generated class interface.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
	public sealed partial class IDynamicMapEvents_SinkHelper : Display.IDynamicMapEvents
	{
		public void DynamicMapStarted(Display.IDisplay A_1, Display.IDynamicDisplay A_2)
		{
			// Invoking a null delegate would throw NullReferenceException back to the caller of
			// the callback. The check turns a missing handler into a no-op.
			if (this.m_DynamicMapStartedDelegate != null)
			{
				this.m_DynamicMapStartedDelegate(A_1, A_2);
			}
		}

		public void DynamicMapFinished(Display.IDisplay A_1, Display.IDynamicDisplay A_2)
		{
			if (this.m_DynamicMapFinishedDelegate != null)
			{
				this.m_DynamicMapFinishedDelegate(A_1, A_2);
			}
		}

		/// <summary>
		/// The draw phase is passed on as the first argument, so one handler receives calls for
		/// every phase along with the display objects.
		/// </summary>
		public void BeforeDynamicDraw(Display.esriDynamicMapDrawPhase A_1, Display.IDisplay A_2, Display.IDynamicDisplay A_3)
		{
			if (this.m_BeforeDynamicDrawDelegate != null)
			{
				this.m_BeforeDynamicDrawDelegate(A_1, A_2, A_3);
			}
		}

		public void AfterDynamicDraw(Display.esriDynamicMapDrawPhase A_1, Display.IDisplay A_2, Display.IDynamicDisplay A_3)
		{
			if (this.m_AfterDynamicDrawDelegate != null)
			{
				this.m_AfterDynamicDrawDelegate(A_1, A_2, A_3);
			}
		}

		/// <summary>
		/// At this point nothing is attached: the cookie is 0 and the delegates are null, so every
		/// callback above is ignored until a handler is assigned.
		/// </summary>
		internal IDynamicMapEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_DynamicMapStartedDelegate = null;
			this.m_DynamicMapFinishedDelegate = null;
			this.m_BeforeDynamicDrawDelegate = null;
			this.m_AfterDynamicDrawDelegate = null;
		}
	}

	[TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
	public sealed partial class IMapEvents2_SinkHelper : IMapEvents2
	{
		public void TableChanged(Geodatabase.ITable A_1, Geodatabase.ITable A_2)
		{
			if (this.m_TableChangedDelegate != null)
			{
				this.m_TableChangedDelegate(A_1, A_2);
			}
		}

		public void ActiveGraphicsLayerChanged(IGraphicsLayer A_1, IGraphicsLayer A_2)
		{
			if (this.m_ActiveGraphicsLayerChangedDelegate != null)
			{
				this.m_ActiveGraphicsLayerChangedDelegate(A_1, A_2);
			}
		}

		internal IMapEvents2_SinkHelper()
		{
			// This helper starts in the same state as the others: both handlers stay unset until
			// they are assigned.
			this.m_dwCookie = 0;
			this.m_TableChangedDelegate = null;
			this.m_ActiveGraphicsLayerChangedDelegate = null;
		}
	}

	[TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
	public sealed partial class IMapEvents3_SinkHelper : IMapEvents3
	{
		public void BeginBuildCache(IMap A_1)
		{
			if (this.m_BeginBuildCacheDelegate != null)
			{
				this.m_BeginBuildCacheDelegate(A_1);
			}
		}

		public void EndBuildCache(IMap A_1)
		{
			if (this.m_EndBuildCacheDelegate != null)
			{
				this.m_EndBuildCacheDelegate(A_1);
			}
		}

		internal IMapEvents3_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_BeginBuildCacheDelegate = null;
			this.m_EndBuildCacheDelegate = null;
		}
	}

	[TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
	public sealed partial class IMapSurroundEvents_SinkHelper : IMapSurroundEvents
	{
		/// <summary>
		/// This callback has no arguments, so its delegate is invoked with none.
		/// </summary>
		public void ContentsChanged()
		{
			if (this.m_ContentsChangedDelegate != null)
			{
				this.m_ContentsChangedDelegate();
			}
		}

		public void BeforeDraw(Display.IDisplay A_1)
		{
			if (this.m_BeforeDrawDelegate != null)
			{
				this.m_BeforeDrawDelegate(A_1);
			}
		}

		public void AfterDraw(Display.IDisplay A_1)
		{
			if (this.m_AfterDrawDelegate != null)
			{
				this.m_AfterDrawDelegate(A_1);
			}
		}

		internal IMapSurroundEvents_SinkHelper()
		{
			// Three delegates, one per callback, start out null here.
			this.m_dwCookie = 0;
			this.m_ContentsChangedDelegate = null;
			this.m_BeforeDrawDelegate = null;
			this.m_AfterDrawDelegate = null;
		}
	}
}
