using System;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design;


namespace ESRI.ArcGIS.ADF.Tasks
{
  /// <summary>
  /// Used by visual designers to edit a collection of QualityItems
  /// </summary>
  [Serializable]
  public class WidthItemCollectionEditor : ItemCollectionEditor
  {
    /// <summary>
    /// The constructor for WidthItemCollectionEditor that takes in the collection type being edited.
    /// </summary>
    /// <param name="type">The collection type being edited - should be a typeof(QualityItemCollection).</param>
    public WidthItemCollectionEditor(Type type) : base(type) { }

    /// <summary>
    /// Return the types of item that the collection can contain.
    /// </summary>
    /// <returns></returns>
    protected override Type[] CreateNewItemTypes()
    {
      // Only plain WidthItem instances can be created in the designer's collection editor.
      Type[] types = new Type[] { typeof(WidthItem)};

      return types;
    }
  }
}
