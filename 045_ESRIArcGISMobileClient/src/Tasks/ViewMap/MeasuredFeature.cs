using System.Collections.Generic;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.ViewMap
{
  /// <summary>Value object - added to support different features in the result.
  /// The calculated area and length are just displayed when single feature is returned</summary>
  internal class MeasuredFeature : Feature
  {
    private IList<string> m_measurementsText;

    internal MeasuredFeature(FeatureDataReader featureDataReader)
      : base(featureDataReader)
    {
      // Computed eagerly in the constructor. The SetProperties overrides clear the list so that
      // the getters recompute it from the new geometry.
      CalculateMeasurementText();
    }

    /// <summary>Length measure text (used when single line or polygon feature is returned)</summary>
    public string LengthText
    {
      get 
      {
        if (m_measurementsText == null)
          CalculateMeasurementText();

        // Index 0 holds the length. The getter returns null when no measurements were produced,
        // for example for a point.
        return m_measurementsText.Count > 0 ? m_measurementsText[0] : null;
      }
    }

    /// <summary>Area measure text (used when single polygon feature is returned)</summary>
    public string AreaText
    {
      get 
      {
        if (m_measurementsText == null)
          CalculateMeasurementText();

        // Index 1 holds the area, which is only present when at least two measurements were
        // produced.
        return m_measurementsText.Count > 1 ? m_measurementsText[1] : null;
      }
    }

    internal void CalculateMeasurementText()
    {
      // Uses the display unit that is current at call time, so a unit change shows up only after
      // the list is recomputed.
      m_measurementsText = MeasureUtility.GetMeasurements(this.Geometry, MobileApplication.Current.Project.ViewMapTask.MeasureDisplayUnit);
    }

    protected override void SetProperties(FeatureDataRow fdr)
    {
      m_measurementsText = null;
      base.SetProperties(fdr);
    }

    protected override void SetProperties(FeatureDataReader fdr)
    {
      m_measurementsText = null;
      base.SetProperties(fdr);
    }
  }
}
