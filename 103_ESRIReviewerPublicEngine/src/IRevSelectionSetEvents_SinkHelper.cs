/*
 * Receives SelectionChanged calls from a COM event source and forwards them to the stored
 * delegate, returning at once when that delegate is null. The event provider fills in the delegate
 * and the Advise cookie after construction.
 */
namespace ESRI.Reviewer.Public.Engine
{
    /// <summary>
    /// FHidden hides the class in the type library, and ClassInterfaceType.None means COM sees only
    /// the implemented event interface.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IRevSelectionSetEvents_SinkHelper : IRevSelectionSetEvents
    {
        public IRevSelectionSetEvents_SelectionChangedEventHandler m_SelectionChangedDelegate;

        /// <summary>
        /// Cookie from Advise, which the provider passes to Unadvise when the handler is removed or
        /// the provider is disposed.
        /// </summary>
        public int m_dwCookie;

        #region "Event IRevSelectionSetEvents_SelectionChangedEvent "
        public void SelectionChanged(reviewerTableSelection selection, ESRI.ArcGIS.Geodatabase.IFIDSet fidSet)
        {
            if ((m_SelectionChangedDelegate != null))
            {
                m_SelectionChangedDelegate(selection, fidSet);
            }
            else
            {
                return;
            }
        }

        #endregion
        internal IRevSelectionSetEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_SelectionChangedDelegate = null;
        }
    }
}
