using System;

namespace ESRI.ArcGIS.ADF.IMS.Display.Renderer
{
	/// <summary>An abstract class used by the IMS as a renderer.</summary>
	[Serializable]
	public abstract class Renderer:System.ICloneable
	{
         #region private fields
       /// <summary>Signals whether the renderer has changed. Derived objects should make this value available as a public property</summary>
		protected bool isChanged;

        #endregion private fields
		#region constructors

        #endregion constructors

		#region public properties
       /// <summary>Retrieves the current state of the renderer's values.</summary>
        /// <seealso cref="ResetChangedState"/>
        public abstract bool IsChanged { get;}
		#endregion public properties

        #region internal methods
		/// <summary>
		/// Implementations clear their own flag and those of any nested objects they include in
		/// IsChanged.
		/// </summary>
		internal abstract void ResetChangedState();

		/// <summary>Currently not implemented on Image Map Server.</summary>
		/// <returns>An object that can be cast to a typed Renderer instance.</returns>
		public abstract object Clone();

        /// <summary>
        /// Lets code in this assembly mark a renderer as changed without assigning a property.
        /// </summary>
        internal void SetChanged()
        {
            this.isChanged = true;
        }
		#endregion internal methods

	}
}
