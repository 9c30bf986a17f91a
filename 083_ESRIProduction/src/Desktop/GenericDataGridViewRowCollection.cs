using System;
using System.Windows.Forms;
using ESRI.Production.Engine;
using System.Runtime.InteropServices;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// DataGridView Collection class that supports the General-Purpose DataGridViewRow
    /// </summary>
    /// <typeparam name="T"></typeparam>
    [ComVisible(false)]
    //This class cannot be COMVisible. One method, getSharedList, is internal.
    public class GenericDataGridViewRowCollection<T> : DataGridViewRowCollection
    {
        /// <summary>
        /// Every Add overload below wraps its input in a GenericDataGridViewRow so the typed
        /// indexer can cast every row.
        /// </summary>
        public GenericDataGridViewRowCollection(DataGridView oControl) : base(oControl)
        {
        }

        public override int Add()
        {
            GenericDataGridViewRow<T> oDataGridViewRowClass = new GenericDataGridViewRow<T>();
            return base.Add(oDataGridViewRowClass);
        }

        /// <summary>
        /// Returns the index of the last row added, or -1 when count is zero or less, or when the
        /// first Add fails.
        /// </summary>
        public override int Add(int count)
        {
            int intReturn = -1;
            try
            {
                for (int i = 0; i < count; i++)
                {
                    intReturn = Add();
                }
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, exc);
            }
            return intReturn;
        }

        /// <summary>
        /// Override the DataGridView Add function to add values to cells of the newly create row
        /// </summary>
        /// <param name="values"></param>
        /// <returns></returns>
        public override int Add(params object[] values)
        {
            // A new row only gets cells once it has a grid or columns, so its cells are created
            // from the grid's columns before they are indexed here.
            GenericDataGridViewRow<T> oDataGridViewRowClass = new GenericDataGridViewRow<T>();
            oDataGridViewRowClass.CreateCells(this.DataGridView);
            //Start assign values to the cells
            int intColumnIndex = 0;
            foreach (object oValue in values)
            {
                // Values are assigned in column order; more values than cells throws.
                oDataGridViewRowClass.Cells[intColumnIndex++].Value = oValue;
            }
            return base.Add(oDataGridViewRowClass);
        }

        /// <summary>
        /// Override the DataGridView Add function to copy a GenericDataGridViewRow instance from the input DataGridView that
        /// has type of DataGridViewRow. 
        /// </summary>
        /// <param name="dataGridViewRow"></param>
        /// <returns></returns>
        public override int Add(DataGridViewRow dataGridViewRow)
        {
            // The input row is copied rather than added itself, so the row the caller passed in
            // never ends up in the grid.
            GenericDataGridViewRow<T> oDataGridViewRowClass = new GenericDataGridViewRow<T>();
            oDataGridViewRowClass.Initialize(dataGridViewRow);
            return base.Add(oDataGridViewRowClass);
        }

        /// <summary>
        /// A redefined DataGridView Row indexor.
        /// </summary>
        /// <param name="i"></param>
        /// <returns></returns>
        public new GenericDataGridViewRow<T> this[int i]
        {
            get
            {
                // Gives null for any row that is not a GenericDataGridViewRow of the same T, for
                // example one the grid added for the new-row line.
                return base[i] as GenericDataGridViewRow<T>;
            }
        }
    }
}
