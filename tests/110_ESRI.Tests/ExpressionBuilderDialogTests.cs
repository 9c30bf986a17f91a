/*
 * Exercises the expression builder dialog through its private controls. Each test registers a
 * Shown handler that sets text or clicks buttons by reflection, so ShowDialog returns once OK is
 * clicked and the assertions can read the dialog's public results. HostPropertySet supplies the
 * named parameters, which the dialog turns into the main function's signature in the order they
 * were added. The dialog's parser then evaluates the written body against that same set. The last
 * test shows two dialogs without blocking and checks the layout faults reported by FormLayout.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using ESRI.PLTS.Framework.Dialogs;
using ESRI.PLTS.Framework.Lib;
using Infragistics.Win.Misc;
using Xunit;
using DesignForms.Tests;

namespace ESRI.PLTS.Framework.Tests
{
    /// <summary>
    /// The host's side of an expression: named values handed to the dialog, in order.
    /// </summary>
    internal class HostPropertySet : IExpressionPropertySet
    {
        /// <summary>
        /// Keeps insertion order, so GetValue(int) returns values in the order AddProperty or
        /// AddPropertyByValue were called; a repeated name is not rejected.
        /// </summary>
        private readonly List<IExpressionPropertyValue> m_oValues = new List<IExpressionPropertyValue>();

        public void AddProperty(IExpressionPropertyValue ipPropValue) { m_oValues.Add(ipPropValue); }
        public void AddPropertyByValue(string strName, object objValue, string strDescription) { m_oValues.Add(new HostPropertyValue { Name = strName, Value = objValue, Description = strDescription }); }
        public IExpressionPropertyValue GetValue(int intIndex) { return m_oValues[intIndex]; }
        /// <summary>
        /// Matching ignores case and returns the first value with that name, or null when none has
        /// it, because List.Find returns the default on no match.
        /// </summary>
        public IExpressionPropertyValue GetValue(string PropertyName) { return m_oValues.Find(v => string.Equals(v.Name, PropertyName, StringComparison.OrdinalIgnoreCase)); }
        public void Clear() { m_oValues.Clear(); }
        public int Count { get { return m_oValues.Count; } }
    }

    internal class HostPropertyValue : IExpressionPropertyValue
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public object Value { get; set; }
    }

    public class ExpressionBuilderDialogTests
    {
        /// <summary>
        /// Reads a private instance field by name via reflection. A misspelt name makes GetField
        /// return null and the call throws NullReferenceException; a field of another type throws
        /// InvalidCastException.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        [Fact]
        public void ExpressionBuilderDialog_ReturnsTheFunctionTheUserWrote_OverTheOfferedParameters()
        {
            var set = new HostPropertySet();
            set.AddPropertyByValue("Width", 3.5, "the road width");
            set.AddPropertyByValue("Lanes", 2, "the number of lanes");

            using (var dlg = new ExpressionBuilderDialog())
            {
                dlg.InitializeParameters(set);
                // The handler runs only once the form is shown, so the typing and clicks happen
                // inside the modal loop, and clicking OK is what ends ShowDialog.
                dlg.Shown += delegate
                {
                    // The body is written without a Function line: the dialog supplies the
                    // signature, and ExpressionText joins the signature, a blank line and this
                    // body.
                    Field<RichTextBox>(dlg, "txtExpressionBody").Text = "Generate = [Width] * [Lanes]\nEnd Function";
                    ((IButtonControl)Field<Control>(dlg, "btnOK")).PerformClick();
                };

                Assert.Equal(DialogResult.OK, dlg.ShowDialog());
                Assert.False(dlg.WasCanceled);
                Assert.Equal("Function Generate([Width], [Lanes])", dlg.MainFunctionSignature);
                Assert.Equal("Function Generate([Width], [Lanes])\n\nGenerate = [Width] * [Lanes]\nEnd Function", dlg.ExpressionText);
                // Width 3.5 times Lanes 2 gives 7; the parser receives the same property set, so
                // the bracketed names bind to those values.
                Assert.Equal("7", dlg.Parser.EvaluateExpression(dlg.ExpressionText, dlg.MainFunctionName, set, pltsExpressionType.pltsVBExpression));
            }
        }

        [Fact]
        public void ExpressionBuilderDialog_ResetAfterAnotherFunctionWasLoaded_GoesBackToGenerate()
        {
            var set = new HostPropertySet();
            set.AddPropertyByValue("Width", 3.5, "the road width");

            using (var dlg = new ExpressionBuilderDialog())
            {
                dlg.InitializeParameters(set);
                dlg.Shown += delegate
                {
                    // Loading a function named Area replaces the main function; the assertions
                    // below expect Reset to restore Generate and rebuild its signature from the
                    // single parameter.
                    dlg.ExpressionText = "Function Area([Width])\n\nArea = [Width] * 2\nEnd Function";
                    ((IButtonControl)Field<Control>(dlg, "btnReset")).PerformClick();
                    ((IButtonControl)Field<Control>(dlg, "btnOK")).PerformClick();
                };

                Assert.Equal(DialogResult.OK, dlg.ShowDialog());
                Assert.Equal("Generate", dlg.MainFunctionName);
                Assert.Equal("Function Generate([Width])", dlg.MainFunctionSignature);
            }
        }

        [Fact]
        public void Dialogs_OpenLaidOutFromTheirResources()
        {
            using (var dlg = new ShowErrorInformationDialog())
            {
                // Show, not ShowDialog, so the form lays out without blocking and the check runs
                // straight after.
                dlg.Show();
                Assert.Empty(FormLayout.LayoutFaults(dlg));
            }
            using (var dlg = new ExpressionBuilderDialog())
            {
                dlg.Show();
                Assert.Empty(FormLayout.LayoutFaults(dlg));
                // Opening the signature moves the expression below it; the open signature shows in its box, not its header.
                Field<UltraExpandableGroupBox>(dlg, "expFunctionSig").Expanded = true;
                // Exactly one fault is expected here, so any other layout fault after expanding
                // also fails the test.
                Assert.Equal(new[] { "expFunctionSig has no text" }, FormLayout.LayoutFaults(dlg));
            }
        }
    }
}
