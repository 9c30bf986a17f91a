/*
 * Describes one add-in and creates its runtime object on demand. The public constructor copies
 * settings from a parsed add-in spec, picking fields by the spec's concrete type, then fills in
 * image fallbacks and assigns control IDs. The internal constructor describes a built-in tool
 * without an AddInStore. InternalObject loads the add-in's assembly and instantiates its class
 * once, reporting the problem and substituting an error object when loading fails. The Set and
 * Remove methods edit the owning store's add-in XML, locating elements by the current caption or
 * GP display name, so those values must still match the XML when called.
 */
using System;
using System.Reflection;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Geometry;

namespace ExplorerCore
{
    internal class AddIn
    {
        /// <summary>
        /// XPath templates filled in with string.Format. The first finds a GP service DisplayName
        /// element by its text; the second finds any child of the root whose caption attribute
        /// matches.
        /// </summary>
        const string GPToolDisplayNameNode = "/ExplorerAddIns/gpTool/AGSGPService[DisplayName=\"{0}\"]/DisplayName";
        const string AddinCaptionNode = "/ExplorerAddIns/*[@caption=\"{0}\"]";
        public enum ImageSize { Normal, Large };

        /// <summary>
        /// _impl caches the created object, and _loaded records that creation has been tried, so a
        /// failed attempt that produced null is not repeated.
        /// </summary>
        object _impl;
        bool _loaded;

        /// <summary>
        /// Leaves AddInStore, FolderPath and AssemblyPath unset. The XML editing methods below read
        /// AddInStore, so they apply to add-ins built by the other constructor.
        /// </summary>
        internal AddIn(String name, String className, AddInType type, String id, System.Drawing.Image image)
        {
            Type = type;
            Caption = name;
            ClassName = className;
            DockViewID = id;
            Image = image;
            IsBuiltInTool = true;
        }

        /// <summary>
        /// If a spec matches more than one of the type checks below, later blocks overwrite fields
        /// set by earlier ones; for example, GP tool images replace those taken from the UI spec.
        /// </summary>
        public AddIn(AddInStore addInStore, AddinBaseSpec spec, string folderPath)
        {
            AddInStore = addInStore;
            this.Type = AddInUtilities.GetAddInTypeFromAddinSpec(spec);

            FolderPath = folderPath;
       
            InternalID = spec.Id;
            Caption = spec.Caption;

            AddinSpec asp = spec as AddinSpec;
            if (asp != null)
            {
                ClassName = asp.ClassName;
                AssemblyPath = asp.Assembly;
            }

            UIAddinSpec uspec = spec as UIAddinSpec;
            if (uspec != null)
            {
                Tooltip = uspec.Tooltip;
                Condition = uspec.Condition;
                ImageLarge = uspec.LargeImage;
                ImageSmall = uspec.SmallImage;
                HelpString = uspec.HelpString;
            }

            GallerySpec gspec = spec as GallerySpec;
            if (gspec != null)
            {
                SizeString = gspec.ItemSizeString;
                AddInImageSize = gspec.ImageSize;
                ShowItemCaption = gspec.ShowItemCaption;
                ShowItemCaptionBelow = gspec.ShowItemCaptionBelow;
                Inline = gspec.Inline;
                // Defaults depend on captions: 10 rows by 2 columns when captions are shown, 5 by
                // 5 when they are not. Non-null values from the spec replace either default.
                Rows = (ShowItemCaption) ? "10" : "5";
                Columns = (ShowItemCaption) ? "2" : "5";
                if (gspec.Rows != null)
                    Rows = gspec.Rows;
                if (gspec.Columns != null)
                    Columns = gspec.Columns;
            }

            ComboBoxSpec cspec = spec as ComboBoxSpec;
            if (cspec != null)
            {
                ComboBoxIsEditable = cspec.Editable;
                ComboBoxIsResizable = cspec.Resizable;
                SizeString = cspec.SizeString;
                Rows = cspec.Rows;
            }

            GPToolSpec gpspec = spec as GPToolSpec; 
            if (gpspec != null)
            {
                ShowInGPToolGallery = gpspec.ShowInGPToolGallery;
                // Only a GP tool spec with exactly one extra element, named AGSGPService, gets a
                // GPService; otherwise GPService stays null.
                if (gpspec.OtherXmlElements.Length == 1 && gpspec.OtherXmlElements[0].Name == "AGSGPService") 
                {
                    // The default add-in namespace declaration is stripped from the element's XML
                    // text before it is handed to AGSGPService.CreateFromXmlString.
                    string xmlstring = gpspec.OtherXmlElements[0].OuterXml.Replace("xmlns=\"http://www.esri.com/schemas/ArcGISExplorer/1500/Addins\"", "");
                    GPService = AGSGPService.CreateFromXmlString(xmlstring);
                }
                GpToolIsAddin = gpspec.IsAddin;
                ImageLarge = gpspec.LargeImage;
                ImageSmall = gpspec.SmallImage;
            }

            // Only types other than Undefined and Extension get image fallbacks and control IDs.
            // Each empty image name takes the other name; a null name is not treated as empty.
            if (Type != AddInType.Undefined && Type != AddInType.Extension)
            {
                if (ImageLarge == "")
                    ImageLarge = ImageSmall;
                if (ImageSmall == "")
                    ImageSmall = ImageLarge;

                // A dock window shares the button's number, e.g. ID 7 gives "button7" and
                // "dockView7".
                int id = AddInRuntime.GetNextControlID();
                ButtonID = "button" + id;
                if (Type == AddInType.DockWindow)
                    DockViewID = "dockView" + id;
            }
        }

        public string Condition { get; private set; }
        public string HelpString { get; private set; }
        public string ImageLarge { get; private set; }
        public string ImageSmall { get; private set; }
        public string FolderPath { get; private set; }
        public bool Inline { get; private set; }
        public string Rows { get; private set; }
        public string AddInImageSize { get; private set; }
        public string Columns { get; private set; }
        public bool ShowItemCaption { get; private set; }
        public bool ShowItemCaptionBelow { get; private set; }
        public string SizeString { get; private set; }

        public AGSGPService GPService { get; private set; }
        public bool ShowInGPToolGallery { get; private set; }
        public bool IsInvalidGPTool { get; set; }

        public string ButtonID { get; private set; }
        public string DockViewID { get; private set; }
        public string Caption { get; private set; }
        public string Tooltip { get; private set; }
        public string ClassName { get; private set; }

        /// <summary>
        /// Always built from the large image name. After the constructor's fallback, that name
        /// holds the small image when no large one was given.
        /// </summary>
        public string ImagePath
        {
            get 
            { 
                return Path.Combine(FolderPath, ImageLarge); 
            }
        }
        public AddInStore AddInStore { get; private set; }
        public AddInType Type { get; private set; }
        public string InternalID { get; private set; }
        public bool GpToolIsAddin { get; private set; }
        protected string AssemblyPath { get; set; }

        internal System.Drawing.Image Image { get; private set; }
        internal bool IsBuiltInTool { get; private set; }

        public bool ComboBoxIsEditable { get; set; }
        public bool ComboBoxIsResizable { get; set; }

        /// <summary>
        /// Maps an add-in type to the Explorer API base class its implementation must derive from.
        /// GPTool and any other unlisted type map to null.
        /// </summary>
        private static Type GetImplementationTypeFromAddInType(AddInType type)
        {
            switch (type)
            {
                case AddInType.Button: return typeof(ESRI.ArcGISExplorer.Application.Button);
                case AddInType.DockWindow: return typeof(ESRI.ArcGISExplorer.Application.DockWindow);
                case AddInType.Extension: return typeof(ESRI.ArcGISExplorer.Application.Extension);
                case AddInType.Gallery: return typeof(ESRI.ArcGISExplorer.Application.Gallery);
                case AddInType.CheckBox: return typeof(ESRI.ArcGISExplorer.Application.CheckBox);
                case AddInType.ComboBox: return typeof(ESRI.ArcGISExplorer.Application.ComboBox);
                default:
                    return null;
            }
        }
        /// <summary>
        /// Does nothing for types other than GPTool. Finds the DisplayName element by the service's
        /// current name, renames both the element and the service, then updates the caption through
        /// SetCaption even when no DisplayName element matched. Only the in-memory XML changes;
        /// nothing here saves it.
        /// </summary>
        internal void SetGPDisplayName(string newName)
        {
            if (Type != AddInType.GPTool)
                return;
            XmlElement elm = AddInStore.AddinXml.SelectSingleNode(
                string.Format(GPToolDisplayNameNode, GPService.DisplayName))
                as XmlElement;
            if (elm != null)
            {
                elm.InnerText = newName;
                GPService.DisplayName = newName;
            }
            SetCaption(newName);
        }

        /// <summary>
        /// If no element carries the current caption, neither the XML nor Caption changes, which
        /// keeps Caption matching the XML for later lookups.
        /// </summary>
        internal void SetCaption(string caption)
        {
            XmlElement elm = AddInStore.AddinXml.SelectSingleNode(
                string.Format(AddinCaptionNode, Caption))
                as XmlElement;
            if (elm != null)
            {
                elm.SetAttribute("caption", caption);
                Caption = caption;
            }
        }

        /// <summary>
        /// Acts only on add-ins that are not GP tools. Sets the showInGPToolGallery attribute on
        /// the element matched by caption, and updates the property only when that element exists.
        /// </summary>
        internal void SetShowInGPToolGallery(bool set)
        {
            if (Type == AddInType.GPTool)
                return;
            XmlElement elm = AddInStore.AddinXml.SelectSingleNode(
                string.Format(AddinCaptionNode, Caption))
                as XmlElement;
            if (elm != null)
            {
                elm.SetAttribute("showInGPToolGallery", set ? "true" : "false");
                ShowInGPToolGallery = set;
            }
        }

        /// <summary>
        /// Removes this add-in's element from the store XML. If it was the store's last add-in, the
        /// store is dropped from the runtime and its file and folder are deleted, with any delete
        /// errors ignored. Otherwise the add-in is dropped from the store's list and the store is
        /// saved.
        /// </summary>
        internal void RemoveGPTool()
        {
            AddInStore.BeginEditXml();
            XmlNode node = AddInStore.AddinXml.SelectSingleNode(
                string.Format(AddinCaptionNode, Caption));
            if (node != null)
            {
                XmlNode parent = AddInStore.AddinXml.DocumentElement;
                parent.RemoveChild(node);
                if (parent.ChildNodes.Count == 0)
                {
                    AddInStore.EndEditXml(false);
                    AppCore.Current.AddInRuntime.AddInStores.Remove(AddInStore);
                    try
                    {
                        File.Delete(AddInStore.FilePath);
                    }
                    catch
                    { 
                    }
                    try
                    {
                        Directory.Delete(AddInStore.FolderPath, true);
                    }
                    catch
                    {
                    }
                }
                else
                {
                    AddInStore.EndEditXml(true);
                    AddInStore.AddIns.Remove(this);
                    AddInStore.Save();
                }
            }
        }

        private object CreateInstance()
        {
            // _loaded is set before any work, so every later call returns whatever _impl holds,
            // including null from a failed attempt.
            if (_loaded || Type == AddInType.Undefined)
                return _impl;
            _loaded = true;

            // GP tools need no assembly; they are wrapped in a GPToolButton built from the parsed
            // service.
            if (this.Type == AddInType.GPTool)
            {
                return new GPToolButton(GPService);
            }

            Assembly assemblyToLoad;
            try
            {
                assemblyToLoad = Assembly.LoadFrom(Path.Combine(FolderPath, AssemblyPath));
            }
            catch (Exception ex)
            {
                string msg = ExplorerCore.Properties.Resources.AssemblyCouldNotBeLoaded + " " + ex.ToString();
                return CreateErrorAddIn(string.Format(msg));
            }
            Type type;
            try
            {
                // GetType is asked to throw when the class is missing and to ignore case, so a
                // missing class normally lands in the catch below.
                type = assemblyToLoad.GetType(ClassName, true, true);
                if (type == null)
                {
                    return CreateErrorAddIn(ExplorerCore.Properties.Resources.AddinTypeNotFound);
                }
            }
            catch (Exception ex)
            {
                return CreateErrorAddIn(ex.ToString());
            }
            try
            {
                object newObj = Activator.CreateInstance(type);
                // The created object must derive, directly or further up its chain, from the API
                // base class for its declared type; otherwise it is replaced by an error object.
                Type baseType = GetImplementationTypeFromAddInType(this.Type);

                if (!InheritsFrom(newObj.GetType(), baseType))
                    return CreateErrorAddIn(string.Format(ExplorerCore.Properties.Resources.AddinWrongType, baseType.Name));
                return newObj;
            }
            catch (Exception ex)
            {
                return CreateErrorAddIn(string.Format(ExplorerCore.Properties.Resources.AddinCreationException, type.FullName, ex));
            }
        }

        /// <summary>
        /// Reports the failure through AddInRuntime, naming the add-in's type and class. It returns
        /// an ErrorButton for buttons and an ErrorDockWindow holding the report for dock windows.
        /// Galleries, extensions, combo boxes and check boxes get null, and any other type throws
        /// ApplicationException.
        /// </summary>
        private object CreateErrorAddIn(string errorMessage)
        {
            string msg = string.Format(ExplorerCore.Properties.Resources.AddInLoadFailed, this.Type, this.ClassName);

            InvalidAddInStore store = new InvalidAddInStore(AddInStore, msg, errorMessage);
            AddInRuntime.ReportProblemAddin(store);
            switch (Type)
            {
                case AddInType.Gallery: return null;
                case AddInType.Extension: return null;
                case AddInType.ComboBox: return null;
                case AddInType.CheckBox: return null;
                case AddInType.Button: return new ErrorButton();
                case AddInType.DockWindow: return new ErrorDockWindow(store);
                default:
                    throw new ApplicationException("Unknown Addin Type");
            }
        }

        /// <summary>
        /// Walks only the BaseType chain, so neither the type itself nor its interfaces are
        /// matched. Returns false when the chain ends without a match.
        /// </summary>
        private static bool InheritsFrom(System.Type type, System.Type baseType)
        {
            if (type.BaseType == baseType)
                return true;

            if (type.BaseType == null)
                return false;

            return InheritsFrom(type.BaseType, baseType);
        }

        /// <summary>
        /// Creates the implementation on first access. Because CreateInstance returns the cached
        /// value after its first try, a null result is not retried on later reads.
        /// </summary>
        public object InternalObject
        {
            get 
            {
                if(_impl == null)
                    _impl = CreateInstance();
                return _impl;
            }
        }
        /// <summary>
        /// Delegates writing this add-in's ribbon entry under node to RibbonCustomizer.
        /// </summary>
        public void WriteCustomization(XmlNode node, ImageSize size, string separator)
        {
            RibbonCustomizer customizer = new RibbonCustomizer(node, this);
            customizer.WriteCustomization(size, separator);
        }
    }

}
