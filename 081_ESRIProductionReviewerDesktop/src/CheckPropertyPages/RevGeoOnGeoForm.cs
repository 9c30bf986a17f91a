// Written from its callers: the check's property page creates this form; the form's own layout and settings are
// in no part, so it is the plain base check form.
using System.Runtime.InteropServices;

namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
    [ComVisible(false)]
    class RevGeoOnGeoForm : BaseReviewerPropertyPageForm
    {
    }
}
