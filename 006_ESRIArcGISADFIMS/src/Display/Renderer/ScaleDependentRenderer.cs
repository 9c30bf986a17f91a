using System;

namespace ESRI.ArcGIS.ADF.IMS.Display.Renderer
{
    ///<summary>
    ///The ScaleDependentRenderer allows for a renderer to be set for a specified scale range. 
    ///<seealso cref="UniqueValueRenderer"/>
    ///<seealso cref="UniqueValueRenderer"/>
    ///<seealso cref="ClassBreaksRenderer"/>
    ///<seealso cref="SimpleRenderer"/>
    ///<seealso cref="ST_Renderer"/>
    ///<seealso cref="PortableRenderer"/>
    ///</summary>
    [Serializable()]
    public class ScaleDependentRenderer : Renderer
	{
		/// <summary>
		/// The scales are kept as strings and never parsed here, so a bad number passes through
		/// unchecked.
		/// </summary>
		private string minScale;
		private string maxScale;
		private Renderer renderer;
		
		/// <summary>
		/// Constructor
		/// </summary>
		public ScaleDependentRenderer() : base()
		{
		}
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="minScale">Allow the layer symbolized by the specified renderer to be drawn at scales 
		/// larger than this scale value</param>
		/// <param name="maxScale">Allow the layer symbolized by the specified renderer to be drawn at scales 
		/// smaller than this scale value</param>
		/// <param name="renderer">The renderer</param>
		public ScaleDependentRenderer(string minScale, string maxScale, Renderer renderer) : this()
		{
			this.minScale = minScale;
			this.maxScale = maxScale;
			this.renderer = renderer;
		}
		/// <summary>
		/// The minimum display scale that the layer can be displayed with the current renderer. Specified in standard form, with a 1 in the numerator (for example, set minScale to 20000 for 1:20,000).
		/// </summary>
		public string MinScale
		{
			get {return minScale;}
			// Every set raises the changed flag, even when the value is the same.
			set {isChanged = true; minScale = value;}
		}
		/// <summary>
		/// The maximum display scale that the layer can be displayed with the current renderer. Specified in standard form, with a 1 in the numerator (for example, set maxScale to 20000 for 1:20,000).
		/// </summary>
		public string MaxScale
		{
			get {return maxScale;}
			set {isChanged = true; maxScale = value;}
		}
		/// <summary>
		/// The renderer associated with this class. 
		/// <seealso cref="UniqueValueRenderer"/>
		/// <seealso cref="UniqueValueRenderer"/>
		/// <seealso cref="ClassBreaksRenderer"/>
		/// <seealso cref="SimpleRenderer"/>
		/// <seealso cref="ST_Renderer"/>
		/// <seealso cref="PortableRenderer"/>
		/// </summary>
		public Renderer Renderer
		{
			get {return renderer;}
			set {isChanged = true; renderer = value;}
		}

		/// <summary>
		/// Responsible for making a deep copy of this instance.
		/// </summary>
		/// <returns>A clone of this instance.</returns>
		public override object Clone()
		{
			ScaleDependentRenderer multi = this.MemberwiseClone() as ScaleDependentRenderer;
			if(this.Renderer != null) 
			{
				// The inner renderer is cloned so the copy can be changed without touching the
				// original.
				multi.Renderer = renderer.Clone() as Renderer;
			}
			return multi;
		}
		/// <summary>
		/// Indicating if the renderer was just created. If it was created
		/// then, the map service will use the defaults for this renderer.
		/// If this renderer was edited, but not new then the map server the
		/// server will need to set each value and not use any defaults.
		/// </summary>
		public override bool IsChanged
		{
			// The renderer counts as changed when either this wrapper or its inner renderer has
			// changed.
			get {return renderer != null ? isChanged || renderer.IsChanged : isChanged;}
		}
		/// <summary>
		/// Sets the changed state. This is needed so that when running in connect to server
		/// mode the events are still fired in the IMSMapControl class.
		/// </summary>
		internal override void ResetChangedState()
		{
			// The inner renderer is reset too; otherwise IsChanged would stay true through it.
			isChanged = false;
			if(renderer != null)
			{
				renderer.ResetChangedState();
			}
		}
	}
}
