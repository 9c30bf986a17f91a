/*
 * Wraps one query-builder form as a COM-visible object that lets a caller choose rows from a
 * table. Each SelectRows overload loads the table into the same form, shows it modally under a
 * native window handle or a parent Form, and returns the chosen rows as a cursor. WhereClause,
 * WasCanceled and the warning setting all pass through to that form, so their values carry from
 * one call to the next.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Reviewer.Engine.Dialogs;
using ESRI.Reviewer.Public.Engine;
using System.Windows.Forms;

namespace ESRI.Reviewer.Engine
{
    [ComVisible(true)]
    [Guid("AB4A5F4B-2454-4A2F-9C55-BD37188CFE8D")]
    [ClassInterface(ClassInterfaceType.None)]
    public class RevQueryBuilderDialog : IRevQueryBuilderDialog
    {
        /// <summary>
        /// One form is created with the object and reused by every SelectRows call.
        /// </summary>
        private QueryBuilderDialogForm m_ipForm = new QueryBuilderDialogForm();

        /// <summary>
        /// Initializes a new instance of the RevQueryBuilderDialog class
        /// </summary>
        public RevQueryBuilderDialog()
        {
        }

        /// <summary>
        /// Return a cursor containing the selected rows 
        /// </summary>
        public ICursor SelectRows(ITable ipTable, IntPtr HWND)
        {
            try
            {
                m_ipForm.SetTable(ipTable);
                // Wraps the raw handle so it can serve as the dialog owner; the call blocks until
                // the form closes.
                m_ipForm.ShowDialog((IWin32Window)NativeWindow.FromHandle(HWND));

                // Both cancel and an exception return null; WasCanceled tells the two apart.
                return m_ipForm.WasCanceled ? null : m_ipForm.GetRows();
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("Data Reviewer" + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Can be set before SelectRows to preset the clause, and read afterwards to get the one
        /// the user built.
        /// </summary>
        public string WhereClause
        {
            get
            {
                return m_ipForm.WhereClause;
            }
            set
            {
                m_ipForm.WhereClause = value;
            }
        }

        public ICursor SelectRows(ITable ipTable, Form oParentForm)
        {
            try
            {
                m_ipForm.SetTable(ipTable);
                m_ipForm.ShowDialog(oParentForm);

                return m_ipForm.WasCanceled ? null : m_ipForm.GetRows();
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("Data Reviewer" + ex.Message);
                return null;
            }
        }


        public bool WasCanceled
        {
            get { return m_ipForm.WasCanceled; }
        }


        /// <summary>
        /// Write-only; the value stays on the shared form for later dialogs.
        /// </summary>
        public bool SuppressZeroRowsInResultWarnings
        {
            set
            {
                m_ipForm.SuppressZeroRowsInResultWarnings = value;
            }
        }
    }
}
