/*
 * Pairs a display string with an arbitrary object so that both can be held in a list control.
 * ToString returns the text, which a combo box displays for the item by default. Each property
 * accessor and ToString wraps its field access in a try block. A caught exception is reported to
 * PLTSExceptionHandler.HandleException and then rethrown as a new Exception with a message,
 * keeping the original as the inner exception.
 */
using ESRI.Production.Engine;
using System;

namespace System.Windows.Forms
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ObjectComboBoxItem
    {
        private object m_oCustomObject;
        private string m_strText = "";


        /// <summary>
        /// Leaves the text empty and the object null until the properties are set.
        /// </summary>
        public ObjectComboBoxItem()
        {
        }

        /// <summary>
        /// Unlike the accessors, the constructor reports a caught exception but does not rethrow
        /// it.
        /// </summary>
        public ObjectComboBoxItem(string strText, object o)
        {
            try
            {
                this.m_strText = strText;
                this.m_oCustomObject = o;
            }
            catch (Exception ex)
            {
                ESRI.Production.Engine.PLTSExceptionHandler.HandleException(ex);

            }
        }

        public object CustomObject
        {
            get
            {
                try
                {
                    return this.m_oCustomObject;
                }
                catch (Exception ex)
                {
                    ESRI.Production.Engine.PLTSExceptionHandler.HandleException(ex);
                    throw new Exception("Unable to retrieve the custom object", ex);
                }

            }
            set
            {
                try
                {
                    this.m_oCustomObject = value;
                }
                catch (Exception ex)
                {
                    ESRI.Production.Engine.PLTSExceptionHandler.HandleException(ex);
                    throw new Exception("Unable to set the custom object", ex);
                }
            }
        }

        public string Text
        {
            get
            {
                try
                {
                    return this.m_strText;
                }
                catch (Exception ex)
                {
                    ESRI.Production.Engine.PLTSExceptionHandler.HandleException(ex);
                    throw new Exception("Unable to retrieve the text of the item", ex);
                }
            }
            set
            {
                try
                {
                    this.m_strText = value;
                }
                catch (Exception ex)
                {
                    ESRI.Production.Engine.PLTSExceptionHandler.HandleException(ex);
                    throw new Exception("Unable to set the text of the item", ex);
               
                }
            }
        }

        /// <summary>
        /// Returns the stored text unchanged, so an item built with a null text returns null here.
        /// </summary>
        public override string ToString()
        {
            try
            {
                return this.m_strText;
            }
            catch (Exception ex)
            {
                ESRI.Production.Engine.PLTSExceptionHandler.HandleException(ex);
                throw new Exception("Unable to return the text of the item", ex);
            }
        }
    }
}
