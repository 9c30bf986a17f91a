/*
 * Delegate types for field-added and field-removed events, each passing
 * FieldsCollectionEditorEventArgs.
 */
namespace ESRI.ArcGIS.ADF.Tasks.Design.Editors
{
  public delegate void FieldsCollectionEditorFieldAddedEventHandler(object sender, FieldsCollectionEditorEventArgs e);

  public delegate void FieldsCollectionEditorFieldRemovedEventHandler(object sender, FieldsCollectionEditorEventArgs e);
}
