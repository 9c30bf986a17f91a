/*
 * The dialog tests attach a Shown handler that, once the modal dialog is on screen, fills its
 * private controls through reflection and clicks its buttons. ShowDialog therefore returns after
 * OK, and the results are checked afterwards. The other tests call ExpressionParser directly.
 * HostPropertySet supplies the parameters, and their insertion order decides their order in the
 * signature and in the values passed to the script.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ESRI.Production.Engine.Tests
{
    public class ExpressionTests
    {
        /// <summary>
        /// Reads a private instance field by name; if a control is renamed, GetField returns null
        /// and the call fails with a NullReferenceException.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        [Fact]
        public void ExpressionBuilderDialog_ReturnsTheFunctionTheUserWrote_OverTheOfferedParameters()
        {
            var set = new HostPropertySet();
            set.AddPropertyByValue("A", 1, "first value");
            set.AddPropertyByValue("B", "x", "second value");

            using (var dlg = new ExpressionBuilderDialog())
            {
                dlg.InitializeParameters(set);
                dlg.Shown += delegate
                {
                    // Only the body is typed in; the dialog builds the signature itself from the
                    // parameters.
                    Field<RichTextBox>(dlg, "txtExpressionBody").Text = "Generate = [A] & [B]\r\nEnd Function";
                    Field<Control>(dlg, "btnOK").Select();
                    ((IButtonControl)Field<Control>(dlg, "btnOK")).PerformClick();
                };

                Assert.Equal(DialogResult.OK, dlg.ShowDialog());
                Assert.False(dlg.WasCanceled);
                // One list entry per property in the set.
                Assert.Equal(2, Field<ListView>(dlg, "lstParameters").Items.Count);
                Assert.Equal("Function Generate([A], [B])", dlg.MainFunctionSignature);
                Assert.Equal("Generate", dlg.MainFunctionName);
                // ExpressionText is the signature, a blank line, then the body exactly as typed,
                // with its \r\n kept.
                Assert.Equal("Function Generate([A], [B])\n\nGenerate = [A] & [B]\r\nEnd Function", dlg.ExpressionText);
            }
        }

        [Fact]
        public void ExpressionBuilderDialog_ResetAfterAnotherFunctionWasLoaded_GoesBackToGenerate()
        {
            var set = new HostPropertySet();
            set.AddPropertyByValue("A", 1, "first value");

            using (var dlg = new ExpressionBuilderDialog())
            {
                dlg.InitializeParameters(set);
                dlg.Shown += delegate
                {
                    // Loading a function named Area and then pressing Reset is expected to rebuild
                    // Generate from the set, whose single value gives a one-parameter signature.
                    dlg.ExpressionText = "Function Area([A])\n\nArea = [A] * 2\r\nEnd Function";
                    ((IButtonControl)Field<Control>(dlg, "btnReset")).PerformClick();
                    ((IButtonControl)Field<Control>(dlg, "btnOK")).PerformClick();
                };

                Assert.Equal(DialogResult.OK, dlg.ShowDialog());
                Assert.Equal("Generate", dlg.MainFunctionName);
                Assert.Equal("Function Generate([A])", dlg.MainFunctionSignature);
            }
        }

        [Fact]
        public void ExpressionBuilderDialog_VerifiesTheVBScriptFunctionItBuilds()
        {
            var set = new HostPropertySet();
            set.AddPropertyByValue("A", 2, "first value");
            set.AddPropertyByValue("B", 5, "second value");

            using (var dlg = new ExpressionBuilderDialog())
            {
                dlg.InitializeParameters(set);
                // The result box is read inside the handler while the dialog is still open, and
                // the text is kept here for the assertion after ShowDialog.
                string strResult = null;
                dlg.Shown += delegate
                {
                    Field<RichTextBox>(dlg, "txtExpressionBody").Text = "Generate = [A] * [B]\r\nEnd Function";
                    ((IButtonControl)Field<Control>(dlg, "btnVerify")).PerformClick();
                    strResult = Field<RichTextBox>(dlg, "rtfExpressionValue").Text;
                    ((IButtonControl)Field<Control>(dlg, "btnOK")).PerformClick();
                };

                dlg.ShowDialog();
                // A is 2 and B is 5, so the verified body gives 10, shown on the line after
                // Result:.
                Assert.EndsWith("Result:\n10", strResult);
            }
        }

        [Fact]
        public void ExtractFirstFunctionName_RefusesTextWithoutAFunctionKeyword()
        {
            var parser = new ExpressionParser();
            // A JScript function written with a lowercase keyword is expected to be refused rather
            // than yield a name.
            parser.ExpressionText = "function Generate(a) { return a; }";

            Assert.Throws<ArgumentException>(() => parser.ExtractFirstFunctionName());
        }

        [Fact]
        public void GetFunctionBody_SkipsACallOfTheMainFunction_BeforeItsDefinition()
        {
            var parser = new ExpressionParser();
            // Twice comes first and its body mentions Generate; the expected body starts after
            // Generate's own signature line, so that earlier mention is passed over.
            parser.ExpressionText = "Function Twice()\nTwice = Generate * 2\nEnd Function\nFunction Generate()\nGenerate = 2\nEnd Function";

            Assert.Equal("\nGenerate = 2\nEnd Function", parser.GetFunctionBody());
        }

        [Fact]
        public void EvaluateExpression_PassesTheValuesInSetOrder_AndRunsVBScriptOrJScript()
        {
            var set = new HostPropertySet();
            set.AddPropertyByValue("A", 2, "");
            set.AddPropertyByValue("B", 5, "");
            var parser = new ExpressionParser();

            // Values go in by set order, A=2 and B=5. VBScript gives 2 - 5 = -3, and the JScript
            // string concatenation '' + 2 + 5 gives 25, which also shows that a receives A and b
            // receives B.
            Assert.Equal("-3", parser.EvaluateExpression("Function Generate([A], [B])\nGenerate = [A] - [B]\nEnd Function", "Generate", set, pltsExpressionType.pltsExptVBScript));
            Assert.Equal("25", parser.EvaluateExpression("function Generate(a, b) { return '' + a + b; }", "Generate", set, pltsExpressionType.pltsExptJScript));
        }

        [Fact]
        public void EvaluateExpression_ReportsScriptErrors_AndRejectsShortText()
        {
            var parser = new ExpressionParser();

            // The second line ends in a dangling +, and the error is expected to be reported
            // against the third line of the text; a null set is accepted when the function takes
            // no parameters.
            Exception ex = Assert.Throws<Exception>(() => parser.EvaluateExpression("Function Generate()\nGenerate = 1 +\nEnd Function", "Generate", null, pltsExpressionType.pltsExptVBScript));
            Assert.Contains("Error 1002 at Line: 3", ex.Message);
            // Text as short as a single character is refused with an ArgumentException.
            Assert.Throws<ArgumentException>(() => parser.EvaluateExpression("x", "Generate", null, pltsExpressionType.pltsExptVBScript));
        }
    }
}
