/*
 * Find parameters for online locators, adding a MagicKey property that is hidden from editor
 * completion lists.
 */
using System.ComponentModel;

namespace Esri.ArcGISRuntime.Tasks.Geocoding
{
    public sealed class OnlineLocatorFindParameters : LocatorFindParameters
    {
        public OnlineLocatorFindParameters(string text):base(text)
        {
        }

       [EditorBrowsable(EditorBrowsableState.Never)]
        public string MagicKey { get; set; }
    }
}
