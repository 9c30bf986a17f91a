/*
 * A COM-visible wrapper that keeps one QueryBuilderDialogForm for its whole lifetime and shows it
 * modally for a given table. It returns the form's rows, or null on cancel or error. WhereClause
 * and the zero-row warning flag pass straight through to that same form, so values set before
 * SelectRows carry into the next showing.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
	/// <summary>
	/// Summary description for QueryBuilderDialog.
	/// </summary>
    [ClassInterface(ClassInterfaceType.None), ComVisible(true)]
    [GuidAttribute("E55F4A7F-E34B-4649-A88F-B50AE027D810")]
	public class QueryBuilderDialog : IQueryBuilderDialog
	{
        private QueryBuilderDialogForm m_ipForm  = new QueryBuilderDialogForm();

		public QueryBuilderDialog()
		{
		}

        public ICursor SelectRows(ITable ipTable, IntPtr HWND)
		{
			try
			{
                m_ipForm.SetTable(ipTable);
                // Wraps the caller's native handle so the form is owned by that window.
                m_ipForm.ShowDialog(NativeWindow.FromHandle(HWND));
                if (m_ipForm.WasCanceled)
                    return null;
                return m_ipForm.GetRows();
			}
			catch (Exception ex)
			{
				// The exception is handed to the handler and null is returned, so null alone does
				// not tell an error apart from a cancel.
				PLTSExceptionHandler.HandleException(ex);
				return null;
			}
		}

		public string WhereClause
		{
			get
			{
                return m_ipForm.WhereClause;
			}
			set
			{
                // Sets the clause on the shared form, so it applies to the next SelectRows call.
                m_ipForm.WhereClause = value;
			}
		}
        public ICursor SelectRows(ITable ipTable, Form oParentForm)
		{
			try
			{
                m_ipForm.SetTable(ipTable);
				m_ipForm.ShowDialog(oParentForm);
                if (m_ipForm.WasCanceled)
                    return null;
                return m_ipForm.GetRows();
			}
			catch (Exception ex)
			{
				PLTSExceptionHandler.HandleException(ex);
				return null;
			}
		}
		public bool WasCanceled 
		{
			get{return m_ipForm.WasCanceled;}
		}
        public bool SuppressZeroRowsInResultWarnings
        {
            set
            {
                m_ipForm.SuppressZeroRowsInResultWarnings = value;
            }
        }
	}
}
