using System;
using System.Collections.Generic;
using System.ComponentModel;
using ESRI.ArcGISExplorer.Internal;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace ESRI.ArcGISExplorer.Mapping
{
    // --------------------------------------------------------------
    /// <summary>
    ///
    /// Properties that define a folder in the UI Tree. Folders are used
    /// to group and connect logical layer items and other folders together.
    /// A folder can be empty and have no peers or children. This constructor
    /// does not allow initialization of th children and expanded initial state to
    /// be set, since setting the children for a folder also inherently determines
    /// the expanded status of that folder. A Folder should at least have a name
    /// which becomes accesible to the user and also become the folders Id.
    /// </summary>
    ///
    // --------------------------------------------------------------
    public sealed class Folder : MapItem, IMapItemParent
    {
        #region Private Member Variables
        /// <summary>
        /// Starts true in Init; changes raise a map item change event.
        /// </summary>
        private bool _expanded;
        private MapItemCollection _childItems;
        #endregion
        #region Public Constructors
        public Folder( string name, IEnumerable<MapItem> childItems)
        {OnConstruction();
                // Init must run after OnConstruction so the thread id is recorded before any state
                // is set.
                Init( name, childItems);
        }
        public Folder( string name )
        {OnConstruction();
                Init( name, null );
        }
        public Folder()
        {OnConstruction();
                // The name defaults to the empty string rather than null.
                Init( String.Empty, null );
        }
        #endregion
        #region Private Utility Function
        //
        internal void Init( string name, IEnumerable<MapItem> childItems )
        {
            // The collection is given this folder as parent so added children are linked to it.
            _childItems = new MapItemCollection( this );
            if (childItems != null)
            {
                _childItems.Add( childItems );
            }
            // Set after children are added, so a new folder always starts expanded whatever it
            // contains.
            _expanded = true;
            Name = name;
        }
        #endregion
        #region Public Properties
        //
        // --------------------------------------------------------------
        /// <summary>
        ///
        /// TRUE if the folder is expanded. Folders are expanded by
        /// default.
        /// </summary>
        ///
        // --------------------------------------------------------------
        [DefaultValue( true )]
        [XmlAttribute()]
        public bool Expanded
        {
            [return: MarshalAs( UnmanagedType.U1 )]
            get
            {EntryPoint();
                bool expanded = _expanded;
                return expanded;
            }
            [param: MarshalAs( UnmanagedType.U1 )]
            set
            {EntryPoint();
                // The event is raised only on a real change; setting the same value is silent.
                if (_expanded != value)
                {
                    _expanded = value;
                    MapItemChangeStatus status;
                    if (this._expanded)
                    {
                        status = MapItemChangeStatus.Expanded;
                    }
                    else
                    {
                        status = MapItemChangeStatus.Collapsed;
                    }

                    this.RaiseMapItemChange( status );
                }

            }
        }

        #endregion
        #region Public Static Methods
        /// <summary>
        /// Creates a Folder object from an XML string that was created with the {@link MapItem.GetXml} method.
        /// </summary>
        /// <param name="xml">An XML string</param>
        /// <returns>A Folder</returns>
        public static Folder CreateFromXmlString( string xml )
        {
            // Static, so there is no instance thread check; the environment and STA checks run
            // directly instead.
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
            Folder folder = ESRI.ArcGISExplorer.Internal.XmlHelper.FromXml<Folder>( xml );
            return folder;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Clones the folder
        /// </summary>
        /// <returns>A reference to the newly cloned folder.</returns>
        public Folder Clone()
        {EntryPoint();
        // Relies on the base clone returning a Folder; any other type becomes null.
        Folder ifolder = ((MapItem)this).Clone() as Folder;return ifolder;}
        #endregion

        #region IMapItemParent Members
        #region Public Methods
        //
        /// <summary>
        /// Gets a read-only reference to the child layer collection.
        /// </summary>
        [XmlArrayItem( typeof( KmlLayer ) )]
        [XmlArrayItem( typeof( View ) )]
        [XmlArrayItem( typeof( PackageLayer ) )]
        [XmlArrayItem( typeof( ServiceLayer ) )]
        [XmlArrayItem( typeof( Folder ) )]
        [XmlArrayItem( typeof( GeoRssLayer ) )]
        [XmlArrayItem( typeof( ImageOverlay ) )]
        [XmlArrayItem( typeof( Note ) )]
        [XmlArrayItem( typeof( TextNote ) )]
        [XmlArrayItem( typeof( Link ) )]
        [XmlArrayItem( typeof( FeatureLayer ) )]
        [XmlArrayItem( typeof( RasterLayer ) )]
        public MapItemCollection ChildItems
        {
            get
            {EntryPoint();
                MapItemCollection collection = _childItems;
                return collection;}
        }
        #endregion
        #endregion

        #region IMapItem Members -----
        /// <summary>
        /// gets a collection of MapItems in this folder and the ones that are folders also gets the
        /// MapItems in the folders
        /// </summary>
        public IEnumerable<MapItem> Descendants
        {
            // No thread check here; the walk is deferred until the result is enumerated.
            get
            {
                IEnumerable<MapItem> descendantsEnumerable = new MapItemDescendantsEnumerable( this );
                return descendantsEnumerable;
            }
        }
        /// <summary>
        /// gets a collection of MapItems in this folder and the ones that are folders also gets the
        /// MapItems in the folders - returned from the bottom up....
        /// </summary>
        public IEnumerable<MapItem> DescendantsBottomUp
        {
            get
            {
                IEnumerable<MapItem> iDescendantsEnumerable = new MapItemReverseDescendantsEnumerable( this );
                return iDescendantsEnumerable;
            }
        }
        /// <summary>
        /// finds a MapItem with with same name in this folder or any descendent folders
        /// </summary>
        /// <param name="name"></param>
        /// <returns>returns found MapItem or NULL if not found</returns>
        public new MapItem FindByName( string name )
        {EntryPoint();
        // Searches all descendants, not just the direct children, and returns the first match
        // found in their order.
        MapItem mapItem = MapItemHelper.FindByName( name, this.Descendants );return mapItem;}
        /// <summary>
        /// finds a MapItem with a specified ID in this folder or any descendent folders
        /// </summary>
        /// <param name="id"></param>
        /// <returns>returns found MapItem or NULL if not found</returns>
        public MapItem FindById( Guid id )
        {EntryPoint();
        MapItem mapItem = MapItemHelper.FindById( id, this.Descendants );return mapItem;}

        /// <summary>
        /// determines if the specified MapItem is contained by this folder.
        /// this checks all descendant layers and folders
        /// </summary>
        [return: MarshalAs( UnmanagedType.U1 )]
        public bool Contains( MapItem item )
        {EntryPoint();
        // Checks the whole subtree, not only the direct children.
        bool contains = MapItemHelper.Contains( item, this );return contains;}
        /// <summary>
        /// returns a collection of the descended MapItem items that are requested
        /// recursively trolls through all folders looking for MapItem items that
        /// are found.
        /// </summary>
        /// <typeparam name="T">the returned type can be a Layer Note or any type that derives from MapItem</typeparam>
        /// <returns>he enumerated list of found MapItems that match the requested type</returns>
        public ReadOnlyCollection<T> GetMapItems<T>() where T : MapItem
        {EntryPoint();
        // Collects matches of type T from every level of the subtree.
        ReadOnlyCollection<T> items = MapItemHelper.GetMapItems<T>( Descendants );return items;}
        #endregion

    }
}
