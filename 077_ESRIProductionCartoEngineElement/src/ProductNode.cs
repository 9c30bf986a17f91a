/*
 * A Windows Forms tree node that carries an IProduct, so a tree of products keeps each product
 * object with its node. The named constructor sets the node text and the product name together.
 * Clone gives the copy its own product, cloned through IClone.
 */
using System;
using ESRI.Production.Engine;
using ESRI.ArcGIS.esriSystem;
using System.Runtime.InteropServices;

namespace ESRI.Production.Carto.Engine.ElementLibraryManager
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("5863F3B6-2F74-4514-8717-92158CFD6DCA")]
    public class ProductNode : System.Windows.Forms.TreeNode, IProductNode
    {
        /// <summary>
        /// Each node starts with an empty Product of its own until the setter replaces it.
        /// </summary>
        private IProduct m_ipProduct = new Product();

        public ProductNode()
            : base()
        {
        }

        /// <summary>
        /// This constructor has no exception handler, so a failure here reaches the caller.
        /// </summary>
        public ProductNode(string strProductName)
            : base()
        {
            this.Text = strProductName;
            m_ipProduct.put_Name(strProductName);
        }

        #region IProductNode Members

        public IProduct Product
        {
            get
            {
                return m_ipProduct;
            }
            set
            {
                m_ipProduct = value;
            }
        }
        #endregion

        public override object Clone()
        {
            try
            {
                IProductNode pClone;
                pClone = (IProductNode)base.Clone();
                pClone.Product = (IProduct)((IClone)Product).Clone();
                return pClone;
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Product Node Class",
                    ex);
                return null;
            }
        }

    }
}
