/*
 * Relays graphics container notifications to five delegate fields, one per event, each guarded by
 * a null check so that an unassigned handler turns its call into a no-op. The arguments are a
 * single element, a collection for batch additions, or nothing when all elements are removed.
 */
namespace ESRI.ArcGIS.Carto
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class IGraphicsContainerEvents_SinkHelper : IGraphicsContainerEvents
    {
        public void ElementAdded(IElement A_1)
        {
            if (this.m_ElementAddedDelegate != null)
            {
                this.m_ElementAddedDelegate(A_1);
            }
        }

        public void ElementsAdded(IElementCollection A_1)
        {
            // Batch additions arrive as one IElementCollection and go to a delegate separate from
            // the one for ElementAdded, so a handler assigned only to ElementAdded will not see
            // them.
            if (this.m_ElementsAddedDelegate != null)
            {
                this.m_ElementsAddedDelegate(A_1);
            }
        }

        public void ElementDeleted(IElement A_1)
        {
            if (this.m_ElementDeletedDelegate != null)
            {
                this.m_ElementDeletedDelegate(A_1);
            }
        }

        public void AllElementsDeleted()
        {
            if (this.m_AllElementsDeletedDelegate != null)
            {
                this.m_AllElementsDeletedDelegate();
            }
        }

        public void ElementUpdated(IElement A_1)
        {
            if (this.m_ElementUpdatedDelegate != null)
            {
                this.m_ElementUpdatedDelegate(A_1);
            }
        }

        internal IGraphicsContainerEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ElementAddedDelegate = null;
            this.m_ElementsAddedDelegate = null;
            this.m_ElementDeletedDelegate = null;
            this.m_AllElementsDeletedDelegate = null;
            this.m_ElementUpdatedDelegate = null;
        }
    }
}
