using System;
using System.Runtime.InteropServices;

namespace System.Windows.Forms
{
	/// <summary>
	/// Plain combo box item pairing display text with an object; ToString gives the text because
	/// the combo box shows ToString.
	/// </summary>
	[ComVisibleAttribute(false)]
	public class RevObjectComboBoxItem
	{
		/// <summary>Storage for the object stored in the item.</summary>
		private object m_oCustomObject = null;
		/// <summary>Storage for the text that is shown in the combo box.</summary>
		private string m_strText = "";

		/// <summary>Constructur. Does Nothing.</summary>
		public RevObjectComboBoxItem()
		{
		}

		/// <summary>Constructor. Initializes this combo box item using the passed in arguments.
		/// The first argument is what is shown in the combo box dropdown. The second argument
		/// is the custom object associated with this item. </summary>
		/// <param name="strText">The text to set.</param>
		/// <param name="o">The object to associated with this item.</param>
		public RevObjectComboBoxItem(string strText, object o)
		{
			try
			{
				m_strText = strText;
				m_oCustomObject = o;
			}
			catch(Exception ex)
			{
				// A failure is written to the console and the item is kept with whatever fields
				// were already set.
				Console.WriteLine("Data Reviewer" + ex.Message);
			}
		}
		#region Properties

		/// <summary>Gets/Sets the custom object associated with this item.</summary>
		public object CustomObject
		{
			get
			{
				try
				{
					return m_oCustomObject;
				}
				catch(Exception ex)
				{
					throw new Exception("Unable to retrieve the custom object", ex);
				}
			}
			set
			{
				try
				{
					m_oCustomObject = value;
				}
				catch(Exception ex)
				{
					throw new Exception("Unable to set the custom object", ex);
				}
			}
		}

		/// <summary>Gets/Sets the text that is displayed in the combo box for this item.</summary>
		public string Text
		{
			get
			{
				try
				{
					return m_strText;
				}
				catch(Exception ex)
				{
					throw new Exception("Unable to retrieve the text of the item", ex);
				}
			}
			set
			{
				try
				{
					m_strText = value;
				}
				catch(Exception ex)
				{
					throw new Exception("Unable to set the text of the item", ex);
				}
			}
		}
		#endregion

		#region Public Overides

		/// <summary>Overrides object.ToString method to return the text property so that it can
		/// be reflected in the combo box.</summary>
		/// <returns>The custom text of the combo box item.</returns>
		public override string ToString()
		{
			try
			{
				// The combo box shows what this returns, so changing Text changes the label at the
				// next repaint.
				return m_strText;
			}
			catch(Exception ex)
			{
				throw new Exception("Unable to return the text of the item", ex);
			}
		}
		#endregion
	}
}
