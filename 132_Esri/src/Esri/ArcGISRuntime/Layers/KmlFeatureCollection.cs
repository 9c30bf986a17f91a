/*
 * Read-only, index-addressable snapshot of the child features of one KML feature. It is built once
 * at construction by asking the parent for its child count and fetching each child by position.
 * The indexer, Count and both enumerators read the same private list, which nothing in this class
 * changes after PopulateCollection.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Esri.ArcGISRuntime.Layers
{
  public sealed class KmlFeatureCollection : System.Collections.Generic.IReadOnlyList<KmlFeature>, System.Collections.Generic.IReadOnlyCollection<KmlFeature>, System.Collections.Generic.IEnumerable<KmlFeature>, System.Collections.IEnumerable, INotifyPropertyChanged
  {
    private System.Collections.Generic.List<KmlFeature> _kmlFeatures;

    internal KmlFeatureCollection(KmlFeature kmlFeature)
    {
      this.PopulateCollection(kmlFeature);
    }

    private bool PopulateCollection(KmlFeature kmlFeature)
    {
      // The list is created before the checks, so a null parent or one without children still
      // gives an empty, usable collection rather than a null list. The false result is ignored by
      // the constructor.
      _kmlFeatures = new List<KmlFeature>();
      if (kmlFeature == null || kmlFeature.ChildFeatureCount <= 0)
        return false;
      for (int index = 0; index < kmlFeature.ChildFeatureCount; ++index)
      {
        KmlFeature kmlFeature1 = kmlFeature.GetChildFeatureAt(index);
        // Null children are skipped, so Count can be lower than the parent's ChildFeatureCount,
        // and indexes here need not match the parent's indexes.
        if (kmlFeature1 != null)
          _kmlFeatures.Add(kmlFeature1);
      }
      this.RaisePropertyChanged("Count");
      return true;
    }

    public event PropertyChangedEventHandler PropertyChanged;

    private void RaisePropertyChanged(string propertyName)
    {
      if (this.PropertyChanged == null)
        return;
      this.PropertyChanged((object) this, new PropertyChangedEventArgs(propertyName));
    }

    public KmlFeature this[int index]
    {
      get
      {
        return _kmlFeatures[index];
      }
    }

    public int Count
    {
      get
      {
        return _kmlFeatures.Count;
      }
    }

    public IEnumerator<KmlFeature> GetEnumerator()
    {
      return (IEnumerator<KmlFeature>) _kmlFeatures.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return (IEnumerator) _kmlFeatures.GetEnumerator();
    }
  }
}
