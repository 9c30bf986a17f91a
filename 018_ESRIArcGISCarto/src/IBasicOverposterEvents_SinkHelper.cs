/*
 * Relays the overposter's Label callback to a managed handler stored in m_LabelDelegate, so that
 * handler can decide whether a label is omitted.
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
	public sealed partial class IBasicOverposterEvents_SinkHelper : IBasicOverposterEvents
	{
		public IBasicOverposterEvents_LabelEventHandler m_LabelDelegate;

		/// <summary>
		/// bOmit is passed to the delegate as an out argument, so a stored handler must assign it
		/// and the caller's incoming value is replaced; with no delegate, bOmit keeps whatever the
		/// caller passed in.
		/// </summary>
		public void Label(IPlacedObject PlacedObject, ref bool bOmit)
		{
			if (m_LabelDelegate != null)
			{
				m_LabelDelegate(PlacedObject, out bOmit);
				return;
			}
		}

		/// <summary>
		/// Starts with a zero cookie and no handler; both stay unset until the code creating the
		/// sink assigns them.
		/// </summary>
		internal IBasicOverposterEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_LabelDelegate = null;
		}

		// IBasicOverposterEvents members, as the interface declares them.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IBasicOverposterEvents.Label([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IPlacedObject placedObject, out bool cancel);
	}
	#pragma warning restore 1591
}
