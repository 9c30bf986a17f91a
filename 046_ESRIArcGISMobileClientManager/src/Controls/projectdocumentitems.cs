/*
 * Keeps one application-wide, ordered list of project tabs: a map tab first, followed by general,
 * visible, editable and GPS property tabs. The extra tabs are added or dropped according to the
 * layer assigned to FeatureLayerDataSource. Assigning a layer inserts or removes those tabs and
 * hands each listed tab that layer. Assigning null strips everything after the first item. A
 * collection-changed handler copies the current layer onto items that are added or removed while
 * it is attached. On application exit the list is cleared, the map is disposed and the tab fields
 * are released.
 */
using System.Collections.ObjectModel;
using ESRI.ArcGIS.Mobile.ClientManager.Controls;
using ESRI.ArcGIS.Mobile.ClientManager.Model;
using ESRI.ArcGIS.Mobile.ClientManager.Model.MapDataSources;
using ESRI.ArcGIS.Mobile.ClientManager.Model.Extensions;
using System.Collections.Specialized;
using System.Windows;

namespace ESRI.ArcGIS.Mobile.ClientManager.Controls
{
    public sealed class ProjectDocumentItems : ObservableCollection<IProjectExtension>
    {
        /// <summary>
        /// Created when the type is first used; because the constructor subscribes to
        /// Application.Current.Exit, the first access needs a running WPF Application or it throws.
        /// </summary>
        static private readonly ProjectDocumentItems m_Instance = new ProjectDocumentItems();

        /// <summary>
        /// Layer currently shown; the collection-changed handler copies this value onto items it
        /// sees.
        /// </summary>
        private FeatureLayerDataSource m_layerInfo;
        /// <summary>
        /// The tab objects are built once and reused for every layer; the setter only inserts or
        /// removes these same instances, and Contains checks decide whether each is already listed.
        /// </summary>
        GeneralTabProperties generalTab;        
        VisibleTabProperties viewableTab;
        EditableTabProperties editableTab;
        GpsTabProperties gpsTab;
        MapControl mapTab;
        private ProjectDocumentItems()
        {
            Application.Current.Exit += new ExitEventHandler(Current_Exit);
            generalTab = new GeneralTabProperties();                        
            viewableTab = new VisibleTabProperties();
            editableTab = new EditableTabProperties();
            gpsTab = new GpsTabProperties();
            mapTab = new MapControl();
            // Only the map tab is listed at construction, which is why later inserts start at
            // index 1.
            Add(mapTab);
            // Subscribed after the map tab is added, so that first Add does not go through the
            // handler.
            this.CollectionChanged += new NotifyCollectionChangedEventHandler(OnProjectDocumentItemsCollectionChanged);
        }

        /// <summary>
        /// Runs on application exit: detaches itself and tears the list down through Close.
        /// </summary>
        void Current_Exit(object sender, ExitEventArgs e)
        {
            Application.Current.Exit -= new ExitEventHandler(Current_Exit);
            Close();            
        }

        private void OnProjectDocumentItemsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Added and removed items both receive the current layer; for removals made by the
            // null branch of the setter that layer is already null, so removed tabs are left
            // without a source.
            if (e.NewItems != null)
            {
                foreach (IProjectExtension docItem in e.NewItems)
                {
                    docItem.FeatureLayerDataSource = this.FeatureLayerDataSource;
                }
            }

            if (e.OldItems != null)
            {
                foreach (IProjectExtension docItem in e.OldItems)
                {
                    docItem.FeatureLayerDataSource = this.FeatureLayerDataSource;
                }
            }
        }

        void Close()
        {
            // Clear raises a Reset notification, whose NewItems and OldItems are null, so the
            // handler changes no tab here.
            Clear();
            // The map is disposed before mapTab is nulled; after Close the tab properties return
            // null.
            if (mapTab.Map != null) mapTab.Map.Dispose();
            generalTab = null;            
            viewableTab = null;
            editableTab = null;
            gpsTab = null;
            mapTab = null;
        }

        static public ProjectDocumentItems Instance
        {
            get { return m_Instance; }
        }

        public FeatureLayerDataSource FeatureLayerDataSource
        {
            get { return m_layerInfo; }

            set
            {
                // Reassigning the same layer returns at once, so tabs are not reordered again.
                if (m_layerInfo == value) return;

                m_layerInfo = value;
                if (m_layerInfo == null)
                {                    
                    // The iterator decrements and then increments, so i stays 1: each pass removes
                    // the item at index 1 until Count is 1 and only the first item is left. With
                    // five tabs that is four removals.
                    for (int i = 1; i < Count; i--, i++)
                    {
                        RemoveAt(i);
                    }
                }
                else
                {
                    // Detached while tabs are inserted or removed, so these changes do not run the
                    // handler; each listed tab is given the layer explicitly below instead.
                    CollectionChanged -= new NotifyCollectionChangedEventHandler(OnProjectDocumentItemsCollectionChanged);
                    // Index 1 places the general tab right after the map tab at index 0.
                    if (!Instance.Contains(generalTab)) Instance.Insert(1, generalTab);
                    generalTab.FeatureLayerDataSource = m_layerInfo;

                    // Tabs from an earlier layer that this layer does not show are removed.
                    bool ghost = m_layerInfo.FeatureLayerInfo.Ghost;
                    if (ghost || !m_layerInfo.FeatureLayerInfo.Visible) Instance.Remove(viewableTab);
                    if (ghost || !m_layerInfo.FeatureLayerInfo.Editable)
                    {
                        Instance.Remove(editableTab);
                        Instance.Remove(gpsTab);
                    }

                    // For a ghost layer the visible, editable and GPS tabs were just removed, so
                    // only the map and general tabs from this setter remain.
                    if (ghost) return;
                    
                    // Insert positions keep the tab order general, visible, editable, GPS after the
                    // map tab.
                    if (m_layerInfo.FeatureLayerInfo.Visible &&
                        !Instance.Contains(viewableTab)) Instance.Insert(2, viewableTab);
                    if (m_layerInfo.FeatureLayerInfo.Editable)
                    {
                        // Example: with the visible tab at index 2 the editable tab goes to 3;
                        // without it, to 2.
                        if (!Instance.Contains(editableTab)) Instance.Insert(Instance.Contains(viewableTab) ? 3 : 2, editableTab);
                        // GPS goes directly after the editable tab, so an editable tab at 3 puts
                        // GPS at 4.
                        if (!Instance.Contains(gpsTab)) Instance.Insert(Instance.IndexOf(editableTab) + 1, gpsTab);                        
                    }
                    // Only tabs still listed receive the new layer; a removed tab keeps whatever
                    // layer it held before.
                    if (Instance.Contains(viewableTab)) viewableTab.FeatureLayerDataSource = m_layerInfo;
                    if (Instance.Contains(editableTab)) editableTab.FeatureLayerDataSource = m_layerInfo;
                    if (Instance.Contains(gpsTab)) gpsTab.FeatureLayerDataSource = m_layerInfo;
                    CollectionChanged += new NotifyCollectionChangedEventHandler(OnProjectDocumentItemsCollectionChanged);
                }
            }
        }

        internal MapControl MapControl
        {
            get
            {
                return mapTab;
            }
        }

        internal EditableTabProperties EditableTab
        {
            get { return editableTab; }
        }

        internal VisibleTabProperties VisibleTab
        {
            get { return viewableTab; }
        }

        internal GpsTabProperties GpsTab
        {
            get { return gpsTab; }
        }
    }
}
