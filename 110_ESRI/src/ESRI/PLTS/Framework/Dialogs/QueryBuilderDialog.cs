using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.PLTS.Framework.Dialogs
{
    /// <summary>
    /// Summary description for QueryBuilderDialog.
    /// </summary>
    [
    Guid("e55f4a7f-e34b-4649-a88f-b50ae027d810"),
    ComVisible(true),
    ClassInterface(ClassInterfaceType.None)
    ]
    public class QueryBuilderDialog : IQueryBuilderDialog
    {
        /// <summary>
        /// One form instance lives as long as this object, so the where clause and cancel state
        /// carry over between SelectRows calls.
        /// </summary>
        private ESRI.Production.Engine.QueryBuilderDialogForm m_ipForm = new ESRI.Production.Engine.QueryBuilderDialogForm();

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
        public QueryBuilderDialog()
        {
        }

        #region IQueryBuilderTask Members

        /// <summary>
        /// Displays the QueryBuilderDialog and prompts the end user to define a
        /// rowsubset to select rows from the provided table. 
        /// </summary>
        /// <param name="ipTable">The table for which the<see cref="ESRI.ArcGIS.Geodatabase.ITable"/> rows are being 
        /// selected / queried.
        /// </param>
        /// <returns>If the RowSubset is defined, returns a Selection Set of rows</returns>
        public ICursor  SelectRows(ITable ipTable, IntPtr HWND)
        {
            try
            {
                // Wraps the native window handle so the modal form is owned by the calling window.
                System.Windows.Forms.Win32Window win=  new Win32Window(HWND);
                m_ipForm.SetTable(ipTable);
                m_ipForm.ShowDialog(win);
                // A null return means either that the user canceled or that an error was already
                // reported; WasCanceled tells the two apart.
                if (m_ipForm.WasCanceled == true)
                    return null;

                return m_ipForm.GetRows();
            }
            catch (Exception ex)
            {
                Framework.Diagnostics.PLTSExceptionHandler.HandleException(ex);
                return null;
            }
        }


        /// <summary>
        /// Returns the where clause for teh dialog
        /// </summary>
        public string WhereClause
        {
            // Reads and writes the form's clause directly, so after a run it holds the clause the
            // user last built.
            get { return m_ipForm.WhereClause; }
            set
            {
                m_ipForm.WhereClause = value;
            }

        }

        /// <summary>
        /// Displays the QueryBuilderDialog and prompts the end user to define a
        /// rowsubset to select rows from the provided table. 
        /// </summary>
        /// <param name="ipTable">The table for which the<see cref="ESRI.ArcGIS.Geodatabase.ITable"/> rows are being 
        /// selected / queried.
        /// </param>
        /// <returns>If the RowSubset is defined, returns a Selection Set of rows</returns>
        public ICursor SelectRows(ITable ipTable, Form oParentForm)
        {
            try
            {
                m_ipForm.SetTable(ipTable);
                // Same flow as the handle overload, but the form is owned by a managed parent
                // form.
                m_ipForm.ShowDialog(oParentForm);
                if (m_ipForm.WasCanceled == true)
                    return null;

                return m_ipForm.GetRows();
            }
            catch (Exception ex)
            {
                Framework.Diagnostics.PLTSExceptionHandler.HandleException(ex);
                return null;
            }
        }


        public bool WasCanceled
        {
            get
            {
                return m_ipForm.WasCanceled;
            }
        }
        #endregion

    }
}
