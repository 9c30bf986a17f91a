using ESRI.Production.Engine;
using System;
using System.Windows.Forms;

namespace System.Windows.Forms
{
    [System.Runtime.InteropServices.ComVisible(false)] 
    public class ObjectListViewItem : ListViewItem,IDisposable 
    {
        private object m_oObject;
        private bool m_blnDisposed;
        

        public ObjectListViewItem()
          : base()
        {
     
        }

       /// <summary>
        /// Constructor for list view item
        /// </summary>
        /// <param name="strText"> String lable of item</param>
        /// <param name="oCustomObject">Custom Object you want stored in the list item</param>
        public ObjectListViewItem( string strText, object oCustomObject)
        {
            try
            {
                this.m_oObject = oCustomObject;
                this.Text = strText;
            }
            catch (Exception ex)
            {
                throw new Exception("Unable to initialize ObjectListViewItem", ex);
            }
        }

        /// <summary>
        /// We use to get the state of the whatever custom object we are attaching to this item
        /// </summary>
        public object CustomObject
        {
            get
            {
                return m_oObject;
            }
            set
            {
                m_oObject = value;
            }
        }

        #region implementation of the IDisposable Interface

        /// <summary>
        /// Implements the IDispoable Interface  
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Contains the scafolding of the Dispoable Item so if the object is passes back as a true IDispoable Object it can have its methods called correctly anby any languge that handles Custom Dispoable items
        /// </summary>
        /// <param name="blnDisposing">boolean if == true then the object is being dispoed</param>
        protected virtual void Dispose(bool blnDisposing)
        {
            ExceptionHandler.WriteMessage(this.GetType().Name,
                           "Has been disoposed with a call of ( " + blnDisposing.ToString()+ ")");
            if(!this.m_blnDisposed)
            {
                if(blnDisposing)
                {
                    IDisposable oItem;
                    // Only an attached object that implements IDisposable is disposed; the item
                    // owns it from then on, so callers must not use it after Dispose.
                    oItem = this.m_oObject as IDisposable;
                    if (oItem != null)
                    {
                        oItem.Dispose();
                    }
                    oItem = null;
                }
            }
            this.m_blnDisposed = true;
        }

        #endregion
    }
}
