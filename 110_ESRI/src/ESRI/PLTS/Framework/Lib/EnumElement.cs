using System;
using System.Collections;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.PLTS.Framework.Diagnostics;

namespace ESRI.PLTS.Framework.Lib
{
	/// <summary>
	/// EnumElement is a class that enables the enumeration of a set of IElements.
	/// </summary>
	[Guid("bf157fec-8f77-438e-9e8c-5e389e9707b7")]
	[ClassInterface(ClassInterfaceType.None)]
	public class EnumElement : IEnumElement, IEditEnumElement
	{
		/// <summary>
		/// Index of the next element Next will return; it is not adjusted by Delete or Clear, so
		/// call Reset after changing the list.
		/// </summary>
		private int m_intElementIterator;
		/// <summary>
		/// Elements are kept in insertion order; duplicates are allowed and Delete removes only the
		/// first match.
		/// </summary>
		private ArrayList m_oElementList = new ArrayList();

		/// <summary>
		/// Constructor...does nothing
		/// </summary>
		public EnumElement()
		{
		}

		/// <summary>
		/// Resets the enumerator to the first IElement in the enumeration.
		/// </summary>
		public void Reset()
		{
			// Only rewinds; the stored elements are kept.
			m_intElementIterator = 0;
		}

		/// <summary>
		/// Return the next element in the enumeration - updates the IElements position.
		/// </summary>
		/// <returns>Element</returns>
		public IElement Next()
		{
			IElement ipElement = null;

			// Past the end, Next returns null rather than throwing, which is how callers detect
			// the end of the enumeration.
			if (m_intElementIterator < m_oElementList.Count)
			{
				try
				{
					ipElement = m_oElementList[m_intElementIterator] as IElement;
					// The position advances only after a successful read, so a failed read leaves
					// it on the same element.
					m_intElementIterator++;

					return ipElement;
				}
				catch (Exception ex)
				{
					ExceptionHandler.HandleException("Enum Element", ex);
					// The failure is logged first, then rethrown to COM callers as a COMException
					// carrying the full exception text.
					throw new COMException(ex.ToString(), 1);
				}
			}
			return null;
		}

		/// <summary>
		/// Adds an element to the enumeration
		/// </summary>
		public void Add(IElement ipElement)
		{
			try
			{
				// A null element is accepted and later comes back from Next as null, which looks
				// like the end of the enumeration.
				m_oElementList.Add(ipElement);
			}
			catch (Exception ex)
			{
				ESRI.PLTS.Framework.Diagnostics.ExceptionHandler.HandleException("Enum Element", ex);
			}
		}

		/// <summary>
		/// Deletes an element in the enumeration
		/// </summary>
		public void Delete(IElement ipElement)
		{
			try
			{
				// Removing an element that is not in the list does nothing.
				m_oElementList.Remove(ipElement);
			}
			catch (Exception ex)
			{
				ESRI.PLTS.Framework.Diagnostics.ExceptionHandler.HandleException("Enum Element", ex);
			}
		}

		/// <summary>
		/// Clear the list of element
		/// </summary>
		public void Clear()
		{
			m_oElementList.Clear();
		}
	}
}
