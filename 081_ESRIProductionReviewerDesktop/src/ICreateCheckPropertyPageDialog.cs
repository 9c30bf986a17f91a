/*
 * COM interface that lets a caller get or set a dialog's reviewer property page.
 */
using System.Runtime.InteropServices;
using ESRI.Production.Desktop;

namespace ESRI.Production.Reviewer.Desktop
{
	[Guid("29883db5-31b2-487b-9b5a-83987afe4ac8")]
    public interface ICreateCheckPropertyPageDialog
    {
        IReviewerPropertyPage PropertyPage { get; set; }
    }
}
