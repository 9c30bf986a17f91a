using Xunit;

namespace ESRI.Production.Desktop.Tests
{
    /// <summary>
    /// A property page as the property sheet closes it: its form subscribed to the sheet's helper,
    /// then Deactivate.
    /// </summary>
    public class BasePropertyPageTests
    {
        private class FormPage : BasePropertyPage
        {
            public FormPage(IPropertyPageForm ipForm)
            {
                m_ipForm = ipForm;
            }
        }

        [Fact]
        public void DeactivatedPageUnsubscribesItsFormFromThePropertySheet()
        {
            PropertySheetHelper helper = new PropertySheetHelper();
            BasePropertyPageForm form = new BasePropertyPageForm();
            form.SetPropertySheetHelper(helper);
            new FormPage(form).Deactivate();
            // The form's cookie is 1; it is gone once the form has unsubscribed.
            Assert.False(helper.UnSubscribe(1));
        }
    }
}
