// Written from its callers (the entry type and extraction settings dialogs list engine objects in it).
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// A grid whose rows are GenericDataGridViewRows, each carrying the object of type T it shows.
    /// </summary>
    [ComVisible(false)]
    public class GenericDataGridView<T> : DataGridView
    {
        public GenericDataGridView()
        {
            RowTemplate = new GenericDataGridViewRow<T>();
        }

        protected override DataGridViewRowCollection CreateRowsInstance()
        {
            return new GenericDataGridViewRowCollection<T>(this);
        }

        /// <summary>
        /// The rows, typed.
        /// </summary>
        public new GenericDataGridViewRowCollection<T> Rows
        {
            get { return (GenericDataGridViewRowCollection<T>)base.Rows; }
        }
    }
}
