using System.Collections;
using System.ComponentModel;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
  /// <summary>
  /// IFeatureListBoxSortCriteria
  /// </summary>
  public interface IFeatureListBoxSortCriteria
  {
    /// <summary>
    /// Gets the collection of <see cref="SortDescription"/>.
    /// </summary>
    /// <param name="direction">The direction.</param>
    /// <returns>The collection of <see cref="SortDescription"/>.</returns>
    System.Collections.Generic.IEnumerable<SortDescription> GetSortDescriptions(ListSortDirection direction);

    /// <summary>
    /// Gets the IComparer to do the sorting
    /// </summary>
    IComparer Comparer { get; }
  }
}
