/*
 * Extends ListViewItem with an arbitrary attached object; disposing the item also disposes that
 * object when it implements IDisposable.
 */
using System;
using System.Windows.Forms;

namespace System.Windows.Forms
{
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class ObjectListViewItem : ListViewItem, IDisposable
    {
        private object m_oObject;
        private bool m_blnDisposed = false;

        public ObjectListViewItem()
            : base()
        {
        }

        public ObjectListViewItem(string strText, object oCustomObject)
        {
            try
            {
                m_oObject = oCustomObject;
                this.Text = strText;
            }
            catch (Exception ex)
            {
                throw new Exception("Unable to initialize ObjectListViewItem", ex);
            }
        }

        #region IDisposable Members

        public new void Dispose()

        {
            // Disposes managed state and then suppresses finalization; no finalizer is declared
            // here, so the false path of Dispose(bool) runs only if a subclass calls it that way.
            Dispose(true);
            GC.SuppressFinalize(this);

        }

        protected virtual void Dispose(bool blnDisposing)
        {
            // Logs every call under the runtime type name, including repeat calls after the item
            // is already disposed.
            ESRI.PLTS.Framework.Diagnostics.ExceptionHandler.WriteMessage(this.GetType().Name, "Has been disoposed with a call of ( " + blnDisposing.ToString() + ")");

            // The flag keeps the attached object from being disposed twice; it is set after the
            // check whatever blnDisposing is.
            if (!m_blnDisposed)
            {
                if (blnDisposing)
                {
                    //clean up managed objects here


                    IDisposable oDisposable = (m_oObject as IDisposable);

                    if (oDisposable != null)
                    {
                        oDisposable.Dispose();

                    }

                    oDisposable = null;

                }
            }
          m_blnDisposed = true;
        }

        #endregion //End Disposable



        public object CustomObject
        {
            get
            {
                return this.m_oObject;
            }
            set
            {
                m_oObject = value;
            }
        }
    }
}
