// Stands in for the IDE's template wizard interface (Microsoft.VisualStudio.TemplateWizardInterface): what the
// template creates.
namespace Microsoft.VisualStudio.TemplateWizard
{
    public enum WizardRunKind
    {
        AsNewItem,
        AsNewProject,
        AsMultiProject
    }
}
