/*
 * Implements IFeatureEvents as a hidden COM sink that forwards each native notification to the
 * delegate stored in the matching public field, so handlers are attached by assigning those
 * fields; a null field makes that notification do nothing.
 */
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.TrackingAnalyst
{
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class IFeatureEvents_SinkHelper : ESRI.ArcGIS.Geodatabase.IFeatureEvents
	{
		public IFeatureEvents_InitShapeEventHandler m_InitShapeDelegate;
		public IFeatureEvents_OnSplitEventHandler m_OnSplitDelegate;
		public IFeatureEvents_OnMergeEventHandler m_OnMergeDelegate;
		/// <summary>
		/// Zero until code outside this class stores a connection cookie here.
		/// </summary>
		public int m_dwCookie = 0;

		public void InitShape ()
		{
			if (m_InitShapeDelegate != null)
			{
				m_InitShapeDelegate ();
				return;
			}
		}

		public void OnSplit ()
		{
			if (m_OnSplitDelegate != null)
			{
				m_OnSplitDelegate ();
				return;
			}
		}

		public void OnMerge ()
		{
			if (m_OnMergeDelegate != null)
			{
				m_OnMergeDelegate ();
				return;
			}
		}

		internal IFeatureEvents_SinkHelper ()
		{
			m_InitShapeDelegate = null;
			m_OnSplitDelegate = null;
			m_OnMergeDelegate = null;
		}
	}
}
