/*
 * Base for settings objects that track unsaved changes; NmfDocumentProperties overrides IsDirty
 * and stores its own flag in _isDirty.
 */
using System.ComponentModel;
using InternalUseOnlyAttribute = ESRI.ArcGISExplorer.Internal.InternalUseOnlyAttribute;

namespace ESRI.ArcGISExplorer.Mapping
{
	/// <summary />
	[InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public abstract class PropertyIsDirty
    {
        /// <summary />
        protected bool _isDirty = false;
        /// <summary />
        internal virtual bool IsDirty
        {
            get;
        	set;
        }
    }
}
