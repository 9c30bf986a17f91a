using System;


namespace ESRI.ArcGIS.ADF.Tasks.Design.Editors
{
  /// <summary>
  /// Used to pass in the FieldList item to the FieldsCollectionDialog
  /// </summary>
  public class FieldsCollectionEditorEventArgs : EventArgs
  {
    private string fieldList;

    /// <summary>
    /// Constructor that requires field list item
    /// </summary>
    /// <param name="fieldList">The FieldList item.</param>
    public FieldsCollectionEditorEventArgs(string fieldList)
    {
      // The value is stored as passed, and null is allowed.
      this.fieldList = fieldList;
    }

    /// <summary>
    /// Returns the FieldList item
    /// </summary>
    public string FieldList
    {
      get { return fieldList; }
      set { fieldList = value; }
    }
  }
}
