/*
 * Gives toolbar controls design-time support: the control renders its own HTML onto the designer
 * surface, a placeholder replaces it when rendering fails, and components that are not ToolbarBase
 * are rejected. When Group or CurrentTool changes, the designer scans the page's top-level
 * controls. It clears CurrentTool on the first other toolbar found in the same group that already
 * has one, then redraws.
 */
using System;
using System.Text;
using System.IO;
using System.Web.UI;
using System.Web.UI.Design;
using System.Design;
using System.ComponentModel.Design;
using System.ComponentModel;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
    public class ToolbarDesigner : ControlDesigner
    {
        protected override string GetErrorDesignTimeHtml(Exception e)
        {
            return this.CreatePlaceHolderDesignTimeHtml(ResourceUtility.GetStringResource("ToolbarExceptionRenderingToolbarControl"));
        }

        public override void Initialize(IComponent component)
        {
            // The check runs before base.Initialize, which lets GetDesignTimeHtml cast Component
            // to ToolbarBase.
            if (!(component is ToolbarBase))
            {
                throw new ArgumentException(ResourceUtility.GetStringResource("ToolbarExceptionComponentMustBeToolbarControl"), ResourceUtility.GetStringResource("WebControlComponent"));
            }
            base.Initialize(component);
        }

        public override void UpdateDesignTimeHtml()
        {
            base.UpdateDesignTimeHtml();
        }

        public override string GetDesignTimeHtml()
        {
            string text1 = null;
            ToolbarBase toolbar = ((ToolbarBase)(base.Component));
            if (toolbar == null)
            {
                text1 = this.GetEmptyDesignTimeHtml();
                return text1;
            }
            else
            {
                // 0x200 is an initial capacity of 512 characters; the builder grows past it as the
                // rendered HTML needs.
                StringBuilder sb = new StringBuilder(0x200);
                HtmlTextWriter writer = new HtmlTextWriter(new StringWriter(sb));
                toolbar.RenderControl(writer);
                return sb.ToString();
            }
        }
        public override void OnComponentChanged(object sender, ComponentChangedEventArgs ce)
        {
            base.OnComponentChanged(sender, ce);

            ToolbarBase toolbar = ce.Component as ToolbarBase;

            // Change notifications that name no member are ignored.
            if (ce.Member == null)
                return;

            if (toolbar != null)
            {
                // On a Group change it is the edited toolbar that loses its CurrentTool. If
                // toolbar A joins group "g" where B already has a current tool, A's is cleared and
                // B keeps its own.
                if (ce.Member.Name == "Group")
                {
                    if (toolbar.Page != null)
                    {
                        // Only direct children of the Page are scanned, so toolbars nested inside
                        // other controls are not compared.
                        foreach (Control control in toolbar.Page.Controls)
                        {
                            ToolbarBase t = control as ToolbarBase;
                            if (t != null)
                            {
                                if ((t.ClientID != toolbar.ClientID) && (t.Group == toolbar.Group) && (t.CurrentTool != null) && (t.CurrentTool.Trim() != String.Empty))
                                {
                                    // The value is set through the property descriptor so it goes
                                    // through the designer's change notification. That re-enters
                                    // this method with Member "CurrentTool", but the now-empty
                                    // value fails the check below.
                                    TypeDescriptor.GetProperties(toolbar)["CurrentTool"].SetValue(toolbar, "");
                                    this.UpdateDesignTimeHtml();
                                    return;
                                }
                            }
                        }
                    }
                }
                else if (ce.Member.Name == "CurrentTool")
                {
                    // Selecting a current tool clears it on the first other toolbar in the same
                    // group that has one, then stops.
                    if ((toolbar.CurrentTool != null) && (toolbar.CurrentTool.Trim() != String.Empty) && (toolbar.Page != null))
                    {
                        foreach (Control control in toolbar.Page.Controls)
                        {
                            ToolbarBase t = control as ToolbarBase;
                            if (t != null)
                            {
                                if ((t.ClientID != toolbar.ClientID) && (t.Group == toolbar.Group) && (t.CurrentTool != null) && (t.CurrentTool.Trim() != String.Empty))
                                {
                                    // Clearing t re-enters this method with t as the component;
                                    // because t's CurrentTool is now empty, that call's guard
                                    // skips the scan.
                                    TypeDescriptor.GetProperties(t)["CurrentTool"].SetValue(t, "");
                                    this.UpdateDesignTimeHtml();
                                    return;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
