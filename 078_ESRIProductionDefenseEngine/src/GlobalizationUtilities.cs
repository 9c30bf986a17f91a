using System.Globalization;
using System.Runtime.InteropServices;
using ESRI.Production.Engine;
namespace ESRI.Production.Defense.Engine
{
    /// <summary>
    /// Provides methods for working with globalization and localization.
    /// </summary>
    [ComVisible(false)]
    public sealed class GlobalizationUtilities
    {       
        /// <summary>
        /// Gets current UI culture.
        /// </summary>
        public static CultureInfo UICulture
        {
            get
            {
                string name = ResourceUtilities.GetCurrentUICulture();
                // A new CultureInfo is built on every get from the name ResourceUtilities reports,
                // so later changes to that name show up on the next read.
                CultureInfo culture = new CultureInfo(name);
                return culture;
            }
        }
    }
}
