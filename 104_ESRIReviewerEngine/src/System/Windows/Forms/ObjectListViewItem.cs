using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace System.Windows.Forms
{
	/// <summary>
	/// List view item that carries an attached object and disposes of it together with the item.
	/// </summary>
	[ComVisibleAttribute(false)]
	public class ObjectListViewItem : ListViewItem, IDisposable
	{
		private object m_oObject = null;
		/// <summary>Whether or not this object has been disposed.</summary>
		private bool m_blnDisposed = false;

		public ObjectListViewItem()
			:base()
		{
		}

		/// <summary>
		/// Each item is assumed to own its attached object.
		/// </summary>
		public ObjectListViewItem(string strText, object oCustomObject)
		{
			try
			{
				m_oObject = oCustomObject;
				this.Text = strText;
			}
			catch(Exception e)
			{
				throw new Exception("Unable to initialize ObjectListViewItem", e);
			}
		}

		#region IDisposable Members

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool blnDisposing)
		{
			if(!m_blnDisposed)
			{
				if(blnDisposing)
				{
					//Dispose of the object if it is disposable.
					IDisposable ipDisposable = m_oObject as IDisposable;
					// Only objects implementing IDisposable are cleaned up; other objects are
					// dropped without any call.
					if(ipDisposable != null)
						ipDisposable.Dispose();
					ipDisposable = null;
				}
			}
			// The flag is set even on the finaliser path, so a later Dispose(true) will not
			// dispose the attached object.
			m_blnDisposed = true;
		}

		#endregion

		#region Custom Object
		/// <summary>Gets/Sets the custom object that this list view item has.</summary>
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
		#endregion
	}
}
