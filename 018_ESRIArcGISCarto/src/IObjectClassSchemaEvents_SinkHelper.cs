/*
 * Relays object-class schema notifications to managed delegates. Added and deleted field names
 * each go to their own delegate, and a behavior change goes to a third delegate with no arguments.
 * The class implements the Geodatabase interface while living in the Carto namespace, so its
 * delegate types come from ESRI.ArcGIS.Geodatabase.
 */
namespace ESRI.ArcGIS.Carto
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// Managed sink implementation.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	#pragma warning disable 1591
	public sealed partial class IObjectClassSchemaEvents_SinkHelper : ESRI.ArcGIS.Geodatabase.IObjectClassSchemaEvents
	{
		public ESRI.ArcGIS.Geodatabase.IObjectClassSchemaEvents_OnAddFieldEventHandler m_OnAddFieldDelegate;
		public ESRI.ArcGIS.Geodatabase.IObjectClassSchemaEvents_OnDeleteFieldEventHandler m_OnDeleteFieldDelegate;
		public ESRI.ArcGIS.Geodatabase.IObjectClassSchemaEvents_OnBehaviorChangedEventHandler m_OnBehaviorChangedDelegate;

		public void OnAddField(string fieldName)
		{
			if (m_OnAddFieldDelegate != null)
			{
				m_OnAddFieldDelegate(fieldName);
				return;
			}
		}

		/// <summary>
		/// Receives only the deleted field's name, passed through unchanged.
		/// </summary>
		public void OnDeleteField(string fieldName)
		{
			if (m_OnDeleteFieldDelegate != null)
			{
				m_OnDeleteFieldDelegate(fieldName);
				return;
			}
		}

		public void OnBehaviorChanged()
		{
			if (m_OnBehaviorChangedDelegate != null)
			{
				m_OnBehaviorChangedDelegate();
				return;
			}
		}

		/// <summary>
		/// Clears the cookie and all three delegates, so nothing is forwarded until a delegate
		/// field is assigned.
		/// </summary>
		internal IObjectClassSchemaEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnAddFieldDelegate = null;
			m_OnDeleteFieldDelegate = null;
			m_OnBehaviorChangedDelegate = null;
		}
	}
	#pragma warning restore 1591
}
