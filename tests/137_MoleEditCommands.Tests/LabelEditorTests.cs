/*
 * Loads each label editor from a dictionary-backed property set and checks which properties its
 * text boxes, check box and combo box write back into that same set. Before each test the
 * constructor installs a string-table helper that returns "S" plus the ID, so captions loaded by
 * string ID can be checked. Each test adds its editor to the shared host form with Show. Dispose
 * closes that form afterwards.
 */
namespace ESRI.ArcGIS.DefenseSolutions.MoleEditCommands.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using ESRI.ArcGIS.DefenseSolutions;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using Xunit;

    /// <summary>
    /// A form does the editing host's part: it shows a label editor, hands it the label property set
    /// of a feature and reads the edited set back.
    /// </summary>
    public class LabelEditorTests : IDisposable
    {
        /// <summary>The label property set the host hands in; a missing name fails as the engine's does.</summary>
        private class LabelProperties : IPropertySet
        {
            /// <summary>
            /// Values keep the type they were set with, so the tests can tell a string "90" from
            /// the double -999 the editor writes.
            /// </summary>
            public readonly Dictionary<string, object> Values = new Dictionary<string, object>();
            public object GetProperty(string Name)
            {
                object value;
                // A missing name throws instead of returning null. The direction test sets only
                // Direction and DirectVis, so loading has to get past this exception for every
                // other name the editor reads.
                if (!Values.TryGetValue(Name, out value))
                    throw new COMException("no property " + Name, unchecked((int)0x80004005));
                return value;
            }
            public void SetProperty(string Name, object Value) { Values[Name] = Value; }
            public void GetProperties(object names, out object Values) { throw new NotSupportedException(); }
            public void GetAllProperties(out object names, out object Values) { throw new NotSupportedException(); }
            public void SetProperties(object names, object Values) { throw new NotSupportedException(); }
            /// <summary>
            /// Equality is by reference only, which matches the Assert.Same check on the set handed
            /// back.
            /// </summary>
            public bool IsEqual(IPropertySet PropertySet) { return ReferenceEquals(this, PropertySet); }
            public void RemoveProperty(string Name) { Values.Remove(Name); }
            public int Count { get { return Values.Count; } }
        }

        /// <summary>The symbol engine's string table as the host has it loaded.</summary>
        private class HostMoleHelper : IMoleCoreHelper
        {
            /// <summary>
            /// Every ID maps to "S" followed by the ID, so string ID 6050 reads "S6050". The other
            /// two members return null.
            /// </summary>
            public string LoadDBString(int StringID) { return "S" + StringID; }
            public IWorkspace MoleWorkspace { get { return null; } }
            public IArray TacticalGraphicRenderers { get { return null; } }
        }

        private readonly Form host = new Form();

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test. It sets the
        /// static MoleHelper property on MoleSymbolHelper, found by name in the editors' assembly,
        /// before any editor is built.
        /// </summary>
        public LabelEditorTests()
        {
            Type helper = typeof(EditForceElementLabels).Assembly.GetType("ESRI.ArcGIS.DefenseSolutions.MoleEditCommands.MoleSymbolHelper");
            helper.GetProperty("MoleHelper").SetValue(null, new HostMoleHelper());
        }

        /// <summary>
        /// Disposing the host form also disposes the editor that was added to it.
        /// </summary>
        public void Dispose()
        {
            host.Dispose();
        }

        private T Show<T>(T editor) where T : Control
        {
            host.Controls.Add(editor);
            host.Show();
            return editor;
        }

        /// <summary>
        /// Searches all nested controls. If no control has that name, the [0] index throws
        /// IndexOutOfRangeException.
        /// </summary>
        private static TextBox Box(Control editor, string name) { return (TextBox)editor.Controls.Find(name, true)[0]; }

        [Fact]
        public void ForceElementLabels_LoadThePropertySet_AndHandBackTheEditedOne()
        {
            LabelProperties labels = new LabelProperties();
            labels.SetProperty("Name", "1st Plt");
            labels.SetProperty("DTG", "251200ZJUN06");
            labels.SetProperty("Direction", "45");
            labels.SetProperty("DirectVis", "-1");
            EditForceElementLabels editor = Show(new EditForceElementLabels());

            // Each name maps to one numbered box: Name to _txtProperty_4, DTG to _txtProperty_0
            // and Direction to _txtProperty_14. The Speed checked below comes from _txtProperty_5.
            editor.InitializeStateFromPropertySet(labels);
            Assert.Equal("1st Plt", Box(editor, "_txtProperty_4").Text);
            Assert.Equal("251200ZJUN06", Box(editor, "_txtProperty_0").Text);
            Assert.Equal("45", Box(editor, "_txtProperty_14").Text);

            Box(editor, "_txtProperty_4").Text = "2nd Plt";
            Box(editor, "_txtProperty_5").Text = "12";

            // The editor hands back the very set it was given, with typing already written into
            // it, so no separate save step is needed.
            Assert.Same(labels, editor.LabelPropertySet);
            Assert.Equal("2nd Plt", editor.LabelPropertySet.GetProperty("Name"));
            Assert.Equal("12", editor.LabelPropertySet.GetProperty("Speed"));
            // Frame1's caption is loaded as string ID 6050 through HostMoleHelper, which is why it
            // reads S6050.
            Assert.Equal("S6050", editor.Controls.Find("Frame1", true)[0].Text);
        }

        [Fact]
        public void ForceElementDirection_EmptyMeansNone_TextIsRefused_AndVisibilityGatesTheBox()
        {
            LabelProperties labels = new LabelProperties();
            labels.SetProperty("Direction", "-999");
            labels.SetProperty("DirectVis", "0");
            EditForceElementLabels editor = Show(new EditForceElementLabels());
            editor.InitializeStateFromPropertySet(labels);
            TextBox direction = Box(editor, "_txtProperty_14");
            CheckBox visible = (CheckBox)editor.Controls.Find("chkDirectVis", true)[0];

            // A stored -999 loads as an empty box, and DirectVis "0" leaves the box disabled.
            Assert.Equal("", direction.Text);
            Assert.False(direction.Enabled);

            // Checking the box enables the direction box and stores the string "-1" in DirectVis.
            visible.Checked = true;
            Assert.True(direction.Enabled);
            Assert.Equal("-1", labels.GetProperty("DirectVis"));

            direction.Text = "90";
            Assert.Equal("90", labels.GetProperty("Direction"));
            // Empty text stores -999 as a double, not as the string form it was loaded from.
            direction.Text = "";
            Assert.Equal(-999d, labels.GetProperty("Direction"));
            // With Tag holding "90", non-numeric text puts the box back to 90, and the stored
            // value stays "90".
            direction.Tag = "90";
            direction.Text = "north";
            Assert.Equal("90", direction.Text);
            Assert.Equal("90", labels.GetProperty("Direction"));
        }

        [Fact]
        public void ForceElementDirection_AFractionalOneIsKept_AndTextFallsBackToTheLastNumberShown()
        {
            LabelProperties first = new LabelProperties();
            first.SetProperty("Direction", "45");
            first.SetProperty("DirectVis", "-1");
            EditForceElementLabels editor = Show(new EditForceElementLabels());
            editor.InitializeStateFromPropertySet(first);
            TextBox direction = Box(editor, "_txtProperty_14");

            LabelProperties second = new LabelProperties();
            second.SetProperty("Direction", "45.5");
            second.SetProperty("DirectVis", "-1");
            // Loading a second set into the same editor replaces the first. 45.5 is kept as given,
            // not rounded to 45 or 46.
            editor.InitializeStateFromPropertySet(second);
            Assert.Equal("45.5", direction.Text);
            Assert.Equal("45.5", second.GetProperty("Direction"));

            LabelProperties third = new LabelProperties();
            third.SetProperty("Direction", "90");
            third.SetProperty("DirectVis", "-1");
            // Loading "90" makes 90 the fallback, so "north" reverts to it even though Tag is not
            // set here.
            editor.InitializeStateFromPropertySet(third);
            direction.Text = "north";
            Assert.Equal("90", direction.Text);
            Assert.Equal("90", third.GetProperty("Direction"));
        }

        [Fact]
        public void TacticalGraphicLabels_LoadingAnotherGraphicLeavesItsUnsetFieldsAlone()
        {
            LabelProperties first = new LabelProperties();
            first.SetProperty("Type", "MSR");
            first.SetProperty("Quantity", "3");
            first.SetProperty("Speed", "10");
            EditTacticalGraphicLabels editor = Show(new EditTacticalGraphicLabels());
            editor.InitializeStateFromPropertySet(first);

            LabelProperties second = new LabelProperties();
            second.SetProperty("Type", "ASR");
            // The second set names only Type. The asserts check that no Quantity or Speed is
            // carried over from the first graphic.
            editor.InitializeStateFromPropertySet(second);
            Assert.Equal("ASR", second.GetProperty("Type"));
            Assert.False(second.Values.ContainsKey("Quantity"));
            Assert.False(second.Values.ContainsKey("Speed"));
        }

        [Fact]
        public void TacticalGraphicLabels_TheComboPicksWhichNumberedPropertyTheBoxEdits()
        {
            LabelProperties labels = new LabelProperties();
            labels.SetProperty("Name", "OBJ RED");
            labels.SetProperty("Name1", "PL BLUE");
            labels.SetProperty("Type", "MSR");
            EditTacticalGraphicLabels editor = Show(new EditTacticalGraphicLabels());

            editor.InitializeStateFromPropertySet(labels);
            TextBox name = Box(editor, "_txtProperty_0");
            Assert.Equal("OBJ RED", name.Text);
            Assert.Equal("MSR", Box(editor, "_txtProperty_4").Text);

            ((ComboBox)editor.Controls.Find("_cboProperty_0", true)[0]).SelectedIndex = 1;
            Assert.Equal("PL BLUE", name.Text);
            name.Text = "PL GREEN";
            Assert.Equal("PL GREEN", labels.GetProperty("Name1"));
            Assert.Equal("OBJ RED", labels.GetProperty("Name"));

            // clearing one of the plain fields leaves its stored value alone
            Box(editor, "_txtProperty_4").Text = "";
            Assert.Equal("MSR", labels.GetProperty("Type"));
        }
    }
}
