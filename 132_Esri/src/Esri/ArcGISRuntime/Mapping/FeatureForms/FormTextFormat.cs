/*
 * Picks how form text is read, as plain text or Markdown; the default value is PlainText.
 */
namespace Esri.ArcGISRuntime.Mapping.FeatureForms
{
    public enum FormTextFormat
    {
        PlainText,
        Markdown,
    }
}
