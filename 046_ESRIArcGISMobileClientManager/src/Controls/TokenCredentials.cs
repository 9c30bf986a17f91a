using System.Windows.Controls;

namespace ESRI.ArcGIS.Mobile.ClientManager.Controls
{
    /// <summary>
    /// The user name and password of a token-secured service, in the credential popup.
    /// </summary>
    public class TokenCredentials : UserControl
    {
    }
}
