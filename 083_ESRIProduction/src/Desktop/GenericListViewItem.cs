/*
 * A list view item that carries a caller-supplied object of any type alongside its display text,
 * so code handling the item can get back the object it stands for.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ESRI.Production.Desktop
{
    [ComVisible(false)]
    //This class cannot be COMVisible. One method, getImmediateBaseClassObject, is internal.
    internal class GenericListViewItem<T> : ListViewItem
    {
        private T m_oObject;

        public GenericListViewItem(string strText, T oObject)
        {
            Text = strText;
            m_oObject = oObject;
        }
        
        public T CustomObject
        {
            get { return m_oObject; }
            set { m_oObject = value; }
        }
    }
}
