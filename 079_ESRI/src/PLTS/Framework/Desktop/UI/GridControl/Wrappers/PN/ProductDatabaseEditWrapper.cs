/*
 * An editable variant of the product database wrapper. It overrides Database and IsDatabaseLocal
 * only to mark them ReadOnly(false), so a property grid lets users change them. Their values are
 * still read and stored by ProductDatabaseViewWrapper.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
using ESRI.Production.Framework.PropertyGrid;
using ESRI.Production.Engine;
using ESRI.PLTS.Framework.Desktop.UI.GridControl.Wrappers.CKB;

namespace ESRI.PLTS.Framework.Desktop.UI.GridControl.Wrappers.PN
{
    /// <summary>
    /// ClassInterfaceType.None means COM gets no generated class interface, so COM clients reach
    /// the class only through the interfaces it implements.
    /// </summary>
    [Guid("815DEA62-93C2-4a74-9485-FC10A7ECA71A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class ProductDatabaseEditWrapper : ProductDatabaseViewWrapper
    {
        public ProductDatabaseEditWrapper()
            : base()
        {
        }

        /// <summary>
        /// Define ReadOnly for CKB EditForm
        /// </summary>
        [ReadOnly(false)]
        public override ESRI.Production.Desktop.ICKBFileWrapper Database
        {
            get
            {
                return base.Database;
            }
            set
            {
                base.Database = value;
            }
        }

        /// <summary>
        /// The getter and setter only forward to the base, and the attribute is what makes this
        /// flag editable in the grid.
        /// </summary>
        [ReadOnly(false)]
        public override bool IsDatabaseLocal
        {
            get
            {
                return base.IsDatabaseLocal;
            }
            set
            {
                base.IsDatabaseLocal = value;
            }
        }

    }
}
