using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace DesignForms.Tests
{
    /// <summary>
    /// Checks that a designer form got its layout from its resources: every control lies inside its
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

        private static bool Used(Control c)
        {
            return c is ButtonBase || c is TextBoxBase || c is ListControl || c is TreeView || c is TrackBar || c is UserControl || c is TabControl;
        }
    }
}
