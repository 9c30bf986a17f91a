// Written from its callers: the overview window's property page creates this form; the form's own layout and
// settings are in no part, so it is the plain base property page form.
using System.Runtime.InteropServices;

namespace ESRI.Production.Reviewer.Desktop
{
    [ComVisible(false)]
    class RevOverviewWindowPropertiesForm : ESRI.Production.Desktop.BasePropertyPageForm
    {
    }
}
