/*
 * A Windows Forms tree node that carries one stored element, so that a library tree can show
 * element names and hand out the underlying StoredElement. Clone gives the copy its own
 * StoredElement, produced by the ArcObjects clone helper.
 */
using System;
using System.Windows.Forms;
using ESRI.Production.Engine;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using ESRI.PLTS.Framework.COM;

namespace ESRI.Production.Carto.Engine.ElementLibraryManager
{
    #region Class StoredElementNode
    [Guid("c32d95fa-aa5b-470c-8029-d1639ece6b33")]
    [ClassInterface(ClassInterfaceType.None)]
    public class StoredElementNode : TreeNode, IStoredElementNode
    {
        /// <summary>
        /// Each node starts with a new StoredElement; the named constructor also gives it the
        /// node's text as its name.
        /// </summary>
        private IStoredElement m_ipStoredElement = new StoredElement();

        public StoredElementNode()
        {
        }

        public StoredElementNode(string strElementName)
        {
            Text = strElementName;
            m_ipStoredElement.put_Name(strElementName);
        }

        #region IStoredElementNode Members

        public IStoredElement StoredElement
        {
            get
            {
                return m_ipStoredElement;
            }
            set
            {
                m_ipStoredElement = value;
            }
        }

        public override object Clone()
        {
            try
            {
                // The base TreeNode copy is cast to IStoredElementNode, and the StoredElement it
                // carries is replaced below.
                IStoredElementNode newStoredElementNode = base.Clone() as IStoredElementNode;

                // As in StoredElement.Save, a map surround frame is detached from its map frame
                // and its map first; this changes the original node's element as well.
                if (this.StoredElement.get_Element() is IMapSurroundFrame)
                {
                    if (((this.StoredElement.get_Element() as IMapSurroundFrame).MapFrame != null) || ((this.StoredElement.get_Element() as IMapSurroundFrame).MapSurround.Map != null))
                    {
                        (this.StoredElement.get_Element() as IMapSurroundFrame).MapFrame = null;
                        (this.StoredElement.get_Element() as IMapSurroundFrame).MapSurround.Map = null;
                    }
                }

                // The stored element is cloned through its IPersist interface, and the result
                // becomes the new node's StoredElement.
                ICloneHelper pCloneHelper = new CloneHelperClass();
                IClone newStoredElement = pCloneHelper.Clone(this.StoredElement as IPersist) as IClone;

                newStoredElementNode.StoredElement = newStoredElement as IStoredElement;

                return newStoredElementNode;
            }
            catch (Exception ex)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException("Stored Element Node Class", ex);
                return null;
            }
        }

        #endregion
    }

    #endregion
}
