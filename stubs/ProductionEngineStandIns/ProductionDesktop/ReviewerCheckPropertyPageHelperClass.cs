// Stands in for the desktop library's check property page helper coclass (ReviewerCheckPropertyPageHelperClass), a
// native COM class that is not here: it keeps the page's form (ContainingForm) and calls it back, loading the check's
// config into the form on Initialize and setting the form's config up on the check on Apply.
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    public class ReviewerCheckPropertyPageHelperClass : IReviewerCheckPropertyPageHelper
    {
        private IRevCheck m_ipRevCheck;

        public virtual object ContainingForm { get; set; }

        private IReviewerPropertyPageForm Form
        {
            get { return (IReviewerPropertyPageForm)ContainingForm; }
        }

        /// <summary>
        /// ipUnknown is the check the page was set up with.
        /// </summary>
        public virtual void Initialize(object ipUnknown)
        {
            m_ipRevCheck = (IRevCheck)ipUnknown;
            Form.ParseRevCheckConfig(m_ipRevCheck.Config);
        }

        public virtual void Apply(object ipUnknown)
        {
            ((IRevCheck)ipUnknown).SetupConfig(Form.GetRevCheckConfig());
        }

        /// <summary>
        /// The form's config is valid when the check the page was initialized with finds no error in it.
        /// </summary>
        public virtual bool FormValidate()
        {
            return m_ipRevCheck.ValidateConfig(Form.GetRevCheckConfig()).ErrorCount == 0;
        }
    }
}
