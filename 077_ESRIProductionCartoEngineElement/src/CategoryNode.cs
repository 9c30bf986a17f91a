/*
 * A Windows Forms tree node that carries an ICategory, so a tree keeps each category object with
 * the node that shows it. The named constructor sets both the node text and the category name.
 * Clone copies the node and gives the copy its own cloned category.
 */
using System;
using ESRI.Production.Engine;
using ESRI.ArcGIS.esriSystem;
using System.Runtime.InteropServices;

namespace ESRI.Production.Carto.Engine.ElementLibraryManager
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("3E3D463D-0B2A-45c9-838D-EF5C2C9E5B06")]
    public class CategoryNode : System.Windows.Forms.TreeNode, ICategoryNode
    {
        /// <summary>
        /// Each node starts with its own empty Category; the setter can replace it with any
        /// ICategory.
        /// </summary>
        private ICategory m_ipCategory = new Category();

        public CategoryNode()
            : base()
        {
        }

        public CategoryNode(string strCategoryName)
            : base()
        {
            try
            {
                this.Text = strCategoryName;
                m_ipCategory.put_Name(strCategoryName);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Category Node Class",
                    ex);
            }
        }


        #region ICategoryNode Members

        public ICategory Category
        {
            get
            {
                return m_ipCategory;
            }
            set
            {
                m_ipCategory = value;
            }
        }

        #endregion

        /// <summary>
        /// The category is copied through IClone so that the original node and the clone do not
        /// share one object. If that cast or copy fails, the catch reports it and returns null.
        /// </summary>
        public override object Clone()
        {
            try
            {
                ICategoryNode pClone;
                pClone = (ICategoryNode)base.Clone();
                pClone.Category = (ICategory)((IClone)Category).Clone();
                return
                    pClone;
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Category Node Class",
                    ex);
                return null;
            }
        }
    }
}
