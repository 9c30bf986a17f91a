/*
 * Declares a COM interface, IUnknown-based with a fixed GUID, in the System.Windows.Forms
 * namespace, through which an item exposes a readable and writable ICommandBarName.
 */
using System.Windows.Forms;
using ESRI.Production.Engine;
using ESRI.PLTS.Framework.COM;

namespace System.Windows.Forms
{
    [System.Runtime.InteropServices.GuidAttribute("682E51DB-F951-4e19-8070-0AF669410FDC")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICommandBarNameListViewItem
    {
        ICommandBarName CommandBarName
        { get; set; }
    }
}
