/*
 * Implements the IFeatureProgress callbacks by passing each call to a matching public delegate
 * field. A caller can handle only the notifications it needs by assigning those fields. A callback
 * whose delegate is null does nothing, and the cancellation query then answers false.
 */
namespace ESRI.ArcObjects.Core
{
	/// <summary>
	/// ClassInterfaceType.None stops the runtime from generating a class interface, so COM clients
	/// reach this object only through IFeatureProgress.
	/// </summary>
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	internal sealed class IFeatureProgress_SinkHelper : IFeatureProgress
	{
		public IFeatureProgress_get_IsCancelledEventHandler m_get_IsCancelledDelegate;

		public IFeatureProgress_StepEventHandler m_StepDelegate;

		public IFeatureProgress_set_StepValueEventHandler m_set_StepValueDelegate;

		public IFeatureProgress_set_PositionEventHandler m_set_PositionDelegate;

		public IFeatureProgress_set_MaxFeaturesEventHandler m_set_MaxFeaturesDelegate;

		public IFeatureProgress_set_MinFeaturesEventHandler m_set_MinFeaturesDelegate;

		public IFeatureProgress_set_FeatureClassNameEventHandler m_set_FeatureClassNameDelegate;

		/// <summary>
		/// Set to zero in the constructor; nothing in this class reads or changes it afterwards.
		/// </summary>
		public int m_dwCookie;

		public bool get_IsCancelled()
		{
			// With no handler this short-circuits to false, meaning not cancelled; otherwise the
			// handler's result is returned unchanged.
			return this.m_get_IsCancelledDelegate != null && this.m_get_IsCancelledDelegate();
		}

		public void Step()
		{
			if (this.m_StepDelegate != null)
			{
				this.m_StepDelegate();
				return;
			}
		}

		public void set_StepValue(int value)
		{
			if (m_set_StepValueDelegate != null)
			{
				m_set_StepValueDelegate(value);
				return;
			}
		}

		public void set_Position(int value)
		{
			if (m_set_PositionDelegate != null)
			{
				m_set_PositionDelegate(value);
				return;
			}
		}

		public void set_MaxFeatures(int value)
		{
			if (m_set_MaxFeaturesDelegate != null)
			{
				m_set_MaxFeaturesDelegate(value);
				return;
			}
		}

		public void set_MinFeatures(int value)
		{
			if (m_set_MinFeaturesDelegate != null)
			{
				m_set_MinFeaturesDelegate(value);
				return;
			}
		}

		public void set_FeatureClassName(string value)
		{
			if (m_set_FeatureClassNameDelegate != null)
			{
				m_set_FeatureClassNameDelegate(value);
				return;
			}
		}

		/// <summary>
		/// Every handler starts null, so each callback does nothing until a caller assigns its
		/// delegate.
		/// </summary>
		internal IFeatureProgress_SinkHelper()
		{
			m_dwCookie = 0;
			m_get_IsCancelledDelegate = null;
			m_StepDelegate = null;
			m_set_StepValueDelegate = null;
			m_set_PositionDelegate = null;
			m_set_MaxFeaturesDelegate = null;
			m_set_MinFeaturesDelegate = null;
			m_set_FeatureClassNameDelegate = null;
		}
	}
}
