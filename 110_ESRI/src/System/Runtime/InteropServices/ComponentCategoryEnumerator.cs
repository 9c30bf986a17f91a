using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace System.Runtime.InteropServices
{
	/// <summary>
	/// Summary description for ComponentCategoryEnumerator.
	/// </summary>
	/// 
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("5e1c88d1-87d2-4bd6-83fd-acbd33653fa3")]
	public class ComponentCategoryEnumerator : IComponentCategoryEnum
	{
		#region Private Members

		// The enumerator member
		private IEnumerator m_ipEnumerator;

		// The guid member
		private Guid m_guidCurrent = new Guid();

		// The GUID enumerator
		private IEnumGUID m_ipGuids;

		// The internal list
		private IList m_vecGuids = new ArrayList();

		#endregion

		/// <summary>
		/// Default constructor
		/// </summary>
		public ComponentCategoryEnumerator()
		{
		}

		/// <summary>
		/// SetCategory method to allow for developer to set the Component Category type to added components
		/// </summary>
		/// <param name="guidCATID">The Guid owning a CLSID</param>
		public void SetCategory(Guid guidCATID)
		{
			// Get the COM component type that will be instantiated to get component categories
			ICatInformation ipCatInfo = new StdComponentCategoriesMgr() as ICatInformation;

			// The guids to be used in browsing for components
			Guid[] pGuids = new Guid[]{guidCATID};

			// Get the enumerator
			this.m_ipGuids = ipCatInfo.EnumClassesOfCategories((uint)(pGuids.Length),pGuids, 0,null);

			// Add to the internal list
			Guid[] pListGuids = new Guid[64];

			// Loop for the enumerators
			uint dblNumReturns = 0;
			// Next returns S_FALSE (1) when fewer than 64 were available, so only a category with
			// under 64 classes is copied into the list; with 64 or more, or none, the GUID
			// enumerator is reset and read one at a time by MoveNext instead.
			if(1 == this.m_ipGuids.Next(64,pListGuids,out dblNumReturns))
			{
				// Only the first dblNumReturns slots are filled; the rest of the 64-slot array
				// stay empty GUIDs and must not be added.
				for(int i = 0;i < dblNumReturns;i++)
				{
					// Add to the internal list
					this.m_vecGuids.Add(pListGuids[i]);
				}

				// Set the enumerator
				this.m_ipEnumerator = ((ArrayList)(m_vecGuids)).GetEnumerator();
			}
			else
				this.m_ipGuids.Reset();
		}
		#region IComponentCategoryEnum Members

		/// <summary>
		/// MoveNext method to move to the next component in the enumeration 
		/// </summary>
		/// <returns>True if able to move to the next item in the list, false otherwise</returns>
		public bool MoveNext()
		{
			// Check
			if(null == this.m_ipGuids)
				return false;

			// Check for non-null internal enumerator
			if(null != this.m_ipEnumerator)
			{
				// Check the return information
				if(true == this.m_ipEnumerator.MoveNext())
				{
					// Set the enumerator
					this.m_guidCurrent = (Guid)this.m_ipEnumerator.Current;

					// Successful operation
					return true;
				}
				else
					// Failure to control operation
					return false;
			}
			else
			{
				// Get the first available member
				Guid[] pListGuids = new Guid[1];

				// The number returned
				uint dblNumReturns = 0;

				// Check for the operation
				if(1 == this.m_ipGuids.Next(1,pListGuids,out dblNumReturns))
					// Failure to control operation
					return false;
				else
				{			
					// Set the GUID member
					m_guidCurrent = pListGuids[0];

					// Successful operation
					return true;
				}
			}
		}

		/// <summary>
		/// Reset method for allowing the enumerator to start at the beginning of the list
		/// </summary>
		public void Reset()
		{
			// Check
			if(null == this.m_ipGuids)
				return;

			// Check for non-null internal
			if(null != this.m_ipEnumerator)
				// Set the enumerator
				this.m_ipEnumerator.Reset();
			else
				// Set the enumerator
				this.m_ipGuids.Reset();
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// Read only property Current for allowing a developer to get the current GUID in the enumeration
		/// </summary>
		public Guid Current
		{
			// Returns the last GUID reached by MoveNext; before the first successful MoveNext, or
			// after it returns false, this holds the empty GUID or the stale previous value.
			get
			{
				// Return the guid member
				return this.m_guidCurrent;
			}
		}
		#endregion

	}
}
