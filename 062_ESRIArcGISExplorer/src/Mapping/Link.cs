using System;
using System.Diagnostics;
using System.Xml.Serialization;
using ESRI.ArcGISExplorer.Internal;
using Environment = ESRI.ArcGISExplorer.Internal.Environment;

namespace ESRI.ArcGISExplorer.Mapping
{
    /// <summary>
    /// Represents a web link map item
    /// </summary>
    public sealed partial class Link : MapItem
    {
        //
        // Private fields
        //

        string _path;

        #region Private Methods

        private void Init(string name, string path)
        {
            _path = path;
            Name = name;
        }
        #endregion //Private Methods

        #region Constructors

        /// <summary>
        /// Link constructor.
        /// </summary>
        public Link(string name, Uri url)
        {
            // OnConstruction runs before Init so the object's environment and thread checks are in
            // place before Name is assigned.
            OnConstruction();
            // A null url throws NullReferenceException here; the link keeps only the string form
            // of the Uri.
            Init(name, url.ToString());
        }

        /// <summary>
        /// Link constructor.
        /// </summary>
        public Link(string name, string path)
        {
            OnConstruction();
            Init(name, path);
        }

        /// <summary>
        /// Link constructor.
        /// </summary>
        public Link()
        {
            OnConstruction();
            // A public parameterless constructor lets XmlSerializer create the link; name and path
            // start empty.
            Init(string.Empty, string.Empty);
        }

        #endregion //Constructors

        #region Public Properties

        /// <summary>
        /// Path to the Link.
        /// </summary>
        [XmlAttribute]
        public String Path
        {
            get
            {
                EntryPoint();
                return _path;
            }

            set
            {
                EntryPoint();
                _path = value;
            }
        }

        #endregion //Public Properties

        #region Public methods

        /// <summary>
        /// Launches the link using, for example, internet explorer for urls. 
        /// </summary>
        public void Launch()
        {
            EntryPoint();
            // The path goes unchanged to Process.Start, so the program the operating system
            // associates with it opens it; nothing is validated first.
            Process.Start(_path);
        }
        #endregion //Public methods

        #region Statics
        /// <summary>
        /// Create a new Link from a xml fragment representing the link.
        /// </summary>
        /// <param name="xml">the xml fragment.</param>
        /// <returns>The new link object defined by the xml fragment or null if the xml is not valid.</returns>
        public static Link CreateFromXmlString(string xml)
        {
            // There is no instance to run OnConstruction on, so the factory initialises the
            // environment and checks for an STA thread itself.
            Environment.Init();
            ComHelpers.CheckSTAThread();
            Link l = XmlHelper.FromXml<Link>(xml);
            return l;
        }
        #endregion
        #region Public Clone Method

        /// <summary>
        /// Creates a deep copy of the Link.
        /// </summary>
        /// <returns>Copy of the Link.</returns>
        public new Link Clone()
        {
            EntryPoint();
            // The "as" cast yields null if the base clone is not a Link.
            return base.Clone() as Link;
        }

        #endregion //Public Clone Method
    }
}
