using System;

using ESRI.ArcGIS.Mobile.FeatureCaching;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures
{
	/// <summary>
    /// Event args for the CollectionCompleted event of CollectFeaturesTask.
    /// </summary>
	public class FeatureCollectionCompletedEventArgs : EventArgs
	{
		private System.Boolean m_cancelled;
		private Feature m_feature;

		/// <summary>
		/// Completion always refers to a feature, so a null one is rejected.
		/// </summary>
		internal FeatureCollectionCompletedEventArgs(Feature feature, Boolean cancelled)
		{
			if (feature == null)
				throw new ArgumentNullException();

			m_feature = feature;
			// True when the user cancelled. False when the feature was saved.
			m_cancelled = cancelled;
		}

		/// <summary>
		/// Cancelled
		/// </summary>
		public Boolean Cancelled
		{
			get { return m_cancelled; }
		}

		/// <summary>
		/// Feature collected
		/// </summary>
		public Feature Feature
		{
			get { return m_feature; }
		}
	}

}
