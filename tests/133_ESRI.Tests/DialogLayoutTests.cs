using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Xunit;
using DesignForms.Tests;

namespace ESRI.Production.Engine.Tests
{
    /// <summary>
    /// The framework's dialogs open, as their callers create them, with their texts and places from their own
    /// resources: nothing blank, nothing on top of another.
    /// </summary>
    public class DialogLayoutTests
    {
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        private static string[] Faults(Form form, Action<Form> act = null)
        {
            form.Show();
            Application.DoEvents();
            if (act != null)
                act(form);
            string[] faults = FormLayout.LayoutFaults(form);
            form.Close();
            form.Dispose();
            return faults;
        }

        [Fact]
        public void Dialogs_OpenLaidOutFromTheirResources()
        {
            // The property page dialog of the desktop framework creates the error dialog on a page error.
            Assert.Empty(Faults((Form)Activator.CreateInstance(typeof(BaseDialog).Assembly.GetType("ESRI.Production.Engine.ShowErrorInformationDialog"))));
            Assert.Empty(Faults(Field<Form>(new QueryBuilderDialog(), "m_ipForm")));
            // The workspace list lies framed by its group box.
            Assert.Equal(new[] { "lstWorkspaces overlaps grpWorkspace" }, Faults(new SelectWorkspaceDialog()));
            Assert.Empty(Faults(new ExpressionBuilderDialog()));
            // Opening the signature moves the expression below it; the open signature shows in its box, not its header.
            Assert.Equal(new[] { "expFunctionSig has no text" }, Faults(new ExpressionBuilderDialog(), f => Field<UltraExpandableGroupBox>(f, "expFunctionSig").Expanded = true));
        }
    }
}
