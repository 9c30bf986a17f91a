/*
 * Groups child renderers in one RendererCollection that is deep-copied on Clone. Its changed state
 * combines its own flag with the collection's flag, and resetting clears both.
 */
using System;

namespace ESRI.ArcGIS.ADF.IMS.Display.Renderer
{
	/// <summary>
	/// Renderer that groups several renderers together.
	/// </summary>
    [Serializable]
    public class GroupRenderer : Renderer
	{
        #region -----Private Members-----
        private RendererCollection renderers;
        #endregion -----Private Members-----

        #region -----Constructor-----
        public GroupRenderer()
        {
            renderers = new RendererCollection();
        }
        #endregion -----Constructor-----

        #region -----Public Properties------

        public RendererCollection Renderers
        {
            get { return renderers; }
        }

        /// <summary>
        /// MemberwiseClone leaves the copy pointing at the same RendererCollection, so it is
        /// replaced with a clone. Without this, editing the copy's renderers would alter the
        /// source.
        /// </summary>
        public override object Clone()
        {
            GroupRenderer r = MemberwiseClone() as GroupRenderer;
            if (renderers != null)
                r.renderers = renderers.Clone() as RendererCollection;
            return r;
        }

        #endregion

        #region ISupportChangedObject Members

        /// <summary>
        /// Gets a value indicating whether this groupRenderer or a member of its
        /// renderers array has changed.
        /// </summary>
        public override bool IsChanged
        {
            // True if the group's own flag is set or any change is reported by its renderers. A
            // null collection falls back to the group's own flag.
            get
            {
                if (renderers == null)
                    return isChanged;

                return isChanged || renderers.IsChanged;
            }
        }

        /// <summary>
        /// Clears the group's flag and passes the reset down to the collection. Otherwise IsChanged
        /// would keep reporting true after a reset.
        /// </summary>
        internal override void ResetChangedState()
        {
            isChanged = false;

            if (renderers != null)
                renderers.ResetChangedState();
        }

        #endregion
    }

}
