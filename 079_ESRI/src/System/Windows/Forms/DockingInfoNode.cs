/*
 * A tree node that carries a DockingInfo beside its text. Cloning the node also gives the copy its
 * own copied DockingInfo.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.PLTS.Framework.Lib;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Engine;

namespace System.Windows.Forms
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("3E1A551E-3933-4cbc-8D44-413C68D3DEC6")]
    public class DockingInfoNode : TreeNode, IDockingInfoNode
    {
        /// <summary>
        /// Each node starts with its own empty DockingInfo, so DockInfo is not null unless it is
        /// set to null.
        /// </summary>
        private DockingInfo m_pDockingInfo = new DockingInfo();

        public DockingInfoNode() { }
        public DockingInfoNode(string strDockableObjectName)
        {
            Text = strDockableObjectName;
        }
        public DockingInfo DockInfo
        {
            get { return m_pDockingInfo; }
            set { m_pDockingInfo = value; }
        }
        public override object Clone()
        {
            try
            {
                IDockingInfoNode TheClone = base.Clone() as IDockingInfoNode;
                // Swaps in a copy made through IClone so the two nodes do not share one
                // DockingInfo.
                TheClone.DockInfo = (((IClone)DockInfo).Clone()) as DockingInfo;
                return TheClone;
            }
            catch (Exception e)
            {
                ExceptionHandler.HandleException("Docking Info Node Class", e);
                // Any failure here, including a base clone that is not an IDockingInfoNode, gives
                // null.
                return null;
            }
        }
    }
}
