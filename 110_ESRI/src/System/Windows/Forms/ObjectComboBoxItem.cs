using System;
using System.Windows.Forms;

namespace System.Windows.Forms
{
    /// <summary>
    /// ComVisible(false) keeps this type out of COM even though the assembly exposes other classes
    /// to COM.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class ObjectComboBoxItem
    {
        // This is the display text in the combobox
        //
        private string m_strText = "";

        // This is the custom object that user can associate with the combobx item
        //
        private object m_oCustomObject;
        // Initializes a new instance of the ObjectComboBoxItem class
        //
        public ObjectComboBoxItem()
        {
            // Default constructor
        }

        // Initializes a new instance of the ObjectComboBoxItem class
        //
        public ObjectComboBoxItem(string strText, object o)
        {
            try
            {
                // A null strText replaces the empty default, so ToString can then return null.
                m_strText = strText;
                m_oCustomObject = o;
            }
            catch (Exception e)
            {
                // Errors here are only reported, not rethrown, so construction always completes.
                ESRI.PLTS.Framework.Diagnostics.PLTSExceptionHandler.HandleException(e);
            }
        }

        // Gets/Sets the the custom object associated with the ObjectComboBoxItem
        //
        public object CustomObject
        {
            get
            {
                try
                {
                    return m_oCustomObject;
                }
                catch (Exception ex)
                {
                    ESRI.PLTS.Framework.Diagnostics.PLTSExceptionHandler.HandleException(ex);

                    // The error is reported here and then rethrown wrapped, with the original kept
                    // as InnerException.
                    throw new Exception("Unable to retrieve the custom object", ex);

                }
            }
            set
            {
                try
                {
                    m_oCustomObject = value;
                }
                catch (Exception ex)
                {
                    ESRI.PLTS.Framework.Diagnostics.PLTSExceptionHandler.HandleException(ex);

                    throw new Exception("Unable to set the custom object", ex);
                }
            }
        }

        // Gets/Sets the set of visible characters of a combobox item
        //
        public string Text
        {
            get
            {
                try
                {
                    return m_strText;
                }
                catch (Exception ex)
                {
                    ESRI.PLTS.Framework.Diagnostics.PLTSExceptionHandler.HandleException(ex);

                    throw new Exception("Unable to retrieve the text of the item", ex);
                }
            }
            set
            {
                try
                {
                    m_strText = value;
                }
                catch (Exception ex)
                {
                    ESRI.PLTS.Framework.Diagnostics.PLTSExceptionHandler.HandleException(ex);

                    throw new Exception("Unable to set the text of the item", ex);
                }
            }
        }

        // Returns a string that represents the ObjectComboBoxItem
        //
        public override string ToString()
        {
            try
            {
                // A ComboBox shows an item through ToString when no DisplayMember is set, so this
                // text is what the user sees.
                return m_strText;
            }
            catch (Exception ex)
            {
                ESRI.PLTS.Framework.Diagnostics.PLTSExceptionHandler.HandleException(ex);

                throw new Exception("Unable to return the text of the item", ex);
            }
        }
    }
}
