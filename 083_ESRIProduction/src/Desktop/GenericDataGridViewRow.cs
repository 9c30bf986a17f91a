using System;
using System.Windows.Forms;
using ESRI.Production.Engine;
using System.Runtime.InteropServices;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// General-Purpose DataGridViewRow that supports the Custom Object to be used later
    /// </summary>
    /// <typeparam name="T"></typeparam>
    [ComVisible(false)]
    //This class cannot be COMVisible. Two methods, getImmediateBaseClassXYZ are internal.
    public class GenericDataGridViewRow<T> : DataGridViewRow
    {
        private bool m_bUserEdited;
        /// <summary>
        /// This object is only carried with the row; the grid never reads it.
        /// </summary>
        private T m_oCustomObject;

        public virtual T CustomObject
        {
            get
            {
                return m_oCustomObject;
            }
            set
            {
                m_oCustomObject = value;
            }
        }
        
        /// <summary>
        /// A flag that only callers set and read; nothing in this class changes it.
        /// </summary>
        public bool IsUserEdited
        {
            get
            {
                return m_bUserEdited;
            }
            set
            {
                m_bUserEdited = value;
            }
        }

        /// <summary>
        /// Copies the cell values by position, so this row must have at least as many cells as the
        /// source; a shorter row throws, and the exception handler catches and reports it. A null
        /// source leaves the row unchanged.
        /// </summary>
        public void Initialize(DataGridViewRow oRow)
	    {
            try
            {
                if (oRow != null)
                {
                    for (int i = 0; i < oRow.Cells.Count; i++)
                    {
                        //get the DataGridViewRow cells value from the nput DataGridViewRow instance
                        Cells[i].Value = oRow.Cells[i].Value;
                    }
                }
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, exc);
            }
	    }
   }
}
