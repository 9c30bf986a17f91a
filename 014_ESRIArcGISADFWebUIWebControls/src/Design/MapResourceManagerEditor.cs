namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
  /// <summary>
  /// Design time type editor for selecting geocode resource managers
  /// </summary>
  public class MapResourceManagerEditor : ControlTypeEditor
  {
    /// <summary>
    /// Supports geocode resource managers only
    /// </summary>
    /// <param name="context">Designer context information</param>
    protected override void DefineSupportedTypes(System.ComponentModel.ITypeDescriptorContext context)
    {
      // The supported types are cleared first because DefineSupportedTypes runs every time the
      // list is filled.
      ClearSupportedTypes();
      AddSupportedType(typeof(MapResourceManager));
    }
  }
}
