// Written from its callers.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
    public sealed partial class IAnnotationErrorEvents_SinkHelper
    {
        /// <summary>
        /// Handlers for the two error events; either one stays null unless a subscriber supplied
        /// it.
        /// </summary>
        public IAnnotationErrorEvents_ErrorAddingElementsEventHandler m_ErrorAddingElementsDelegate;
        public IAnnotationErrorEvents_TooManyOverflowEventHandler m_TooManyOverflowDelegate;
        /// <summary>
        /// The Advise cookie, which the provider's Finalize passes to Unadvise.
        /// </summary>
        public int m_dwCookie;
    }
}
