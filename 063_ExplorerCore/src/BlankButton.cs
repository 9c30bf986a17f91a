/*
 * A framework button whose only behavior is starting out disabled.
 */
using ESRI.ArcGIS.Desktop.Framework;

namespace ExplorerCore
{
    class BlankButton : Button
    {
        public BlankButton()
        {
            Enabled = false;
        }
    }
}
