// Moved from part 100, whose file also holds repeats of types this part already declares.
namespace ESRI.ArcGIS.Framework
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Marked invisible to COM, so this delegate type is not exposed through the type library.
    /// </summary>
    [ComVisible(false)]
    public delegate void IComPropertySheetEvents_OnApplyEventHandler();
}
