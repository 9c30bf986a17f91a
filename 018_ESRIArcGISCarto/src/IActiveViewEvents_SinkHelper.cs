/*
 * Receives active view notifications through IActiveViewEvents and forwards each one to its own
 * delegate field, passing the arguments on unchanged. Every method follows the same pattern: if
 * its delegate is null, the call returns without doing anything; otherwise the delegate runs
 * synchronously inside the call. The internal constructor starts every delegate at null, so a new
 * instance ignores all events until delegates are assigned.
 */
namespace ESRI.ArcGIS.Carto
{
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.esriSystem;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class IActiveViewEvents_SinkHelper : IActiveViewEvents
    {
        public void ContentsChanged()
        {
            // The null check turns a notification with no handler into a no-op, because invoking a
            // null delegate would throw NullReferenceException back into the calling code.
            if (this.m_ContentsChangedDelegate != null)
            {
                this.m_ContentsChangedDelegate();
            }
        }

        public void ContentsCleared()
        {
            if (this.m_ContentsClearedDelegate != null)
            {
                this.m_ContentsClearedDelegate();
            }
        }

        public void ItemAdded(object A_1)
        {
            if (this.m_ItemAddedDelegate != null)
            {
                this.m_ItemAddedDelegate(A_1);
            }
        }

        public void ItemDeleted(object A_1)
        {
            if (this.m_ItemDeletedDelegate != null)
            {
                this.m_ItemDeletedDelegate(A_1);
            }
        }

        /// <summary>
        /// The object and the int position reach the delegate exactly as received, with no check or
        /// adjustment of the position value.
        /// </summary>
        public void ItemReordered(object A_1, int A_2)
        {
            if (this.m_ItemReorderedDelegate != null)
            {
                this.m_ItemReorderedDelegate(A_1, A_2);
            }
        }

        public void SelectionChanged()
        {
            if (this.m_SelectionChangedDelegate != null)
            {
                this.m_SelectionChangedDelegate();
            }
        }

        /// <summary>
        /// All four arguments, including the draw phase and the envelope, are forwarded untouched,
        /// and a null object or envelope is passed on as null.
        /// </summary>
        public void ViewRefreshed(IActiveView A_1, esriViewDrawPhase A_2, object A_3, ESRI.ArcGIS.Geometry.IEnvelope A_4)
        {
            if (this.m_ViewRefreshedDelegate != null)
            {
                this.m_ViewRefreshedDelegate(A_1, A_2, A_3, A_4);
            }
        }

        public void AfterDraw(IDisplay A_1, esriViewDrawPhase A_2)
        {
            if (this.m_AfterDrawDelegate != null)
            {
                this.m_AfterDrawDelegate(A_1, A_2);
            }
        }

        /// <summary>
        /// The short item value is handed over as a short, with no widening or range check.
        /// </summary>
        public void AfterItemDraw(short A_1, IDisplay A_2, ESRI.ArcGIS.esriSystem.esriDrawPhase A_3)
        {
            if (this.m_AfterItemDrawDelegate != null)
            {
                this.m_AfterItemDrawDelegate(A_1, A_2, A_3);
            }
        }

        public void FocusMapChanged()
        {
            if (this.m_FocusMapChangedDelegate != null)
            {
                this.m_FocusMapChangedDelegate();
            }
        }

        public void SpatialReferenceChanged()
        {
            if (this.m_SpatialReferenceChangedDelegate != null)
            {
                this.m_SpatialReferenceChangedDelegate();
            }
        }

        /// <summary>
        /// Only code in the same assembly can create this helper.
        /// </summary>
        internal IActiveViewEvents_SinkHelper()
        {
            // The cookie starts at zero, and none of the event methods here read or change it.
            this.m_dwCookie = 0;
            this.m_ContentsChangedDelegate = null;
            this.m_ContentsClearedDelegate = null;
            this.m_ItemAddedDelegate = null;
            this.m_ItemDeletedDelegate = null;
            this.m_ItemReorderedDelegate = null;
            this.m_SelectionChangedDelegate = null;
            this.m_ViewRefreshedDelegate = null;
            this.m_AfterDrawDelegate = null;
            this.m_AfterItemDrawDelegate = null;
            this.m_FocusMapChangedDelegate = null;
            this.m_SpatialReferenceChangedDelegate = null;
        }
    }
}
