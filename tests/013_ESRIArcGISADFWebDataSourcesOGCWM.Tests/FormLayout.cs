using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DesignForms.Tests
{
    /// <summary>
    /// Checks that a designer form got its layout from its resources (AssertLaidOut; LayoutFaults lists the faults): every control lies inside its
    /// parent and no two controls a user works with sit on one another (with nothing applied they all
    /// stand at 0,0 in their default size).
    /// </summary>
    public static class FormLayout
    {
        public static void AssertLaidOut(Control parent)
        {
            Control[] children = new Control[parent.Controls.Count];
            parent.Controls.CopyTo(children, 0);
            for (int i = 0; i < children.Length; i++)
            {
                Control c = children[i];
                if (!(c is TabPage))
                {
                    Assert.False(c.Size.IsEmpty, c.Name + " has no size");
                    Assert.True(Rectangle.Inflate(parent.ClientRectangle, 2, 2).Contains(c.Bounds), c.Name + " " + c.Bounds + " lies outside " + parent.Name + " " + parent.ClientRectangle);
                }
                if (c is GroupBox || c is TabControl || c is TabPage || (c is Panel && !(c is UserControl)))
                    AssertLaidOut(c);
                if (!Used(c))
                    continue;
                for (int j = i + 1; j < children.Length; j++)
                {
                    if (Used(children[j]))
                        Assert.False(c.Bounds.IntersectsWith(children[j].Bounds), c.Name + " " + c.Bounds + " overlaps " + children[j].Name + " " + children[j].Bounds);
                }
            }
        }

        /// <summary>
        /// What makes a form unusable when its layout resources are missing: buttons, check boxes, group boxes and tab
        /// pages without a caption, and sibling controls laid over each other (all at their default place); pictures and
        /// captionless labels are backdrops.
        /// </summary>
        public static string[] LayoutFaults(Control parent)
        {
            var faults = new List<string>();
            var kids = parent.Controls.Cast<Control>().ToList();
            foreach (Control c in kids)
            {
                if ((c is ButtonBase || c is GroupBox || c is TabPage) && c.Text.Length == 0)
                    faults.Add(c.Name + " has no text");
                // a grid's and a property grid's own parts (scroll bars, panes) are the framework's, placed when they paint
                if (!(c is DataGridView || c is PropertyGrid))
                    faults.AddRange(LayoutFaults(c));
            }
            var placed = kids.Where(c => c.Dock == DockStyle.None && !(parent is TabControl) && !(c is PictureBox) && !(c is Label && c.Text.Length == 0)).ToList();
            for (int i = 0; i < placed.Count; i++)
                for (int j = i + 1; j < placed.Count; j++)
                    if (placed[i].Bounds.IntersectsWith(placed[j].Bounds))
                        faults.Add(placed[i].Name + " overlaps " + placed[j].Name);
            return faults.ToArray();
        }

        private static bool Used(Control c)
        {
            return c is ButtonBase || c is TextBoxBase || c is ListControl || c is TreeView || c is TrackBar || c is UserControl || c is TabControl;
        }
    }
}
