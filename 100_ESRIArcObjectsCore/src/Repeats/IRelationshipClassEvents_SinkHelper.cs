/*
 * Implements the relationship-class event interface by forwarding each OnChange, OnDelete or
 * OnCreate callback, with its IRelationship argument, to a matching public delegate field. A
 * callback whose delegate is null does nothing. The fields are public so the creating code can set
 * them after construction.
 */
namespace ESRI.ArcObjects.Core
{

	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	internal sealed class IRelationshipClassEvents_SinkHelper : IRelationshipClassEvents
	{

		internal IRelationshipClassEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnChangeDelegate = null;
			m_OnDeleteDelegate = null;
			m_OnCreateDelegate = null;
		}

		public void OnChange(
			IRelationship A_1)
		{
			if (m_OnChangeDelegate != null)
			{
				this.m_OnChangeDelegate(
					A_1);
			}
		}

		public void OnDelete(
			IRelationship A_1)
		{
			if (m_OnDeleteDelegate != null)
			{
				this.m_OnDeleteDelegate(
					A_1);
			}
		}

		public void OnCreate(
			IRelationship A_1)
		{
			if (m_OnCreateDelegate != null)
			{
				this.m_OnCreateDelegate(
					A_1);
			}
		}

		public IRelationshipClassEvents_OnChangeEventHandler m_OnChangeDelegate;
		public IRelationshipClassEvents_OnDeleteEventHandler m_OnDeleteDelegate;
		public IRelationshipClassEvents_OnCreateEventHandler m_OnCreateDelegate;
		/// <summary>
		/// The constructor zeroes this field, and this class never reads it.
		/// </summary>
		public int m_dwCookie;
	} //End Of Class IRelationshipClassEvents_SinkHelper
}
