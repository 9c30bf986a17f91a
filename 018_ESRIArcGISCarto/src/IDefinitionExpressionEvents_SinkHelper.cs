/*
 * Relays definition-expression change notifications to a managed delegate, passing the sender
 * straight through when m_DefinitionExpressionChangedDelegate is set.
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
	public sealed partial class IDefinitionExpressionEvents_SinkHelper : IDefinitionExpressionEvents
	{
		public IDefinitionExpressionEvents_DefinitionExpressionChangedEventHandler m_DefinitionExpressionChangedDelegate;

		/// <summary>
		/// A null delegate turns the call into a no-op, so notifications that arrive before a
		/// handler is attached are dropped rather than queued.
		/// </summary>
		public void DefinitionExpressionChanged(object sender)
		{
			if (m_DefinitionExpressionChangedDelegate != null)
			{
				m_DefinitionExpressionChangedDelegate(sender);
				return;
			}
		}

		internal IDefinitionExpressionEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_DefinitionExpressionChangedDelegate = null;
		}
	}
	#pragma warning restore 1591
}
