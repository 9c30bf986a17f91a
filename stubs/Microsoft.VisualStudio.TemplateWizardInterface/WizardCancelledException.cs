// Stands in for the IDE's template wizard interface (Microsoft.VisualStudio.TemplateWizardInterface): thrown by a
// wizard to stop the template quietly when the user cancels.
using System;

namespace Microsoft.VisualStudio.TemplateWizard
{
    public class WizardCancelledException : Exception
    {
        public WizardCancelledException()
        {
        }
    }
}
