/*
 * Three sink classes receive callbacks through COM event interfaces and forward each one to its
 * own delegate field. Every field starts null and is public, so outside code attaches handlers by
 * assigning them. A callback whose delegate is still null does nothing. Arguments pass through
 * unchanged. Each class also holds an integer that starts at zero and is never read here.
 */
using System.Runtime.InteropServices;
namespace ESRI.ArcObjects.Core
{
	#region ComPropertySheetEvents Event Helper (COM Event Sink)
	/// <summary>
	/// With ClassInterfaceType.None, COM gets no generated class interface, so callers reach these
	/// methods only through the implemented event interface.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	internal sealed class IComPropertySheetEvents_SinkHelper : IComPropertySheetEvents
	{
		/// <summary>
		/// Starts at zero; this class never reads or changes it, so any meaning comes from the code
		/// that assigns it.
		/// </summary>
		public int m_dwCookie;
		public IComPropertySheetEvents_OnApplyEventHandler m_OnApplyDelegate;

		internal IComPropertySheetEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnApplyDelegate = null;
		}

		#region Event Raisers

		/// <summary>
		/// The null check turns the call into a no-op when no handler is attached, rather than
		/// throwing NullReferenceException.
		/// </summary>
		public void OnApply()
		{
			if (m_OnApplyDelegate != null)
			{
				m_OnApplyDelegate();
			}
		}
		#endregion
	} // class IComPropertySheetEvents_SinkHelper
	#endregion

	#region ReplicaProgress Event Helper (COM Event Sink)
	[ClassInterface(ClassInterfaceType.None)]
	internal sealed class IReplicaProgress_SinkHelper : IReplicaProgress
	{
		public int m_dwCookie;
		/// <summary>
		/// Each delegate field pairs with the raiser method of the same suffix; assigning with =
		/// replaces the previous handler, while += combines handlers.
		/// </summary>
		public IReplicaProgress_set_ReplicaObjectCountEventHandler m_set_ReplicaObjectCountDelegate;
		public IReplicaProgress_set_ReplicaOperationsEventHandler m_set_ReplicaOperationsDelegate;
		public IReplicaProgress_set_CurrentReplicaOperationEventHandler m_set_CurrentReplicaOperationDelegate;
		public IReplicaProgress_StartupEventHandler m_StartupDelegate;

		internal IReplicaProgress_SinkHelper()
		{
			m_dwCookie = 0;
			m_set_ReplicaObjectCountDelegate = null;
			m_set_ReplicaOperationsDelegate = null;
			m_set_CurrentReplicaOperationDelegate = null;
			m_StartupDelegate = null;
		}

		#region Event Raisers

		public void set_ReplicaObjectCount(int A_1)
		{
			if (m_set_ReplicaObjectCountDelegate != null)
			{
				m_set_ReplicaObjectCountDelegate(A_1);
			}
		}

		public void set_ReplicaOperations(int A_1)
		{
			if (m_set_ReplicaOperationsDelegate != null)
			{
				m_set_ReplicaOperationsDelegate(A_1);
			}
		}

		/// <summary>
		/// Unlike the two count setters above, this method and Startup take an esriReplicaProgress
		/// value.
		/// </summary>
		public void set_CurrentReplicaOperation(esriReplicaProgress A_1)
		{
			if (m_set_CurrentReplicaOperationDelegate != null)
			{
				m_set_CurrentReplicaOperationDelegate(A_1);
			}
		}

		public void Startup(esriReplicaProgress A_1)
		{
			if (m_StartupDelegate != null)
			{
				m_StartupDelegate(A_1);
			}
		}

		#endregion
	} // class IReplicaProgress_SinkHelper
	#endregion

	#region GraphicsContainer Event Helper (COM Event Sink)
	[ClassInterface(ClassInterfaceType.None)]
	internal sealed class IGraphicsContainerEvents_SinkHelper : IGraphicsContainerEvents
	{
		public int m_dwCookie;
		public IGraphicsContainerEvents_ElementUpdatedEventHandler m_ElementUpdatedDelegate;
		public IGraphicsContainerEvents_AllElementsDeletedEventHandler m_AllElementsDeletedDelegate;
		public IGraphicsContainerEvents_ElementDeletedEventHandler m_ElementDeletedDelegate;
		public IGraphicsContainerEvents_ElementsAddedEventHandler m_ElementsAddedDelegate;
		public IGraphicsContainerEvents_ElementAddedEventHandler m_ElementAddedDelegate;

		internal IGraphicsContainerEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_ElementUpdatedDelegate = null;
			m_AllElementsDeletedDelegate = null;
			m_ElementDeletedDelegate = null;
			m_ElementsAddedDelegate = null;
			m_ElementAddedDelegate = null;
		}

		#region Event Raisers

		/// <summary>
		/// A null A_1 is forwarded to the handler without any check.
		/// </summary>
		public void ElementUpdated(IElement A_1)
		{
			if (m_ElementUpdatedDelegate != null)
			{
				m_ElementUpdatedDelegate(A_1);
			}
		}

		public void AllElementsDeleted()
		{
			if (m_AllElementsDeletedDelegate != null)
			{
				m_AllElementsDeletedDelegate();
			}
		}

		public void ElementDeleted(IElement A_1)
		{
			if (m_ElementDeletedDelegate != null)
			{
				m_ElementDeletedDelegate(A_1);
			}
		}

		/// <summary>
		/// Delivers a whole IElementCollection in one call, whereas ElementAdded delivers one
		/// IElement.
		/// </summary>
		public void ElementsAdded(IElementCollection A_1)
		{
			if (m_ElementsAddedDelegate != null)
			{
				m_ElementsAddedDelegate(A_1);
			}
		}

		public void ElementAdded(IElement A_1)
		{
			if (m_ElementAddedDelegate != null)
			{
				m_ElementAddedDelegate(A_1);
			}
		}

		#endregion
	} // class IGraphicsContainerEvents_SinkHelper
	#endregion
}
