/*
 * Three sealed classes each implement an events interface by passing every callback on to a
 * matching public delegate field. When that field is null, the callback does nothing. The
 * constructors are internal, so only this assembly creates these objects, and each starts with
 * every delegate null and the cookie at zero. Callers assign delegate fields to receive events,
 * then hand the object out as its interface. The attributes hide the classes from the type library
 * and give them no class interface, so COM sees them only through the events interface they
 * implement.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ESRI.ArcGIS.Geodatabase
{
#pragma warning disable
	#region Topologyclassevents_sinkhelper
	/// <summary>
	/// Supporting class for the ITopologyClassEvents_OnValidateEventHandler  event.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class ITopologyClassEvents_SinkHelper : ITopologyClassEvents
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		internal ITopologyClassEvents_SinkHelper()
		{
			// Clearing every field means a new sink forwards nothing until a delegate is assigned.
			m_dwCookie = 0;
			m_OnValidateDelegate = null;
		}

		/// <summary>
		/// A public field, so it can be assigned, combined or cleared at any time. Each OnValidate
		/// call uses whatever value the field holds at that moment.
		/// </summary>
		public ITopologyClassEvents_OnValidateEventHandler m_OnValidateDelegate;

		public void OnValidate(ESRI.ArcGIS.Geometry.IGeometry A_1)
		{
			// Without this check, a callback arriving with no subscriber would throw
			// NullReferenceException.
			if (m_OnValidateDelegate != null)
			{
				// If several handlers are combined in this delegate, they run in order. An
				// exception from any of them propagates to whoever raised OnValidate.
				m_OnValidateDelegate(A_1);
				return;
			}
		}

		public int m_dwCookie;

	}

	#endregion

	#region Relationshipclassevents_sinkhelper
	/// <summary>
	/// Supporting class for the IRelationshipClassEvents_OnCreateEventHandler  event.
	/// Supporting class for the IRelationshipClassEvents_OnDeleteEventHandler  event.
	/// Supporting class for the IRelationshipClassEvents_OnChangeEventHandler  event.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IRelationshipClassEvents_SinkHelper : IRelationshipClassEvents
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		internal IRelationshipClassEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnCreateDelegate = null;
			m_OnDeleteDelegate = null;
			m_OnChangeDelegate = null;
		}

		/// <summary>
		/// Same pattern as the validation sink: a null field makes OnCreate a no-op.
		/// </summary>
		public IRelationshipClassEvents_OnCreateEventHandler m_OnCreateDelegate;

		public void OnCreate(IRelationship A_1)
		{
			if (m_OnCreateDelegate != null)
			{
				m_OnCreateDelegate(A_1);
				return;
			}
		}

		public IRelationshipClassEvents_OnDeleteEventHandler m_OnDeleteDelegate;

		public void OnDelete(IRelationship A_1)
		{
			if (m_OnDeleteDelegate != null)
			{
				m_OnDeleteDelegate(A_1);
				return;
			}
		}

		public IRelationshipClassEvents_OnChangeEventHandler m_OnChangeDelegate;

		public void OnChange(IRelationship A_1)
		{
			if (m_OnChangeDelegate != null)
			{
				m_OnChangeDelegate(A_1);
				return;
			}
		}

		public int m_dwCookie;

	}

	#endregion

	#region Objectclassschemaevents_sinkhelper
	/// <summary>
	/// Supporting class for the IObjectClassSchemaEvents_OnAddFieldEventHandler  event.
	/// Supporting class for the IObjectClassSchemaEvents_OnDeleteFieldEventHandler  event.
	/// Supporting class for the IObjectClassSchemaEvents_OnBehaviorChangedEventHandler  event.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IObjectClassSchemaEvents_SinkHelper : IObjectClassSchemaEvents
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		internal IObjectClassSchemaEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnAddFieldDelegate = null;
			m_OnDeleteFieldDelegate = null;
			m_OnBehaviorChangedDelegate = null;
		}

		public IObjectClassSchemaEvents_OnAddFieldEventHandler m_OnAddFieldDelegate;

		/// <summary>
		/// The field name string reaches the handler unchanged, null included.
		/// </summary>
		public void OnAddField(string A_1)
		{
			if (m_OnAddFieldDelegate != null)
			{
				m_OnAddFieldDelegate(A_1);
				return;
			}
		}

		public IObjectClassSchemaEvents_OnDeleteFieldEventHandler m_OnDeleteFieldDelegate;

		public void OnDeleteField(string A_1)
		{
			if (m_OnDeleteFieldDelegate != null)
			{
				m_OnDeleteFieldDelegate(A_1);
				return;
			}
		}

		public IObjectClassSchemaEvents_OnBehaviorChangedEventHandler m_OnBehaviorChangedDelegate;

		/// <summary>
		/// Carries no arguments, so the handler learns only that the behavior changed.
		/// </summary>
		public void OnBehaviorChanged()
		{
			if (m_OnBehaviorChangedDelegate != null)
			{
				m_OnBehaviorChangedDelegate();
				return;
			}
		}

		public int m_dwCookie;

	}

	#endregion
#pragma warning restore
}
