using System;
using System.Collections;

namespace ESRI.ArcGIS.ADF.Web
{
	/// <summary>
	/// The TocLayer stores information about a layer within a service, and 
	/// the search order for all layers in a service.
	/// </summary>
	/// <example> 
	/// <para><strong>Example 1 :</strong> filling a TOC which contains two map layers:
	/// A counties layer, symbolized by county name, and a roads layer symbolized by road type.</para>
	///  <code>
    ///<![CDATA[
	///         TOC toc = new TOC(); // create a new TOC
	///
	///         TocLayer tll = new TocLayer();
	///         tll.Name = "Counties"; // give a layer a name that will be drawn in the UI
	///         tll.ID = "2"; // uniquely indentify this layer for display and search
	///
	///         // create a symbol group for a layer -- it will display in the UI below the layer name
	///         // well, if we're symbolizing by county name, it must be a polygon layer!
	///         TocSymbolGroup polygonSymbolGroup = new TocSymbolGroup();
	///         polygonSymbolGroup.Heading = "Polygon Symbols";
	/// 
	///         // create some symbols to add to the polygon symbol group
	///         // there will be a small symbol label in the UI for these symbols
	///         SimpleFillSymbol simpleFillSymbol = new SimpleFillSymbol();
	///         simpleFillSymbol.Color = Color.LightGreen;
	///         simpleFillSymbol.BorderColor = Color.Black;
	///         simpleFillSymbol.BorderWidth = 1;
	///         simpleFillSymbol.BorderVisible = true;
	///         polygonSymbolGroup.AddTocEntry("Lee", simpleFillSymbol);
	///         
	///         SimpleFillSymbol simpleFillSymbol2 = new SimpleFillSymbol();
	///         simpleFillSymbol2.Color = Color.LightGoldenrodYellow;
	///         simpleFillSymbol2.BorderColor = Color.MistyRose;
	///         simpleFillSymbol2.BorderWidth = 1;
	///         simpleFillSymbol2.BorderVisible = true;
	///         polygonSymbolGroup.AddTocEntry("Orange", simpleFillSymbol2);
	/// 
	///         SimpleFillSymbol simpleFillSymbol3 = new SimpleFillSymbol();
	///         simpleFillSymbol3.Color = Color.FloralWhite;
	///         simpleFillSymbol3.BorderColor = Color.Black;
	///         simpleFillSymbol3.BorderWidth = 1;
	///         simpleFillSymbol3.BorderVisible = true;
	///         polygonSymbolGroup.AddTocEntry("Osceola", simpleFillSymbol3);
	///         
	///         // add the symbol group to the TocLayer
	///         tll.AddTocSymbolGroup(polygonSymbolGroup);
	///
	///         // add the TocLayer to the TOC
	///         toc.AddTocLayer(tll);
	///         
	///         // Create a new roads layer for the map
	///         TocLayer tll2 = new TocLayer();
	///         tll2.Name = "Roads";
	///         tll2.ID = "3";
	///         
	///         // Create a symbol group that displays under the roads layer in the UI
	///         TocSymbolGroup roadSymbolGroup = new TocSymbolGroup();
	///         roadSymbolGroup.Heading = "Road Symbols";
	/// 
	///         // create a symbol and add it to the symbol group
	///         // there will be a small symbol label in the UI for this symbol
	///         SimpleLineSymbol simpleLineSym = new SimpleLineSymbol();
	///         simpleLineSym.Color = Color.Blue;
	///         simpleLineSym.Width = 2;
	///         roadSymbolGroup.AddTocEntry("Interstate", simpleLineSym);
	///         
	///         SimpleLineSymbol simpleLineSym2 = new SimpleLineSymbol();
	///         simpleLineSym2.Color = Color.Green;
	///         simpleLineSym2.Width = 2;
	///         roadSymbolGroup.AddTocEntry("State Highways", simpleLineSym2);
	/// 
	///         SimpleLineSymbol simpleLineSym3 = new SimpleLineSymbol();
	///         simpleLineSym3.Color = Color.Red;
	///         simpleLineSym3.Width = 2;
	///         roadSymbolGroup.AddTocEntry("Other", simpleLineSym3);
	///         
	///         // add the symbol group to the TocLayer
	///         tll2.AddTocSymbolGroup(roadSymbolGroup);
	/// 
	///         // add the TocLayer to the TOC
	///         toc.AddTocLayer(tll2);
	///]]>
	/// </code>
	/// </example>
	/// <example> 
	/// <para><strong>Example 2 :</strong> filling a TOC which contains three map layers:
	/// A counties layer, symbolized by county name, a roads layer symbolized by road type, 
	/// and a schools layer.  Schools are only symbolized at scales 1:4,000,000 and smaller,
	/// so there is a maximum scale assigned to the schools layer.  The roads layer is 
	/// turned off initially, so the initial view of the map will contain 
	/// only the schools in a county layer.</para>
	///  <code>
    ///<![CDATA[
	///         TOC toc = new TOC(); // create a new TOC
	///
	///         TocLayer tll= new TocLayer();
	///         tll.Name = "Counties"; // give a layer a name that will be drawn in the UI
	///         tll.ID = "2"; // uniquely indentify this layer for display and search
	///
	///         // create a symbol group for a layer -- it will display in the UI below the layer name
	///         // well, if we're symbolizing by county name, it must be a polygon layer!
	///         TocSymbolGroup polygonSymbolGroup = new TocSymbolGroup();
	///         polygonSymbolGroup.Heading = "Polygon Symbols";
	/// 
	///         // create some symbols to add to the polygon symbol group
	///         // there will be a small symbol label in the UI for these symbols
	///         SimpleFillSymbol simpleFillSymbol = new SimpleFillSymbol();
	///         simpleFillSymbol.Color = Color.LightGreen;
	///         simpleFillSymbol.BorderColor = Color.Black;
	///         simpleFillSymbol.BorderWidth = 1;
	///         simpleFillSymbol.BorderVisible = true;
	///         polygonSymbolGroup.AddTocEntry("Lee", simpleFillSymbol);
	///         
	///         SimpleFillSymbol simpleFillSymbol2 = new SimpleFillSymbol();
	///         simpleFillSymbol2.Color = Color.LightGoldenrodYellow;
	///         simpleFillSymbol2.BorderColor = Color.MistyRose;
	///         simpleFillSymbol2.BorderWidth = 1;
	///         simpleFillSymbol2.BorderVisible = true;
	///         polygonSymbolGroup.AddTocEntry("Orange", simpleFillSymbol2);
	/// 
	///         SimpleFillSymbol simpleFillSymbol3 = new SimpleFillSymbol();
	///         simpleFillSymbol3.Color = Color.FloralWhite;
	///         simpleFillSymbol3.BorderColor = Color.Black;
	///         simpleFillSymbol3.BorderWidth = 1;
	///         simpleFillSymbol3.BorderVisible = true;
	///         polygonSymbolGroup.AddTocEntry("Osceola", simpleFillSymbol3);
	///         
	///         // add the symbol group to the TocLayer
	///         tll.AddTocSymbolGroup(polygonSymbolGroup);
	///
	///         // add the TocLayer to the TOC
	///         toc.AddTocLayer(tll);
	///         
	///         // Create a new roads layer for the map
	///         TocLayer tll2 = new TocLayer();
	///         tll2.Name = "Roads";
	///         tll2.ID = "3";
	///         tll2.Visible = false; // will not be initially visible in UI
	/// 
	///         // Create a symbol group that displays under the roads layer in the UI
	///         TocSymbolGroup roadSymbolGroup = new TocSymbolGroup();
	///         roadSymbolGroup.Heading = "Road Symbols";
	/// 
	///         // create a symbol and add it to the symbol group
	///         // there will be a small symbol label in the UI for this symbol
	///         SimpleLineSymbol simpleLineSym = new SimpleLineSymbol();
	///         simpleLineSym.Color = Color.Blue;
	///         simpleLineSym.Width = 2;
	///         roadSymbolGroup.AddTocEntry("Interstate", simpleLineSym);
	///         
	///         SimpleLineSymbol simpleLineSym2 = new SimpleLineSymbol();
	///         simpleLineSym2.Color = Color.Green;
	///         simpleLineSym2.Width = 2;
	///         roadSymbolGroup.AddTocEntry("State Highways", simpleLineSym2);
	/// 
	///         SimpleLineSymbol simpleLineSym3 = new SimpleLineSymbol();
	///         simpleLineSym3.Color = Color.Red;
	///         simpleLineSym3.Width = 2;
	///         roadSymbolGroup.AddTocEntry("Other", simpleLineSym3);
	///         
	///         // add the symbol group to the TocLayer
	///         tll2.AddTocSymbolGroup(roadSymbolGroup);
	/// 
	///         // add the TocLayer to the TOC
	///         toc.AddTocLayer(tll2);
	/// 
	///         // Create a new layer for the map
	///         TocLayer tll3 = new TocLayer();
	///         tll3.Name = "Schools";
	///         tll3.ID = "6";
	///         tll3.MaximumScale = 4000000; // only display schools below this scale
	///         
	///         // Create a symbol group for the schools layer
	///         // there will be a small square symbol and a label
	///     
	///         TocSymbolGroup schoolSymbolGroup = new TocSymbolGroup();
	///         schoolSymbolGroup.Heading = "School Symbols";
	/// 
	///         SimpleFillSymbol simpleFillSymbol4 = new SimpleFillSymbol();
	///         simpleFillSymbol4.Color = Color.Blue;
	///         simpleFillSymbol4.BorderColor = Color.Black;
	///         simpleFillSymbol4.BorderWidth = 1;
	///         simpleFillSymbol4.BorderVisible = true;
	///         schoolSymbolGroup.AddTocEntry("School Building", simpleFillSymbol4);
	/// 
	///         tll3.AddTocSymbolGroup(schoolSymbolGroup);
	/// 
	///         // add the TocLayer to the TOC
	///         toc.AddTocLayer(tll3);
    ///]]>
	/// </code>
	/// </example>
	[System.Serializable()]
	public class TocLayer
	{
		/// <summary>
		/// Child layers and symbol groups live in two separate lists; names are kept unique only
		/// within each list, not across this layer and its children.
		/// </summary>
		private System.Collections.ArrayList m_tocLayers;
		private System.Collections.ArrayList m_tocSymbolGroups;

		/// <summary>
		/// Constructs a new empty instance of a TocLayer
		/// </summary>
		public TocLayer()
		{
			// Both lists are wrapped with ArrayList.Synchronized, so single Add, Insert or Remove
			// calls are locked, but the check-then-add steps in AddTocLayer and the enumerators
			// returned by GetTocLayers are not guarded as a unit.
			m_tocLayers = System.Collections.ArrayList.Synchronized( new System.Collections.ArrayList() );
			m_tocSymbolGroups = System.Collections.ArrayList.Synchronized( new System.Collections.ArrayList() );
		}

		#region Properties
		/// <summary>
		/// Defaults to true, so a layer built with the parameterless constructor starts visible
		/// until Visible is set to false.
		/// </summary>
		private bool m_visible = true;
		/// <summary>
		/// Gets or sets the visible.
		/// </summary>
		/// <value>If set to false, the layer will not be initially visible to the viewer.</value>
		public bool Visible
		{
			get { return m_visible; } 
			set { m_visible = value; }
		}
		
		private string m_id;
		/// <summary>
		/// Gets or sets a unique identifier that is associated with the layer.
		/// </summary>
		/// The ID of a map will correspond to the layer index defined by 
		/// the ArcGIS Map Service (referenced by its MapService URL).
		/// The ID of a layer inside an ArcGIS Geocode Service will 
		/// correspond to the fieldname associated with the fields 
		/// that will be searched inside the layer.
		/// The ID of a layer inside a service area service will correspond
		/// to the feature class names defined in the service.
		/// If the data source is mixed, each child layer also has a unique ID. 
		public string ID
		{
			get { return m_id; } 
			set { m_id = value; }
		}

		private string m_name;
		/// <summary>
		/// Gets or Sets the user-readable name associated with the layer.
		/// </summary>
		public string Name
		{
			get	{ return m_name; }
			set	{ m_name = value; }
		}

		private string m_layerName;
		/// <summary>
		/// Gets or Sets the actual name associated with the layer. This is used as a display label.
		/// This is different than Name, which is used as an ID.
		/// </summary>
		public string LayerName
		{
			get { return m_layerName; }
			set { m_layerName = value; }
		}
		/// <summary>
		/// This enables visibility changes on the layer.
		/// </summary>
		private bool allowVisibilityChange = true;
		/// <summary>
		/// Gets or sets the allow visibility change.
		/// </summary>
		/// <value>If false, visibility change will not be allowed for the layer. The default value is true.</value>
		public bool AllowVisibilityChange
		{
			get { return allowVisibilityChange; }
			set { allowVisibilityChange = value; }
		}
		/// <summary>
		/// A maximum scale The layer will be drawn if the map scale is equal to the maximum or is below this scale.
		/// A layer will not be drawn if the map scale value is less than the maximum scale.
		/// Maximum scale must be smaller than minimum scale.
		/// Use this property to set conditional visibility for the layer at a particular scale.  
		/// </summary>
		private double maximumScale = double.NaN;
		/// <summary>
		/// Gets or sets the maximum scale.
		/// </summary>
		public double MaximumScale
		{
			get { return maximumScale; }
			set {	maximumScale = value;   }
		}
		/// <summary>
		/// A minimum scale. The layer will be drawn if the map scale is equal to the minimum or is above this scale.
		/// A layer will not be drawn if the map scale value is greater than the minimum scale.
		/// Minimum scale must be larger than maximum scale.
		/// Use this property to set conditional visibility ranges for the layer.  
		/// </summary>
		private double minimumScale = double.NaN;
		/// <summary>
		/// Gets or sets the minimum scale.
		/// </summary>
		public double MinimumScale
		{
			get { return minimumScale; }
			set { minimumScale = value;   }
		}

		/// <summary>
		/// Determines if layer should be visible at current scale.
		/// </summary>
		public bool VisibleAtScale(double scale)
		{
			// A NaN scale means the current scale is unknown, and the layer is then treated as
			// visible whatever its limits.
			if (double.IsNaN(scale)) return true;

			// Both limits are inclusive: a scale equal to MaximumScale or to MinimumScale stays
			// visible. For example, with MaximumScale 4,000,000 and MinimumScale NaN, a scale of
			// 3,999,999 hides the layer and 4,000,000 shows it.
			bool isVisible = true;
			if ( !double.IsNaN(MaximumScale) && scale < MaximumScale)
				isVisible = false;
			// If MaximumScale is larger than MinimumScale, no scale passes both tests, so the
			// layer is never visible; the setters do not check this ordering.
			if (!double.IsNaN(MinimumScale) && scale > MinimumScale)
				isVisible = false;
			return isVisible;
		}
		#endregion

		#region TocLayerMethods
		/// <summary>
		/// Gets the number of child TOC layers in the TOC.
		/// </summary>
		public int TocLayerCount
		{
			get { return m_tocLayers.Count; }
		}

		/// <summary>
		/// clears all the TocLayers in the collection.
		/// </summary>
		public void ClearTocLayers()
		{
			// resets the layer collection
			m_tocLayers.Clear();
		}

		/// <summary>
		/// Returns a IEnumerator for all the child TocLayers in the TocLayer
		/// </summary>
		/// <returns>IEnumerator</returns>
		public System.Collections.IEnumerator GetTocLayers()
		{
			return m_tocLayers.GetEnumerator();
		}

		/// <summary>
		/// Adds a new child TocLayer to the TocLayer.
		/// </summary>
		/// <param name="newItem">A new TocLayer to add to the TocLayer</param>
		public void AddTocLayer(TocLayer newItem)
		{
			// Name must not be null, because Length is read here and a null Name throws. An empty
			// Name is replaced before the duplicate check, so it can still be renamed if
			// "TocLayer0" is already taken.
			if (newItem.Name.Length <= 0)
			{
				newItem.Name = "TocLayer0"; 
			}
			// Duplicates are renamed instead of rejected, and the caller's object is changed in
			// place. For example, adding a second "Roads" stores it as "Roads 0", or as "Roads 1"
			// if "Roads 0" is already present.
			if (tocLayerNameExists(newItem.Name))
			{
				newItem.Name = generateTocLayerName("TocLayer", newItem.Name);
			}
			m_tocLayers.Add(newItem);
		}

		/// <summary>
		/// Inserts a new child TocLayer to the TocLayer at a given index.
		/// </summary>
		/// <param name="newItem">A new TocLayer to add to the TocLayer.</param>
		/// <param name="index">A integer location to add the TocLayer.</param>
		public void InsertTocLayer(TocLayer newItem, int index)
		{
			if (newItem.Name.Length <= 0)
			{
				newItem.Name = "TocLayer0";
			}
			if (tocLayerNameExists(newItem.Name))
			{
				newItem.Name = generateTocLayerName("TocLayer", newItem.Name);
			}
			// Insert follows ArrayList rules: an index below zero or above TocLayerCount throws
			// ArgumentOutOfRangeException, and this happens after newItem may already have been
			// renamed.
			m_tocLayers.Insert(index, newItem);
		}

		/// <summary>
		/// Removes a specific TocLayer from the TocLayer.
		/// </summary>
		/// <param name="item">TocLayer to remove</param>
		public void RemoveTocLayer(TocLayer item)
		{
			// Removal uses object equality, which for TocLayer is reference identity, so a
			// different instance with the same Name or ID is not removed. Removing an item that is
			// not present does nothing.
			m_tocLayers.Remove(item);
		}

		/// <summary>
		/// Searches for a TocLayer with the specified name and returns a reference to the TocLayer.
		/// </summary>
		/// <param name="name">The name of the TocLayer to find</param>
		public TocLayer FindTocLayer(string name)
		{
			for (int i = 0; i < m_tocLayers.Count; i++)
			{
				TocLayer currentItem = (TocLayer)m_tocLayers[i];
				// Returns the first match in list order. Names are made unique on add, but a Name
				// changed later through the setter can produce duplicates.
				if (currentItem.Name == name)
					return currentItem;
			}
			return null;
		}

		/// <summary>
		/// Searches for a TocLayer with the specified ID and returns a reference to the TocLayer.
		/// </summary>
		/// <param name="id"></param>
		public TocLayer FindTocLayer(object id)
		{
			for (int i = 0; i < m_tocLayers.Count; i++)
			{
				TocLayer currentItem = (TocLayer)m_tocLayers[i];
				// The id is compared as a string: an id that is not a string becomes null here and
				// only matches a layer whose ID is null. The string overload is chosen instead
				// whenever the argument's static type is string, so that overload matches on Name,
				// not ID.
				if (currentItem.ID == id as string)
					return currentItem;
			}
			return null;
		}

		/// <summary>
		/// Gets the TocLayer at the specified index.
		/// </summary>
		/// <param name="index">An integer index location</param>
		/// <returns>TocLayer</returns>
		public TocLayer GetTocLayer(int index)
		{
			// Only the upper bound is checked; an index past the end returns null, but a negative
			// index still throws from the ArrayList indexer.
			if (m_tocLayers.Count > index)
				return (TocLayer)m_tocLayers[index];
			else 
				return null;
		}

		private string generateTocLayerName(string namebase, string name)
		{
			// The generated name is based on the requested name, and namebase is used only when
			// the requested name is empty.
			if (name.Length > 0) namebase = name;
			// Trying Count + 1 suffixes always finds a free one, because at most Count names can
			// be taken. If every suffix were taken, the last candidate would still be returned.
			for (int i=0; i<= m_tocLayers.Count; i++)
			{
				name = namebase + " " + Convert.ToString(i);
				if (!tocLayerNameExists(name))
					break;
			}
			return name;
		}

		private bool tocLayerNameExists(string name)
		{
			if (FindTocLayer(name) != null)
				return true;
			return false;
		}
		#endregion

		#region TocSymbolGroupMethods
		/// <summary>
		/// Gets the number of child TocSymbolGroups in the TocLayer.
		/// </summary>
		public int TocSymbolGroupCount
		{
			get { return m_tocSymbolGroups.Count; }
		}

		/// <summary>
		/// Clears all the TocSymbolGroups in the TocLayer.
		/// </summary>
		public void ClearTocSymbolGroups()
		{
			// resets the symbol group collection
			m_tocSymbolGroups.Clear();
		}

		/// <summary>
		/// Returns an IEnumerator for all the child TocSymbolGroups in the TocLayer.
		/// </summary>
		/// <returns>IEnumerator</returns>
		public System.Collections.IEnumerator GetTocSymbolGroups()
		{
			return m_tocSymbolGroups.GetEnumerator();
		}

		/// <summary>
		/// Adds a new child TocSymbolGroup to the TocLayer.
		/// </summary>
		/// <param name="newItem">A new TocSymbolGroup to add to the TocLayer</param>
		public void AddTocSymbolGroup(TocSymbolGroup newItem)
		{
			// Heading must not be null, because generateTocSymbolGroupName reads its Length.
			// Unlike child layers, an empty Heading is kept as it is and is renamed only if
			// another group already has an empty heading.
			if (tocSymbolGroupNameExists(newItem.Heading))
			{
				// The rename works like the one for layers: a second "Road Symbols" becomes "Road
				// Symbols 0", and the caller's group object is changed in place.
				newItem.Heading = generateTocSymbolGroupName("TocSymbolGroup", newItem.Heading);
			}

			m_tocSymbolGroups.Add(newItem);
		}

		/// <summary>
		/// Adds a new child TocSymbolGroup to the TocLayer.
		/// </summary>
		/// <param name="newItem">A new TocSymbolGroup to add to the TocLayer</param>
		/// <param name="index">The index to place the TocSymbolGroup</param>
		public void InsertTocSymbolGroup(TocSymbolGroup newItem, int index)
		{
			if (tocSymbolGroupNameExists(newItem.Heading))
			{
				newItem.Heading = generateTocSymbolGroupName("TocSymbolGroup", newItem.Heading);
			}

			// An index outside 0 through TocSymbolGroupCount throws from ArrayList.Insert, after
			// any rename has already been applied.
			m_tocSymbolGroups.Insert(index, newItem);
		}

		/// <summary>
		/// Removes a specific TocSymbolGroup from the TocLayer.
		/// </summary>
		/// <param name="item">TocSymbolGroup to remove</param>
		public void RemoveTocSymbolGroup(TocSymbolGroup item)
		{
			m_tocSymbolGroups.Remove(item);
		}

		/// <summary>
		/// Searches for a TocSymbolGroup with the specified name and returns a reference to the TocSymbolGroup.
		/// </summary>
		/// <param name="name">The name of the TocSymbolGroup to find</param>
		public TocSymbolGroup FindTocSymbolGroup(string name)
		{
			for (int i = 0; i < m_tocSymbolGroups.Count; i++)
			{
				TocSymbolGroup currentItem = (TocSymbolGroup)m_tocSymbolGroups[i];
				if (currentItem.Heading == name)
					return currentItem;
			}
			return null;
		}

		/// <summary>
		/// Gets the TocSymbolGroup at the specified index.
		/// </summary>
		/// <param name="index">An integer index location</param>
		/// <returns>TocSymbolGroup</returns>
		public TocSymbolGroup GetTocSymbolGroup(int index)
		{
			// A negative index throws rather than returning null, because only the upper bound is
			// tested.
			if (m_tocSymbolGroups.Count > index)
				return (TocSymbolGroup)m_tocSymbolGroups[index];
			else 
				return null;
		}

		private bool tocSymbolGroupNameExists(string name)
		{
			if (FindTocSymbolGroup(name) != null)
				return true;
			return false;
		}

		private string generateTocSymbolGroupName(string namebase, string name)
		{
			if (name.Length > 0) namebase = name;
			// There are Count + 1 candidate suffixes, so at least one of them is always free.
			for (int i=0; i<= m_tocSymbolGroups.Count; i++)
			{
				name = namebase + " " + Convert.ToString(i);
				if (!tocSymbolGroupNameExists(name))
					break;
			}
			return name;
		}
		#endregion
	}

}
