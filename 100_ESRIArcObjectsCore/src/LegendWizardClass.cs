/*
 * A COM wrapper whose single extern call runs the object modally under a parent window and returns
 * a bool.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(2)]
    [Guid("0F220A18-FABB-11D3-9FE4-00C04F6BC78E")]
    public class LegendWizardClass : LegendWizard, ILegendWizard
    {
        /// <summary>
        /// The parent window handle travels as an int OLE_HANDLE.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool DoModal([ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE"), In] int parentHWnd);
    }
}
