// Stands in for the licence options dialog of the maker's service editor UI library, which is not here:
// with no dialog to show it answers as cancelled (0), so the licence check stays refused.
using System;

namespace ESRI.ImageServer.ServiceEditorUI
{
    public class LicenseOptionsDialog : DialogBase
    {
    }
}
