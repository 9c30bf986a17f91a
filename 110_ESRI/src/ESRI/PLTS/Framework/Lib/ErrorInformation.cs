using System;
using System.Collections;
using System.Runtime.InteropServices;
using ESRI.PLTS.Framework.COM;

namespace ESRI.PLTS.Framework.Lib
{
	/// <summary>
	/// Interface object for limited to error information
	/// </summary>
	[Guid("9c22ccdc-72f5-4a72-9bef-7df9f6528f09")]
	[ClassInterface(ClassInterfaceType.None)]
	public class ErrorInformation : IErrorInformation
	{
		/// <summary>
		/// ErrorInformation default constructor
		/// </summary>
		public ErrorInformation()
		{
		}

		#region Internal Attributes

		/// <summary>
		/// The owners of the errors being logged
		/// </summary>
		private string m_strErrorOwner = "";

		/// <summary>
		/// The list of error declaration
		/// </summary>
		private IList m_vecErrors = new ArrayList();

		/// <summary>
		/// The collection of child errors
		/// </summary>
		private IList m_vecChildErrors = new ArrayList();
		#endregion

		#region IErrorInformation Members

		/// <summary>
		/// The owner(s) of the errors being logged
		/// </summary>
		public string ErrorOwner
		{
			// Defaults to an empty string, never null unless a caller sets null.
			get
			{
				// Return the member variable directly
				return m_strErrorOwner;
			}
			set
			{
				// Set the member variable directly
				m_strErrorOwner = value;
			}
		}

		/// <summary>
		/// Method to add an error message to collection
		/// </summary>
		/// <param name="strError">String text description of error</param>
		public void AddError(string strError)
		{
			// Add the error
			this.m_vecErrors.Add(strError);
		}

		/// <summary>
		/// Property to be used to get the number of errors that are currently
		/// being tracked by this object
		/// </summary>
		public int ErrorCount
		{
			// Counts only this object's own messages, not those held by child error objects.
			get
			{
				// Return the count
				return this.m_vecErrors.Count;
			}
		}

		/// <summary>
		/// Method to get the error at a particular location in the error list
		/// </summary>
		/// <param name="intIndex">The integer position in the error collection for which to get the error at</param>
		/// <returns>String text description of error</returns>
		public string GetError(int intIndex)
		{
			// Check for vaild index
			if (intIndex < 0)
				throw new Exception("Invalid index '< 0'");

			// Check for in-bounds errors
			if (intIndex >= this.ErrorCount)
				throw new Exception("Invalid index '>= Number of errors");

			// Return the error
			return (string)this.m_vecErrors[intIndex];
		}

		/// <summary>
		/// The total error count of all child's errors and the errors of this object
		/// </summary>
		public int TotalErrorCount
		{
			// Adds the errors held by each child object; for example 2 own
			// errors plus 3 children holding 5 errors each gives 17.
			get
			{
				// Return the sum of the two errors
				int intTotal = this.ErrorCount;
				foreach (IErrorInformation ipChild in this.m_vecChildErrors)
					intTotal += ipChild.TotalErrorCount;
				return intTotal;
			}
		}

		/// <summary>
		/// ChildErrorCount as defined by the number of child error object that are members of the
		/// error information object.
		/// </summary>
		public int ChildErrorCount
		{
			get
			{
				// This is the number of child error objects, regardless of how many errors each
				// one holds.
				return this.m_vecChildErrors.Count;
			}
		}

		/// <summary>
		/// method to clear the information in the collection
		/// </summary>
		public void Clear()
		{
			// Only this object's own messages are removed; child error objects and the owner stay,
			// so TotalErrorCount still counts the children afterwards.
			this.m_vecErrors.Clear();
		}
		#endregion

		#region Child Error Methods
		/// <summary>
		/// Method for adding a child to the error collection
		/// </summary>
		/// <param name="ipErrorInformation">The child error object to be added to the collection</param>
		public void AddChildError(IErrorInformation ipErrorInformation)
		{
			// Check for null
			if (null == ipErrorInformation)
				throw new Exception("Invalid error information == null");

			// Add the child error
			this.m_vecChildErrors.Add(ipErrorInformation);
		}

		/// <summary>
		/// Method to get the child error at a particular location in the collection
		/// </summary>
		/// <param name="intIndex">The integer index in the Child error collection to be used in returning the child collection</param>
		/// <returns>ErrorInformation of child</returns>
		public IErrorInformation GetChildError(int intIndex)
		{
			// Check for vaild index
			if (intIndex < 0)
				throw new Exception("Invalid index '< 0'");

			// Check for in-bounds errors
			if (intIndex >= this.m_vecChildErrors.Count)
				throw new Exception("Invalid index '>= Number of child errors");

			// Return the child error
			return this.m_vecChildErrors[intIndex] as IErrorInformation;
		}
		#endregion
	}
}
