namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Marks, in the record of an edit's original values, an attribute that did not exist before
    /// the edit.
    /// </summary>
    internal sealed class NewFieldObject
    {
    }
}
