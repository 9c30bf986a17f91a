using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using System.Xml.Linq;
using EnvDTE;
using ESRI.ArcGISExplorer.DevTools.VisualStudio.ViewModels;
using ESRI.ArcGISExplorer.DevTools.VisualStudio.Views;
using Microsoft.VisualStudio.TemplateWizard;

namespace ESRI.ArcGISExplorer.DevTools.VisualStudio
{
    /// <summary>
    /// The template wizard the IDE creates for an add-in project template: it shows the TemplateOptions pages in a
    /// window of its own and stops the template when the user cancels.
    /// </summary>
    public class AddinProjectWizard : IWizard
    {
        /// <summary>
        /// The template's WizardData names the language and the add-in item, e.g.
        /// &lt;Language&gt;C#&lt;/Language&gt;&lt;AddinType&gt;Button&lt;/AddinType&gt;; the IDE hands it in as $wizarddata$.
        /// </summary>
        public void RunStarted(object automationObject, Dictionary<string, string> replacementsDictionary,
            WizardRunKind runKind, object[] customParams)
        {
            string wizardData;
            replacementsDictionary.TryGetValue("$wizarddata$", out wizardData);
            XElement data = XElement.Parse("<WizardData>" + wizardData + "</WizardData>");
            string language = (string)data.Element("Language");
            string addinType = (string)data.Element("AddinType");

            List<BindableObject> settings = new List<BindableObject> { new ProjectSettings { Language = language } };
            if (addinType != null)
            {
                settings.Add(new ItemSettings { AddinType = addinType, Language = language });
            }

            using (Form host = new Form { Text = "Add-in Settings", ClientSize = new System.Drawing.Size(640, 520) })
            {
                TemplateOptions options = new TemplateOptions(host.Handle, settings) { ContainerWindow = host };
                options.FinishPressed += delegate { host.DialogResult = DialogResult.OK; };
                options.CancelPressed += delegate { host.DialogResult = DialogResult.Cancel; };
                host.Controls.Add(new ElementHost { Dock = DockStyle.Fill, Child = options });

                if (host.ShowDialog() != DialogResult.OK)
                {
                    throw new WizardCancelledException();
                }
            }
        }

        public void ProjectFinishedGenerating(Project project)
        {
        }

        public void ProjectItemFinishedGenerating(ProjectItem projectItem)
        {
        }

        public bool ShouldAddProjectItem(string filePath)
        {
            return true;
        }

        public void BeforeOpeningFile(ProjectItem projectItem)
        {
        }

        public void RunFinished()
        {
        }
    }
}
