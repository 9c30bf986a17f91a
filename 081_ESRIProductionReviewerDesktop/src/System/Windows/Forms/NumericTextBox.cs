/*
 * Restricts a WinForms text box to digits and backspace, plus, when allowed, one decimal separator
 * and one negative sign taken from the current culture. OnKeyPress accepts or rejects each typed
 * character using two flags that record whether a separator or a sign is already present.
 * OnTextChanged recomputes those flags from the whole text after each change, so deleting a
 * separator or sign allows it to be typed again. Only keystrokes are filtered; text assigned
 * through Text is not checked.
 */
using System;

namespace System.Windows.Forms
{
    /// <summary>
    /// Class to allow for Numeric Only text fields
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class NumericTextBox : TextBox
    {
        /// <summary>
        /// Both permissions start false, so the default constructor and the designer allow only
        /// digits until the setters change them.
        /// </summary>
        protected bool m_blnAllowNegative;
        protected bool m_blnAllowDecimal;
        /// <summary>
        /// Reflect the current text and are kept in step by OnTextChanged, not by keystrokes alone.
        /// </summary>
        private bool m_blnDecimalPointExistFlag;
        private bool m_blnNegativeExistFlag;

        public NumericTextBox() : base()
        {
            m_blnAllowNegative = false;
            m_blnAllowDecimal = false;
            m_blnDecimalPointExistFlag = false;
            m_blnNegativeExistFlag = false;
        }
        public NumericTextBox(bool blnAllowNegative, bool blnAllowDecimal)
        {
            m_blnAllowNegative = blnAllowNegative;
            m_blnAllowDecimal = blnAllowDecimal;
            m_blnDecimalPointExistFlag = false;
            m_blnNegativeExistFlag = false;
        }

        public bool AllowDecimal
        {
            set
            {
                this.m_blnAllowDecimal = value;
            }
        }

        public bool AllowNegativeValues
        {
            set
            {
                this.m_blnAllowNegative = value;
            }
        }

        /// <summary>
        /// A value set here lasts only until the next text change, when OnTextChanged recomputes it
        /// from the text.
        /// </summary>
        public bool DecimalExists
        {
            set
            {
                this.m_blnDecimalPointExistFlag = value;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            int keyChar = Convert.ToInt32(e.KeyChar);
            string strKeyChar = e.KeyChar.ToString();

            // numbers are always allowed.
            if (char.IsNumber(e.KeyChar))
            {
                // char.IsNumber accepts any Unicode numeric character, not only the digits 0 to 9.
                e.Handled = false;
                return;
            }

            // Only allows one decimal point.
            if (System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.CompareTo(strKeyChar) == 0 &&
               !m_blnDecimalPointExistFlag) 
            {
                m_blnDecimalPointExistFlag = true;
                // Handled set to true rejects the key, so when decimals are not allowed the
                // separator is blocked; a second separator skips this branch and is rejected by
                // the final line.
                e.Handled = !this.m_blnAllowDecimal;
                return;
            }

            // Only allows one negative sign.
            if (System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NegativeSign.CompareTo(strKeyChar) == 0 &&
               !m_blnNegativeExistFlag)
            {
                m_blnNegativeExistFlag = true;
                // The sign is accepted at any position in the text, such as "12-", as long as the
                // text has none yet and negatives are allowed.
                e.Handled = !this.m_blnAllowNegative;
                return;
            } 

            // Backspace is allowed as well.
            if (keyChar == 8)
            {
                // Character code 8 is backspace; it is let through so the user can still delete
                // characters.
                e.Handled = false;
                return;
            }

            // Anything else is rejected.
            e.Handled = true;
        }

        /// <summary>
        /// base.OnTextChanged is called after the flags are updated, so TextChanged handlers attached
        /// to this control are raised.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            if (this.Text.IndexOf(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator) == -1)
            {
                // IndexOf returns -1 when the separator is absent, so deleting the only separator
                // lets another one be typed.
                m_blnDecimalPointExistFlag = false;
            }
            else
            {
                m_blnDecimalPointExistFlag = true;
            }

            if (this.Text.IndexOf(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NegativeSign) == -1)
            {
                m_blnNegativeExistFlag = false;
            }
            else
            {
                m_blnNegativeExistFlag = true;
            }

            base.OnTextChanged(e);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // NumericTextBox
            this.ResumeLayout(false);

        }

    }
}
