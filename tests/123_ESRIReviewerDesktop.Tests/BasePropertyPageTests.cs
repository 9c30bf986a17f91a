/*
 * Drives a check's property page through Deactivate and Dispose and checks that deactivating
 * releases the page's subscription with the property sheet. The helper answers Subscribe with 7
 * and records what UnSubscribe receives, so the test can match the two.
 */
using ESRI.Reviewer.Desktop.CheckPropertyPages;
using ESRI.Reviewer.Public.Desktop;
using ReviewerDesktopTests;
using Xunit;

namespace ESRI.Reviewer.Desktop.Tests
{
    /// <summary>
    /// A check's property page as the property sheet closes it: Deactivate, then release.
    /// </summary>
    public class BasePropertyPageTests
    {
        [Fact]
        public void DeactivatedPageIsDisposedWithoutError()
        {
            // No helper or objects are set, so Deactivate must cope with a page that was never
            // given either.
            var page = new RevInvalidGeometryPropertyPage();
            page.Deactivate();
            page.Dispose();
        }

        [Fact]
        public void DeactivatedPageUnsubscribesItsFormFromThePropertySheet()
        {
            int? iUnsubscribed = null;
            IRevPropertySheetHelper helper = new HostObject(typeof(IRevPropertySheetHelper))
                .Answering("Subscribe", args => 7)
                .Answering("UnSubscribe", args => iUnsubscribed = (int)args[0])
                .As<IRevPropertySheetHelper>();
            var page = new RevInvalidGeometryPropertyPage();
            page.SetRevPropertySheetHelper(helper);
            page.SetObjects(new HostSet());
            page.Deactivate();
            // UnSubscribe must receive the same 7 that Subscribe returned.
            Assert.Equal(7, iUnsubscribed);
        }
    }
}
