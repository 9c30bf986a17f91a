namespace ESRI.PLTS.Framework.BaseClasses
{
    using ESRI.Production.Engine;
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Defines storage unit for storing data about Dockable Windows.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("90D0EE4F-289D-4f4a-AED1-0A9AF452B9B5")]
    public class DockingManagerInfo : IComparable
    {
        #region Public Data Members

        /// <summary>
        /// Defines the name for the dockable window.
        /// </summary>
        public string DockingManagerName;
        /// <summary>
        /// Defines the caption for the dockable window.
        /// </summary>
        public string DockingManagerCaption;
        #endregion

        #region IComparable Implementation

        /// <summary>
        /// Compares this instance to the supplied Object.
        /// </summary>
        /// <param name="obj">An Object.</param>
        /// <returns>A 32-bit integer that indicates the ordering.</returns>
        public int CompareTo(Object obj)
        {
            // Comparison is by caption only, so windows with equal captions sort as equal whatever
            // their names.
            try
            {
                // Returns whether this instance's DockingManagerCaption comes before,
                // the DockingManagerCaption of obj.
                return DockingManagerCaption.CompareTo((obj as DockingManagerInfo).DockingManagerCaption);
            }
            catch (Exception e)
            {
                ExceptionHandler.HandleException("Base Docking Command - Docking Manager Info class", e);
                // Any failure, such as obj not being a DockingManagerInfo or a null caption, is
                // logged and the result is "less than", which can make sorting inconsistent.
                return (-1);
            }
        }
        #endregion
    }
}
