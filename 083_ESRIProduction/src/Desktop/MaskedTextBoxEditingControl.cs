using System;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;
using ESRI.Production.Engine;
using System.Runtime.InteropServices;

namespace ESRI.Production.Desktop
{
    [Guid("A623D7FA-E5D9-3334-A34E-B5446B9BE4CA")]
    public class MaskedTextBoxEditingControl : MaskedTextBox,IDataGridViewEditingControl
    {
        DataGridView m_oDataGridView;
        int m_intRowIndex;

        private int m_iSelectionStartIndex;
        private int m_iSelectionEndIndex;

        bool m_blnValueChanged = false;


        #region Constructor
        //constructor
        public MaskedTextBoxEditingControl()
        {
            
        }

        #endregion

        #region IDataGridViewEditingControl Members

        /// <summary>
        /// Return the data associated with the editing control
        /// </summary>
        public object EditingControlFormattedValue
        {
            get
            {
                return this.Text;
            }
            set
            {
                // Non-string values are ignored and the current text is kept.
                if (value is string)
                {
                    this.Text = (string)value;
                }
            }
        }

        /// <summary>
        /// Return data in the format of the DataGridViewRow/MaskedDataGridViewCell
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        /// <summary>
        /// Define value/data of editing control's controls
        /// </summary>
        /// <param name="dataGridViewCellStyle"></param>
        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            this.Font = dataGridViewCellStyle.Font;
            this.ForeColor = dataGridViewCellStyle.ForeColor;
            this.BackColor = dataGridViewCellStyle.BackColor;
        }

        /// <summary>
        /// Return the row index of the editing control.
        /// </summary>
        public int EditingControlRowIndex
        {
            get
            {
                return m_intRowIndex;
            }
            set
            {
                m_intRowIndex = value;
            }
        }

        /// <summary>
        /// This function determines whether the editing control wants to process the keystroke or send
        /// it to the caller.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="dataGridViewWantsInputKey"></param>
        /// <returns></returns>
        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            // Returning true keeps these caret and erase keys inside the masked box instead of
            // letting the grid move cells. Every other key, Tab and Enter included, is left to the
            // grid.
            switch (key & Keys.KeyCode)
            {
                //The inherited control will decide whether to deal with the key or not
                case Keys.Left:
                case Keys.Right:
                case Keys.Delete:
                case Keys.Back:
                case Keys.Home:
                case Keys.End:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Prepare the editing control for editing; nothing needs to be done here.
        /// </summary>
        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }

        /// <summary>
        /// Get a value indicating whether the editing control well change its position in response to
        /// value changes 
        /// </summary>
        public bool RepositionEditingControlOnValueChange
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Get/set the DataGridView that contains the editing control
        /// </summary>
        public DataGridView EditingControlDataGridView
        {
            get
            {
                return m_oDataGridView;
            }
            set
            {
                m_oDataGridView = value;
            }
        }

        /// <summary>
        /// Gets or set a value indicating whether the value of the editing control's cell has
        /// been modified.
        /// </summary>
        public bool EditingControlValueChanged
        {
            get
            {
                return m_blnValueChanged;
            }
            set
            {
                m_blnValueChanged = value;
            }
        }

        /// <summary>
        /// Get the cursor associated with the editing panel, not the editing control, that is being displayed
        /// on top of the DataGridViewCell.
        /// </summary>
        public Cursor EditingPanelCursor
        {
            get
            {
                return this.Cursor;
            }
        }


        /// <summary>
        /// Inherited event raising of TextChanged event
        /// </summary>
        /// <param name="e"></param>
        protected override void OnTextChanged(EventArgs e)
        {
            try
            {
                //Notify the DataGridView that the contents of the cell
                //have changed.
                m_blnValueChanged = true;
                // Marks the cell dirty so the grid will commit the edit. This dereferences the
                // grid and throws before base.OnTextChanged if no grid is attached yet, which the
                // exception handler catches.
                EditingControlDataGridView.NotifyCurrentCellDirty(true);
                base.OnTextChanged(e);
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, exc);
            }
        }

        /// <summary>
        /// Inherited event raising OnKeyDown event
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            try
            {
                // Left and Right reach the base control only at the end, after the grid has had a
                // chance to take them as cell navigation.
                if ((e.KeyCode != Keys.Right) && (e.KeyCode != Keys.Left))
                {
                    base.OnKeyDown(e);
                }

                if (m_oDataGridView != null)
                {
                    //Get the DataGridView type
                    Type oDataGridViewType = typeof(DataGridView);

                    //The method's input parameters
                    object[] oParams = new object[1];

                    //Find out in what conditions the key will be passed along to the
                    //DataGridView-level events
                    if (e.KeyCode == Keys.Right && this.SelectionStart ==
                        this.Text.Length || (e.KeyCode == Keys.Left &&
                        this.SelectionStart == 0) ||
                        ((e.KeyCode != Keys.Right) && (e.KeyCode != Keys.Left) &&
                        (e.KeyCode != Keys.Home) && (e.KeyCode != Keys.End)) )
                    {
                        //End the edit of the DataGridView
                        if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
                        {
                            //Find the first method defined with the specified parameters
                            Type[] oMethodParamTypes = new Type[0];
                            // EndEdit with no parameters is public; it is looked up by reflection
                            // here and invoked so Enter and Tab commit the cell.
                            MethodInfo oMethodInfo = oDataGridViewType.GetMethod("EndEdit", oMethodParamTypes);

                            //Invoke the method
                            oParams = new object[0];
                            oMethodInfo.Invoke(m_oDataGridView, oParams);
                            // Returns so Enter and Tab never reach the final base call.
                            return;
                        }
                        else
                        {
                            oParams[0] = new KeyEventArgs(e.KeyCode);
                            // OnKeyDown is protected on DataGridView, so only reflection with
                            // NonPublic flags can forward the key for grid-level handling.
                            MethodInfo oMethodInfo = oDataGridViewType.GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic);
                            oMethodInfo.Invoke(m_oDataGridView, oParams);
                        }
                    }
                }

                if ((e.KeyCode == Keys.Right) || (e.KeyCode == Keys.Left))
                {
                    base.OnKeyDown(e);
                }
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, exc);
            }
        }

        /// <summary>
        /// Inherited event raising OnEnter event
        /// </summary>
        /// <param name="e"></param>
        protected override void OnEnter(EventArgs e)
        {
            // Selecting all text on entry means the first typed character replaces the whole
            // value.
            base.OnEnter(e);

            //Add highlights when the TextBox has focus
            this.Select(0, this.Text.Length);
        }
        
        /// <summary>
        /// Inherited event raising OnLeave event
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLeave(EventArgs e)
        {
            try
            {
                base.OnLeave(e);

                //Have we completed adding new text to the MaskedTextBox, while
                //pending '0' are not replaced?
                if (!MaskCompleted)
                {
                    // Fills each unfilled position where the mask has '0' with a '0' character.
                    // For mask "000" and text "1 " the result is "100".
                    char[] aMaskChars = Mask.ToCharArray();
                    char[] aNewChars = new char[aMaskChars.Length];
                    // This copy assumes the text is no longer than the mask; longer text overflows
                    // the buffer and throws.
                    char[] aOldChars = Text.ToCharArray();

                    for (int i = 0; i < aOldChars.Length; i++)
                    {
                        aNewChars[i] = (char)(aOldChars[i]);
                    }

                    for (int i = 0; i < aMaskChars.Length; i++)
                    {
                        if (aMaskChars[i] == '0')
                        {
                            // A '\0' left from the buffer counts as empty, as well as the prompt
                            // shown as a space.
                            if (aNewChars[i] == ' ' || aNewChars[i] == '\0')
                            {
                                aNewChars[i] = '0';
                            }
                        }
                    }

                    //Recontruct the new text string
                    string strNewText = "";
                    for (int i = 0; i < aMaskChars.Length; i++)
                    {
                        // Builds exactly mask-length characters, so positions past the old text
                        // come from the zero-filled buffer.
                        strNewText += Convert.ToString(aNewChars[i]);
                    }

                    //Update the Text property of the control to update the display
                    this.Text = strNewText;
                }

                //Convert new text to Upper case
                Text = Text.ToUpper();

                //Reset the start position to remove Highlighting
                m_iSelectionStartIndex = 0;
                m_iSelectionEndIndex = 0;
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, exc);
            }
        }

        /// <summary>
        /// Inherited event raising OnMouseDown event
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            try
            {
                base.OnMouseDown(e);
                m_iSelectionStartIndex = 0;
                m_iSelectionEndIndex = m_iSelectionStartIndex;

                //Locate mouse position on the MaskTextBox
                Point oPoint = new Point(e.X, e.Y);

                // Records where the drag started so ClearSelectedText can use its own selection
                // bounds.
                m_iSelectionStartIndex = GetCharIndexFromPosition(oPoint);
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, exc);
            }
        }

        /// <summary>
        /// Inherited event raising OnMouseUp event
        /// </summary>
        /// <param name="mevent"></param>
        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            try
            {
                base.OnMouseUp(mevent);
                // This assignment is overwritten on the next line.
                m_iSelectionEndIndex = m_iSelectionStartIndex;
                Point oPoint = new Point(mevent.X, mevent.Y);
                m_iSelectionEndIndex = GetCharIndexFromPosition(oPoint);
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, exc);
            }
        }

        /// <summary>
        /// This sub-routine is called as necessary to clear TextContent whenever
        /// a key is press (Delete) when the text is selected
        /// </summary>
        /// <param name="blnUseInternalIndices"></param>
        private void ClearSelectedText(bool blnUseInternalIndices)
        {
            try
            {
                int iStart = 0;
                int iLength = 0;

                //Bug when you select the last character in the cell and
                //type a character for some reason the start index is set to
                // the length of text and selection length is set to 1
                //THE MaskedTextbox's SelectionStart and SelectionLength
                //Properties are not reliable
                if (blnUseInternalIndices)
                {
                    // Orders the two recorded positions so a right-to-left drag gives the same
                    // range. For positions 5 and 2 it gives start 2 and length 3.
                    iStart = (m_iSelectionEndIndex > m_iSelectionStartIndex) ? m_iSelectionStartIndex : m_iSelectionEndIndex;
                    int iTemp = (m_iSelectionEndIndex > m_iSelectionStartIndex) ? m_iSelectionEndIndex : m_iSelectionStartIndex;
                    iLength = iTemp - iStart;
                }
                else
                {
                    if (this.SelectedText.Length >= 0)
                    {
                        iStart = this.SelectionStart;
                        iLength = this.SelectionLength;
                    }
                }

                //Contruct and initialize new string
                string strText = this.Text.Substring(0, iStart);

                for (int i = 0; i < iLength; i++)
                {
                    // Deleted characters are replaced by spaces rather than removed, so the
                    // characters after them keep their mask positions.
                    strText += " "; //fill with empty space
                }

                int iTempStart = iStart + iLength;

                //Replace deleted text with empty space so MaskedTextBox
                //control knows where to put it
                if (iTempStart < this.Text.Length)
                {
                    strText += this.Text.Substring(iTempStart, this.Text.Length - iTempStart);
                }

                //Update the content of the control
                this.Text = strText;


                //Reset LastStartIndex and LastEndIndex GLOBAL Variables
                m_iSelectionStartIndex = 0;
                m_iSelectionEndIndex = 0;
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, exc);
            }
        }
        #endregion
    }
}
