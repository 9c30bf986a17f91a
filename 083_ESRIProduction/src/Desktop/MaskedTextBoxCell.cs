using System;
using System.Windows.Forms;
using ESRI.Production.Engine;
using System.Runtime.InteropServices;

namespace ESRI.Production.Desktop
{
    [ComVisible(false)]
    //This class cannot be COMVisible, it does not match the required GUID of its base class.
    internal class MaskedTextBoxCell : DataGridViewTextBoxCell
    {
        /// <summary>
        /// A null mask, as set by the parameterless constructor, is still assigned to the editing
        /// control when editing begins.
        /// </summary>
        string m_strMaskString;
        MaskedTextBoxEditingControl m_oMaskedTextBoxEditingControl;

        public MaskedTextBoxCell()
        {

        }

        public MaskedTextBoxCell(string strMask)
        {
            m_strMaskString = strMask;
        }

        public override object Clone()
        {
            MaskedTextBoxCell oCell = (MaskedTextBoxCell)base.Clone();
            oCell.m_strMaskString = m_strMaskString;
            return oCell;
        }

        /// <summary>
        /// Override the base InitializeEditing method to build a new MaskedTextBoxEditingControl instance
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="initialFormattedValue"></param>
        /// <param name="dataGridViewCellStyle"></param>
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            // EditType makes the grid create a MaskedTextBoxEditingControl, so this cast should
            // succeed; if another control is in use it yields null and the next line throws.
            m_oMaskedTextBoxEditingControl = this.DataGridView.EditingControl as MaskedTextBoxEditingControl;
            //assign mask string value to the customized MaskedTextBoxEditingControl
            m_oMaskedTextBoxEditingControl.Mask = m_strMaskString;
            // The direct cast requires the cell value to be a string, null or a database null;
            // any other type throws.
            m_oMaskedTextBoxEditingControl.Text = (Value == DBNull.Value) ? null : (string)(Value);
        }

        /// <summary>
        /// Override function to show the type of the underlying editing control type.
        /// </summary>
        public override Type EditType
        {
            get
            {
                return typeof(MaskedTextBoxEditingControl);
            }
        }

        /// <summary>
        /// Override function to return the value type for this cell.
        /// </summary>
        public override Type ValueType
        {
            get
            {
                return typeof(String);
            }
        }

        /// <summary>
        /// Override function to define a default value to associate with new rows created from this cell.
        /// </summary>
        public override object DefaultNewRowValue
        {
            get
            {
                //this will return a single space
                return " ";
            }
        }
    }
}
