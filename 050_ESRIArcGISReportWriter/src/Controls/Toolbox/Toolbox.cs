using stdole;

namespace ESRI.ArcGIS.ReportWriter.Controls.Toolbox
{
    // This enumeration defines the style of the backgound. The background of the toolbox
    // can be Normal (a System Color), a gradient color, or a bitmap.
    internal enum ToolboxBackgroundStyle
    {
        /// <summary>
        /// Normal uses a system color, the two Gradient values set the gradient direction, and
        /// Picture draws a bitmap.
        /// </summary>
        Normal,
        GradientVertical,
        GradientHorizontal,
        Picture
    }

    // This enumeration defines the style of the groups list items, you can either have a
    // Flat (as in Office) style of List Items with no Group Header, or a List Style as in
    // Visual Studio in which there are headers with an Appearance style on each group
    internal enum ToolboxGroupListbarStyle
    {
        /// <summary>
        /// Office gives flat items with no group header, while VisualStudio shows a styled header
        /// on each group.
        /// </summary>
        Office,
        VisualStudio
    }

    // This enumeration defines the buttons border style, you can have a Normal (3D) just 
    // for the image, text, or a flat look (as in Office)
    internal enum ToolboxBorderStyle
    {
        /// <summary>
        /// Normal draws a 3D border, and Flat gives the Office-style look.
        /// </summary>
        Normal,
        Flat
    }

    // This enumeration defines the buttons style, you can have a Normal Button, or a Check ToolboxButton
    internal enum ToolboxButtonStyle
    {
        /// <summary>
        /// Check makes the button stay toggled like a checkbox.
        /// </summary>
        Normal,
        Check
    }

    // This enumeration defines the direction of the scrolling
    internal enum ToolboxScrollDirection
    {
        Left,
        Top,
        Right,
        Bottom
    }

    // This enumeration defines the position of the image in a List Item appearance
    internal enum ToolboxImageAlignment
    {
        /// <summary>
        /// Sets where the image sits relative to the text in a list-item appearance.
        /// </summary>
        Left,
        Top,
        Right,
        Bottom,
    }
    /// <summary>
    /// The report designer's toolbox: one group with the report controls. Clicking a tool makes it
    /// the item the designer that uses this toolbox places next.
    /// </summary>
    internal class Toolbox : ToolboxGroupListbar
    {
        private ToolboxGroup controlsGroup;
        private ToolboxButton reportInfoTool;
        private ToolboxButton subReportTool;

        public Toolbox()
        {
            controlsGroup = new ToolboxGroup();
            controlsGroup.Text = ESRI.ArcGIS.ReportWriter.Properties.Resources.toolboxCategoryName;
            Groups.Add(controlsGroup);

            AddTool("Label", typeof(DataDynamics.ActiveReports.Label));
            AddTool("TextBox", typeof(DataDynamics.ActiveReports.TextBox));
            AddTool("Picture", typeof(DataDynamics.ActiveReports.Picture));
            AddTool("Line", typeof(DataDynamics.ActiveReports.Line));
            AddTool("Shape", typeof(DataDynamics.ActiveReports.Shape));
            AddTool("PageBreak", typeof(DataDynamics.ActiveReports.PageBreak));
            reportInfoTool = AddTool("ReportInfo", typeof(DataDynamics.ActiveReports.ReportInfo));
            subReportTool = AddTool("SubReport", typeof(DataDynamics.ActiveReports.SubReport));

            ToolClick += new ToolClickEventHandler(OnToolClick);
        }

        public void ShowReportInfoControl(bool show)
        {
            reportInfoTool.Visible = show;
        }

        public void ShowSubReportControl(bool show)
        {
            subReportTool.Visible = show;
        }

        private ToolboxButton AddTool(string text, System.Type controlType)
        {
            ToolboxButton button = new ToolboxButton();
            button.Text = text;
            button.Tag = controlType;
            controlsGroup.Tools.Add(button);
            return button;
        }

        private void OnToolClick(object sender, ToolboxToolClickEventArgs e)
        {
            DataDynamics.ActiveReports.Design.Designer designer = FindDesigner(FindForm());
            if (designer != null && e.Tool != null)
                designer.ToolBoxItem = e.Tool.Tag;
        }

        private DataDynamics.ActiveReports.Design.Designer FindDesigner(System.Windows.Forms.Control parent)
        {
            if (parent == null)
                return null;
            foreach (System.Windows.Forms.Control control in parent.Controls)
            {
                DataDynamics.ActiveReports.Design.Designer designer = control as DataDynamics.ActiveReports.Design.Designer;
                if (designer != null && designer.Toolbox == this)
                    return designer;
                designer = FindDesigner(control);
                if (designer != null)
                    return designer;
            }
            return null;
        }
    }
}
