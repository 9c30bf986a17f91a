namespace ESRI.ArcGIS.AddIns
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows.Forms;

    /// <summary>
    /// A winforms utility class used to help translate Control events to native event args and data types.
    /// </summary>
    internal static class WinFormUtil
    {
        /// <summary>
        /// Translates an native mouse event to a winforms mouse button.
        /// </summary>
        /// <param name="nativeButtonFlag">The native button flag.</param>
        /// <returns>System.Windows.Forms.MouseButtons indicating the type of mouse event raised.</returns>
        [SuppressMessage("Microsoft.Design", "CA1305:SpecifyIFormatProvider", MessageId = "System.Convert.ToString(System.Int32)", Justification = "This is declaring enum values, not using a string")]
        internal static MouseButtons TranslateMouseEvent(int nativeButtonFlag)
        {
            // The native flag is a bit set: 1 left, 2 right, 4 middle. Each value 1 to 7 maps to
            // the OR of its buttons, so 5 is Left|Middle. Any other value, such as 0 or 9, gives
            // None even when its low bits are set.
            switch (nativeButtonFlag)
            {
                case 1:
                    return MouseButtons.Left;
                case 2:
                    return MouseButtons.Right;
                case 3:
                    return MouseButtons.Left | MouseButtons.Right;
                case 4:
                    return MouseButtons.Middle;
                case 5:
                    return MouseButtons.Left | MouseButtons.Middle;
                case 6:
                    return MouseButtons.Right | MouseButtons.Middle;
                case 7:
                    return MouseButtons.Left | MouseButtons.Right | MouseButtons.Middle;
                default:
                    // Unknown or just moving the mouse around
                    return MouseButtons.None;
            }
        }

        /// <summary>
        /// Translates the shifts key state.
        /// </summary>
        /// <param name="shift">The shift.</param>
        /// <returns>Keys indictating the type of keypress that was raised.</returns>
        [SuppressMessage("Microsoft.Design", "CA1305:SpecifyIFormatProvider", MessageId = "System.Convert.ToString(System.Int32)", Justification = "This is declaring enum values, not using a string")]
        internal static Keys TranslateShiftKey(int shift)
        {
            // The shift state is a bit set: 1 Shift, 2 Control, 4 Alt, so 6 is Control|Alt. Values
            // outside 0 to 7 give None rather than their low bits.
            switch (shift)
            {
                case 0:
                    return Keys.None;
                case 1:
                    return Keys.Shift;
                case 2:
                    return Keys.Control;
                case 3:
                    return Keys.Shift | Keys.Control;
                case 4:
                    return Keys.Alt;
                case 5:
                    return Keys.Shift | Keys.Alt;
                case 6:
                    return Keys.Control | Keys.Alt;
                case 7:
                    return Keys.Shift | Keys.Control | Keys.Alt;
                default:
                    return Keys.None;
            }
        }
    }
}
