/*
 * Sink helper classes receive calls on the Carto event interfaces and forward each one to a
 * matching delegate field. Each helper has an internal constructor that sets its cookie to zero
 * and clears its delegates, and a handler is attached by assigning its delegate. A call whose
 * delegate is still null does nothing, except that TooManyOverflow then returns false. The classes
 * share no state with one another; each holds only its own cookie and delegates.
 */
namespace ESRI.ArcGIS.Carto
{
	using global::System;
	using global::System.Reflection;
	using global::System.Diagnostics;
	using global::System.Runtime.InteropServices;
	using global::System.Runtime.InteropServices.ComTypes;
	using ESRI.ArcGIS;
	using ESRI.ArcGIS.System;
	using ESRI.ArcGIS.Geodatabase;
	using ESRI.ArcGIS.Geometry;
	using ESRI.ArcGIS.Display;

	#region BasicOverposterEvents Sink Helper Class
	/// <summary>
	/// Purpose: Implement the BasicOverposter events interface.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed partial class IBasicOverposterEvents_SinkHelper : IBasicOverposterEvents
	{
		internal IBasicOverposterEvents_SinkHelper()
		{
			// With every delegate cleared here, events that arrive before a handler is assigned
			// are ignored.
			m_dwCookie = 0;
			m_LabelDelegate = null;
		}

		/// <summary>
		/// The handler receives b as an out argument, so it must assign it; with no handler set, b
		/// keeps whatever value the caller passed in by reference.
		/// </summary>
		public void Label(IPlacedObject a, ref bool b)
		{
			if (m_LabelDelegate != null)
				m_LabelDelegate(a, out b);
		}
	} 
	#endregion

	#region IAnnotationErrorEvents Sink Helper Class
	/// <summary>
	/// Purpose: Implement the AnnotationErrorEvents interface.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed partial class IAnnotationErrorEvents_SinkHelper : IAnnotationErrorEvents
	{
		internal IAnnotationErrorEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_ErrorAddingElementsDelegate = null;
			m_TooManyOverflowDelegate = null;
		}

		public void ErrorAddingElements()
		{
			if (m_ErrorAddingElementsDelegate != null)
				m_ErrorAddingElementsDelegate();
		}

		/// <summary>
		/// The handler's answer goes back to the caller; with no handler attached the result is
		/// false, so TooManyOverflow(500) returns false.
		/// </summary>
		public bool TooManyOverflow(int a)
		{
			if (m_TooManyOverflowDelegate != null)
				return m_TooManyOverflowDelegate(a);
            return false;
		}
	}
	#endregion

	#region IMapEvents2 Sink Helper Class
	/// <summary>
	/// Purpose: Implement the range of map events.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed partial class IMapEvents2_SinkHelper : IMapEvents2
	{
		internal IMapEvents2_SinkHelper()
		{
			m_dwCookie = 0;
			m_TableChangedDelegate = null;
			m_ActiveGraphicsLayerChangedDelegate = null;
		}

		/// <summary>
		/// Both tables are passed through unchanged, in the order the event source supplied them.
		/// </summary>
		public void TableChanged(ITable a, ITable b)
		{
			if (m_TableChangedDelegate != null)
				m_TableChangedDelegate(a, b);
		}

		public void ActiveGraphicsLayerChanged(IGraphicsLayer a, IGraphicsLayer b)
		{
			if (m_ActiveGraphicsLayerChangedDelegate != null)
				m_ActiveGraphicsLayerChangedDelegate(a, b);
		}
	}
	#endregion

	#region IMapEvents3 Sink Helper Class
	/// <summary>
	/// Purpose: Implement the range of basic map events.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed partial class IMapEvents3_SinkHelper : IMapEvents3
	{
		internal IMapEvents3_SinkHelper()
		{
			m_dwCookie = 0;
			m_BeginBuildCacheDelegate = null;
			m_EndBuildCacheDelegate = null;
		}

		/// <summary>
		/// Begin and end events go to separate delegates, so a handler attached for one phase does
		/// not receive the other.
		/// </summary>
		public void BeginBuildCache(IMap a)
		{
			if (m_BeginBuildCacheDelegate != null)
				m_BeginBuildCacheDelegate(a);
		}

		public void EndBuildCache(IMap a)
		{
			if (m_EndBuildCacheDelegate != null)
				m_EndBuildCacheDelegate(a);
		}
	}
	#endregion

	#region IMapSurroundEvents Sink Helper Class
	/// <summary>
	/// Purpose: Implement the MapSurroundEvents interface.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed partial class IMapSurroundEvents_SinkHelper : IMapSurroundEvents
	{
		internal IMapSurroundEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_ContentsChangedDelegate = null;
			m_BeforeDrawDelegate = null;
			m_AfterDrawDelegate = null;
		}

		public void ContentsChanged()
		{
			if (m_ContentsChangedDelegate != null)
				m_ContentsChangedDelegate();
		}

		/// <summary>
		/// BeforeDraw and AfterDraw each pass the display object they receive, and each runs only
		/// if its own delegate is set.
		/// </summary>
		public void BeforeDraw(IDisplay a)
		{
			if (m_BeforeDrawDelegate != null)
				m_BeforeDrawDelegate(a);
		}

		public void AfterDraw(IDisplay a)
		{
			if (m_AfterDrawDelegate != null)
				m_AfterDrawDelegate(a);
		}
	}
	#endregion
}
