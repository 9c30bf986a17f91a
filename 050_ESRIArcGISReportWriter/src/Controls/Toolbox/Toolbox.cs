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
}
