/*
 * Declares a COM interface in the System.Windows.Forms namespace that lets an object get and set a
 * DockingInfo value.
 */
using Infragistics.Win.UltraWinTree;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Engine;
using ESRI.PLTS.Framework.Lib;
using System.Windows.Forms; 

namespace System.Windows.Forms
{
    /// <summary>
    /// The GUID and IUnknown interface type fix the COM identity and call layout of this contract.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("D190C91B-83CD-4bd9-8D71-BAA94059AA28")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDockingInfoNode
    {
        DockingInfo DockInfo
        {  
            get;
            set;
        }
    }
}
