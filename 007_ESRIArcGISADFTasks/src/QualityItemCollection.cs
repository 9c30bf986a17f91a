using System;
using System.Text;
using System.Collections.Generic;

using System.Windows.Forms;
using System.Design;

using System.Web;
using System.Web.UI;
using System.Web.UI.Design;

using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design;
using System.ComponentModel.Design;

namespace ESRI.ArcGIS.ADF.Tasks
{
  /// <summary>
  /// A collection of QualityItems, which is used to specify the print qualities
  /// that can be chosen
  /// </summary>
  [Serializable]
  public class QualityItemCollection : List<QualityItem>
  {
    /// <summary>
    /// The constructor for QualityItemCollection that creates an empty QualityItemCollection
    /// </summary>
    public QualityItemCollection() : base() { }

    /// <summary>
    /// The constructor for QualityItemCollection that creates a new instance from the given string
    /// </summary>
    /// <param name="qualityItems">
    /// A string of QualityItems.
    /// </param>
    public QualityItemCollection(string qualityItems)
    {
      // Parsing goes through the converter so this constructor and ToString share one text format;
      // a string the converter cannot read fails here instead of giving a partial collection.
      QualityItemCollectionConverter converter = new QualityItemCollectionConverter();
      QualityItemCollection buttonItemCollection = (QualityItemCollection)converter.ConvertFrom(qualityItems);
      // The parsed items are added to this instance because a constructor cannot return the
      // converter's result directly.
      this.AddRange(buttonItemCollection);
    }

    /// <summary>
    /// The string value of the QualityItemCollection
    /// </summary>
    /// <returns>A string value of the QualityItemCollection</returns>
    public override string ToString()
    {
      StringBuilder stringBuilder = new StringBuilder();
      bool firstItem = true;
      string qualityItemName;
      int qualityItemDpi;
      foreach (QualityItem qualityItem in this)
      {
        // The separator goes before every item except the first, so two items give
        // "Name=Draft;DPI=96:::Name=Final;DPI=300" and an empty collection gives an empty string.
        if (firstItem != true)
        {
          stringBuilder.Append(":::");
        }
        qualityItemName = qualityItem.Name;
        qualityItemDpi = qualityItem.DPI;

        // Names are written without escaping, so a name containing ";" or ":::" produces text that
        // does not split back into the same items.
        stringBuilder.Append(string.Format("Name={0};DPI={1}", qualityItemName, qualityItemDpi));
        firstItem = false;
      }

      return stringBuilder.ToString();
    }
  }
}
