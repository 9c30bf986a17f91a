/*
 * Manages the map control configurations that a workbook stores as custom XML parts. Init reads
 * and deletes the stored version info, then loads the configurations (upgrading older formats)
 * into a dictionary keyed by part id. For newer workbooks it reconciles them with the static
 * picture shapes named after each configuration id. It then recreates map controls on each sheet
 * that carries an Esri sheet id. The workbook is fetched again by id for each operation and
 * released through a using block, and Dispose tears down the hosts tagged with this workbook's
 * hash.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Resources;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools.Excel;
using Column = System.Data.DataColumn;
using Point = System.Drawing.Point;
using Workbook = Microsoft.Office.Interop.Excel.Workbook;
using Worksheet = Microsoft.Office.Interop.Excel.Worksheet;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    public class PersistenceManager: IDisposable
    {
        /// <summary>
        /// Null when the constructor received no workbook; every GetWorkbook call looks the
        /// workbook up by this id.
        /// </summary>
        private string WorkbookId;
        /// <summary>
        /// Hash of the workbook object at construction, or 0 without one. It selects the hosts in
        /// DisposeMapControls and is the key for unregistering from the add-in.
        /// </summary>
        private int WorkbookHash { get; set; }
        /// <summary>
        /// Returns a new container on each call, and callers dispose it with using.
        /// </summary>
        internal RCWContainer<Workbook> GetWorkbook()
        {            
            return Utility.GetExcelWorkbook(WorkbookId);
        }
        /// <summary>
        /// Keyed by Esri sheet id. AddMapsToSheet reuses a listed control whose Tag equals a
        /// configuration id and takes it out of the list.
        /// </summary>
        private IDictionary<string, IList<MapControl>> controlsRemovedFromWorksheetBeforeSave =
            new Dictionary<string, IList<MapControl>>();

        /// <summary>
        /// AddMapsToSheet compares this with each configuration id to decide which recreated host
        /// becomes active again.
        /// </summary>
        private string activeMapControlHostConfigurationIdBeforeSave;

        /// <summary>
        /// Filled by LoadConfigurations with keys taken from each custom XML part id.
        /// </summary>
        private IDictionary<string, ExcelViewControlConfiguration> configurations = new Dictionary<string, ExcelViewControlConfiguration>();

        /// <summary>
        /// Track the active Excel Workbook of map controls
        /// </summary>
        /// <param name="workbook"></param>
        public PersistenceManager(Workbook workbook)
        {            
            if (workbook != null)
            {
                WorkbookId = ExcelHelper.GetEsriWorkbookId(workbook);
                WorkbookHash = workbook.GetHashCode();
            }
        }

        /// <summary>
        /// The order matters: CheckVersion must run first because it consumes the version parts and
        /// may apply the private-beta upgrade, and LoadConfigurations picks its upgrade path from
        /// that version. upgraded becomes true after an upgrade or for versions at or above
        /// Private, and it makes AddMapsToSheets write every configuration back as a new part.
        /// </summary>
        internal void Init()
        {
            bool upgraded = false;

            ExcelApplication.ExcelVersion version = CheckVersion();
            LoadConfigurations(version, ref upgraded);

            if (version >= ExcelApplication.ExcelVersion.Private)
            {
                CheckAndSynchronizeChangesInConfigurations();
                upgraded = true;
            }
            AddMapsToSheets(upgraded);
        }
        /// <summary>
        /// Only hosts whose WorkbookHashCode equals this manager's hash are disposed: the host is
        /// deleted but the map is kept. Exceptions are swallowed so Dispose can continue.
        /// </summary>
        private void DisposeMapControls()
        {
            try
            {
                foreach (ExcelMapControlHost mapControlHost in ESRI.ArcGIS.Mapping.OfficeIntegration.Core.MapControlHostsManager.MapControlHosts)
                {
                    if (mapControlHost.WorkbookHashCode == WorkbookHash) mapControlHost.DisposeHost(deleteMap: false, deleteHost: true, releaseLayerResources: false);
                }
            }
            catch (Exception)
            {                
            }            
        }
        /// <summary>
        /// Adopts geometry changed in Excel by copying each shape's size, its rounded position and
        /// the sheet id of the sheet holding it into the configuration. Convert.ToInt32 rounds half
        /// to even, so a Left of 10.5 becomes 10 and 11.5 becomes 12.
        /// </summary>
        private static void UpdatePositionAndSize(IEnumerable<Tuple<ExcelViewControlConfiguration, Shape, Worksheet>> configurationsWhereStaticImageIsMoved)
        {
            foreach (Tuple<ExcelViewControlConfiguration, Shape, Worksheet> tuple in configurationsWhereStaticImageIsMoved)
            {
                tuple.Item1.Size = new Core.Size(tuple.Item2.Width, tuple.Item2.Height);
                tuple.Item1.Location = new Point(Convert.ToInt32(tuple.Item2.Left),Convert.ToInt32(tuple.Item2.Top));
                tuple.Item1.EsriSheetId = ExcelHelper.GetEsriSheetId(tuple.Item3, true);
            }
        }


        /// <summary>
        /// The short circuit skips GetWorksheetVsto when the sheet has no VSTO host object; the
        /// control is matched by name against configurationId.
        /// </summary>
        private static bool ContainsMapControl(Worksheet worksheet, string configurationId)
        {
            return
                (Globals.Factory.HasVstoObject(worksheet) &&
                 ExcelHelper.GetWorksheetVsto(worksheet).Controls.Contains(configurationId));
        }

        /// <summary>
        /// The old part is deleted and a new empty part is created, and that part's Id becomes the
        /// host's ConfigurationId, so the id changes on every store. When the host returns no XML
        /// the new part is deleted again, while ConfigurationId keeps its id.
        /// </summary>
        private void StoreConfigurationInWorkbook(ExcelMapControlHost mapControlHost)
        {
            DeleteConfigurationFromWorkbook(mapControlHost.ConfigurationId);

            using (RCWContainer<Workbook> workbook = GetWorkbook() )
            {
                Microsoft.Office.Core.CustomXMLPart newCustomXmlPart = workbook.Obj.CustomXMLParts.Add(string.Empty,
                                                                                                      Type.Missing);
                mapControlHost.ConfigurationId = newCustomXmlPart.Id;

                string config = mapControlHost.GetConfiguration();
                if (!String.IsNullOrEmpty(config)) newCustomXmlPart.LoadXML(config);
                else newCustomXmlPart.Delete();
            }
        }

        /// <summary>
        /// An empty or null id does nothing; an id with no matching part is ignored.
        /// </summary>
        private void DeleteConfigurationFromWorkbook(string id)
        {
            if (String.IsNullOrEmpty(id)) return;

            using (RCWContainer<Workbook> workbook = GetWorkbook())
            {
            Microsoft.Office.Core.CustomXMLPart customXmlPart = workbook.Obj.CustomXMLParts.SelectByID(id);
            if (customXmlPart != null) customXmlPart.Delete();
        }
        }

        /// <summary>
        /// Screen updating stays off while the sheets are rebuilt and is restored in finally even
        /// if a sheet fails. The sheet that was active before the loop is activated again
        /// afterwards.
        /// </summary>
        private void AddMapsToSheets(bool saveConfigs = false)
        {
            using (RCWContainer<Workbook> workbook = GetWorkbook())
            {
                ExcelHelper.EnableDisableScreenUpdating(false);
                try
                {
                    Worksheet activeWorksheet = workbook.Obj.ActiveSheet;
                    foreach (Worksheet worksheet in workbook.Obj.Worksheets)
                    {
                        AddMapsToSheet(worksheet, saveConfigs);
                    }
                    activeWorksheet.Activate();
                }
                finally
                {
                    ExcelHelper.EnableDisableScreenUpdating(true);
                }
            }
        }

        /// <summary>
        /// Sheets without an Esri sheet id hold no configurations and are skipped.
        /// </summary>
        private void AddMapsToSheet(Worksheet worksheet, bool saveConfigs = false)
        {
            string esriSheetId = ExcelHelper.GetEsriSheetId(worksheet, false);
            if (esriSheetId == null) return;

            IList<MapControl> mapControls = controlsRemovedFromWorksheetBeforeSave.ContainsKey(esriSheetId)
                                                ? controlsRemovedFromWorksheetBeforeSave[esriSheetId]
                                                : null;
            ControlSite activeMapControl = null;

            foreach (
                ExcelViewControlConfiguration configuration in
                    configurations.Values.Where(p => p.EsriSheetId == esriSheetId))
            {
                // need to copy the loop variable, otherwise it will be overwritten later
                ExcelViewControlConfiguration configuration1 = configuration;
                // Runs before each control is created, so the dummy-control workaround applies
                // whenever no workbook is active.
                EnsureWorkbookActive(worksheet);

                // A matching control is taken out of the reuse list even when the configuration is
                // skipped below, so it is never reused twice. Any exception for one configuration
                // is swallowed and the loop moves on to the next.
                try
                {
                    MapControl originalControlReference = mapControls != null
                                                              ? mapControls.FirstOrDefault(
                                                                  p =>
                                                                  configuration1.ConfigurationId.Equals(p.Tag))
                                                              : null;
                    if (originalControlReference != null) mapControls.Remove(originalControlReference);

                    // Configurations whose control already sits on the sheet, matched by Id, are
                    // not added again.
                    if (ContainsMapControl(worksheet, configuration1.Id)) continue;

                    ExcelMapControlHost mapControlHost;
                    if (originalControlReference != null)
                    {
                        mapControlHost = configuration1.GenerateMapControlHost(originalControlReference);
                    }
                    else
                    {
                        // A provider is built only when map XML is stored; otherwise null is
                        // passed and the configuration generates its host without one.
                        OfficeXmlPartsConfigurationProvider provider = null;
                        if (!String.IsNullOrEmpty(configuration1.MapConfiguration))
                        {
                            provider = new OfficeXmlPartsConfigurationProvider
                                           {
                                               ConfigurationFile = new DataFile {Path = "config\\DefaultConfiguration.xml", IsUrl = false},
                                               MapConfiguration = configuration1.MapConfiguration
                                           };
                        }
                        mapControlHost = configuration1.GenerateMapControlHost(provider);
                    }

                    using (RCWContainer<Workbook> workbook = GetWorkbook())
                    {

                        ControlSite mapControlSite = ExcelHelper.AddControlSite(worksheet, mapControlHost, configuration1);
                        // Tagging the host with the workbook hash lets DisposeMapControls find it
                        // later.
                        mapControlHost.WorkbookHashCode = workbook.Obj.GetHashCode();
                        // After this store the host's ConfigurationId is the new part id, while
                        // configuration1 still carries the old one used in the lookups below.
                        if (saveConfigs) StoreConfigurationInWorkbook(mapControlHost);

                        // Once the live control exists, the placeholder picture with the same name
                        // is deleted and its COM reference released.
                        Shape staticImage = GetStaticImage(configuration1.ConfigurationId);
                        if (staticImage != null)
                        {
                            staticImage.Delete(); ExcelHelper.ReleaseComObject(staticImage);
                        }
                        // The host that was active before the save becomes active again, and its
                        // control site is brought to the front once all controls on the sheet are
                        // added.
                        if (activeMapControlHostConfigurationIdBeforeSave == configuration1.ConfigurationId)
                        {
                            ESRI.ArcGIS.Mapping.OfficeIntegration.Core.RibbonManager.SetActiveMapControlHost(mapControlHost, false);
                            activeMapControl = mapControlSite;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            if (activeMapControl != null) activeMapControl.BringToFront();
        }

        /// <summary>
        /// Does nothing when a workbook is active. Otherwise it adds a zero-size dummy button and
        /// deletes it with application events disabled, and it re-enables events in finally even if
        /// the add fails.
        /// </summary>
        private void EnsureWorkbookActive(Worksheet worksheet)
        {
            // if we don't do this, the event handler for OnOpened on the workbook will not get triggered
            if (Globals.ThisAddIn.Application.ActiveWorkbook == null)
            {
                try
                {
                    Microsoft.Office.Tools.Excel.Worksheet vstoWorksheet = ExcelHelper.GetWorksheetVsto(worksheet);
                    ExcelHelper.EnableDisableApplicationEvents(false);
                    var dummyControl = vstoWorksheet.Controls.AddControl(new System.Windows.Forms.Button(),0, 0, 0,0, "Dummy") as ControlSite;
                    if (dummyControl != null)
                    {
                        dummyControl.Delete();
                        dummyControl.Dispose();
                    }
                }
                catch
                {
                }
                finally
                {
                    ExcelHelper.EnableDisableApplicationEvents(true);
                }
            }
        }

        /// <summary>
        /// Sorts the configurations into three lists. Those whose sheet is gone are removed without
        /// asking. Those whose picture sits on another sheet or differs by more than one point in
        /// position or size count as moved. Those with no picture count as not found. The user is
        /// asked only when the moved or not-found lists are non-empty. Yes deletes the not-found
        /// configurations and adopts the moved geometry; No leaves both as they are.
        /// </summary>
        private void CheckAndSynchronizeChangesInConfigurations()
        {
            IList<ExcelViewControlConfiguration> configurationsToBeRemoved = new List<ExcelViewControlConfiguration>();
            IList<Tuple<ExcelViewControlConfiguration, Shape, Worksheet>> configurationsWhereStaticImageIsMoved = new List<Tuple<ExcelViewControlConfiguration, Shape, Worksheet>>();
            IList<ExcelViewControlConfiguration> configurationToBeAdded = new List<ExcelViewControlConfiguration>();
            using (RCWContainer<Workbook> workbook = GetWorkbook())
            {
                foreach (ExcelViewControlConfiguration configuration in configurations.Values)
                {
                    using (var sheet = Utility.GetExcelWorksheet(workbook, configuration.EsriSheetId))
                    {

                        if (sheet == null || sheet.Obj == null)
                        {
                            configurationsToBeRemoved.Add(configuration);
                        }
                        else
                        {
                            Worksheet worksheet;
                            Shape staticImage = GetStaticImage(configuration.ConfigurationId, out worksheet);
                            if (staticImage != null)
                            {
                                // The tolerance is one point on each edge and dimension. For
                                // example, a stored X of 100 with an image Left of 100.8 matches,
                                // while a Left of 101.5 counts as moved.
                                if (!(sheet.Obj == worksheet &&
                                      Math.Abs(configuration.Location.X - staticImage.Left) <= 1.0f &&
                                      Math.Abs(configuration.Location.Y - staticImage.Top) <= 1.0f &&
                                      Math.Abs(configuration.Size.Width - staticImage.Width) <= 1.0 &&
                                      Math.Abs(configuration.Size.Height - staticImage.Height) <= 1.0))
                                {
                                    configurationsWhereStaticImageIsMoved.Add(new Tuple<ExcelViewControlConfiguration, Shape, Worksheet>(configuration, staticImage, worksheet));
                                }
                            }
                            else
                            {
                                configurationToBeAdded.Add(configuration);
                            }
                        }
                    }
                }
            }

            RemoveConfigurations(configurationsToBeRemoved);

            if (configurationToBeAdded.Count > 0 || configurationsWhereStaticImageIsMoved.Count > 0)
            {
                if (RTLHelper.Instance.FormsMessageBox(Migration.Resources.Strings.ChangesOutsideEMO,
                        Migration.Resources.Strings.ChangesOutsideEMOTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                {
                    RemoveConfigurations(configurationToBeAdded);
                    UpdatePositionAndSize(configurationsWhereStaticImageIsMoved);
                }
            }
        }

        /// <summary>
        /// The part is deleted even when the configuration has no dictionary entry.
        /// </summary>
        private void RemoveConfigurations(IEnumerable<ExcelViewControlConfiguration> configurationsToBeRemoved)
        {
            foreach (ExcelViewControlConfiguration configToRemove in configurationsToBeRemoved)
            {
                DeleteConfigurationFromWorkbook(configToRemove.ConfigurationId);
                if (configurations.ContainsKey(configToRemove.ConfigurationId))
                    configurations.Remove(configToRemove.ConfigurationId);
            }
        }

        /// <summary>
        /// Clears the dictionary and returns early when the workbook has no parts in the
        /// configuration namespace. For versions below Beta it shows a progress form and blocks
        /// interaction, and finally always undoes both. Each part is converted or deserialized on
        /// its own: failures are swallowed and a null result is skipped. The do-not-edit message
        /// goes onto the hidden shape sheet at most once per load.
        /// </summary>
        private void LoadConfigurations(ExcelApplication.ExcelVersion version, ref bool upgraded)
        {
            UpgradeInProgress upgradeInProgress = null;
            try
            {
                configurations.Clear();

                using (RCWContainer<Workbook> workbook = GetWorkbook())
                {
                    if (workbook.Obj.CustomXMLParts == null || workbook.Obj.CustomXMLParts.Count == 0) return;

                    Microsoft.Office.Core.CustomXMLParts parts =
                        workbook.Obj.CustomXMLParts.SelectByNamespace(
                            "ESRI.ArcGIS.Mapping.OfficeIntegration.Excel");

                    if (parts == null || parts.Count == 0) return;

                    //upgrade 
                    if (version < ExcelApplication.ExcelVersion.Beta)
                    {
                        upgradeInProgress = new UpgradeInProgress(
                            ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Resources.Strings.EsriMaps,
                            ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Resources.Strings.UpgradingMapControls);
                        FormManager.Show(upgradeInProgress);
                        upgradeInProgress.Refresh();
                        ExcelHelper.EnableDisableInteraction(false);
                    }

                    bool doNotEditMessageAdded = false;
                    foreach (Microsoft.Office.Core.CustomXMLPart part in parts)
                    {
                        try
                        {
                            String xmlString = part.XML;
                            ExcelViewControlConfiguration configuration = null;
                            // Any version below CurrentVersion is marked upgraded, so Init later
                            // writes the configurations back in the current format.
                            if (version < ExcelApplication.CurrentVersion)
                            {
                                if (version < ExcelApplication.ExcelVersion.Beta)
                                {
                                    configuration = VersionUtility.UpgradeToVersion4FromPreVersion3(workbook.Obj, part.XML);
                                }
                                else if (version < ExcelApplication.ExcelVersion.Release)
                                {
                                    configuration = VersionUtility.UpgradeToVersion4FromVersion3(part.XML);
                                }
                                Worksheet hiddenShapeWorksheet = ExcelHelper.GetHiddenShapeWorksheet(workbook.Obj);
                                if (hiddenShapeWorksheet != null && !doNotEditMessageAdded)
                                {
                                    ExcelHelper.AddDoNotEditMessage(hiddenShapeWorksheet);
                                    doNotEditMessageAdded = true;
                                }

                                upgraded = true;
                            }
                            else
                            {
                                configuration =
                                    Core.XmlUtility.Deserialize<ExcelViewControlConfiguration>(xmlString);
                            }


                            if (configuration != null) configurations[part.Id] = configuration;
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            finally
            {
                if (upgradeInProgress != null)
                {
                    ExcelHelper.EnableDisableInteraction(true);
                    upgradeInProgress.Close();
                }
            }
        }

        /// <summary>
        /// Convenience overload that discards the sheet holding the shape.
        /// </summary>
        private Shape GetStaticImage(String configurationId)
        {
            Worksheet worksheetOut;
            return GetStaticImage(configurationId, out worksheetOut);
        }

        /// <summary>
        /// Searches every shape on every sheet in sheet order and returns the first whose name
        /// equals the configuration id. When none matches it returns null and a null sheet.
        /// </summary>
        private Shape GetStaticImage(String configurationId, out Worksheet worksheet)
        {
            using (RCWContainer<Workbook> workbook = GetWorkbook())
            {
                foreach (Worksheet sheet in workbook.Obj.Worksheets)
                {
                    foreach (Shape shape in sheet.Shapes)
                    {
                        if (shape.Name == configurationId)
                        {
                            worksheet = sheet;
                            return shape;
                        }
                    }
                }
            }
            worksheet = null;
            return null;
        }

        /// <summary>
        /// Replaces the configuration's picture with a fresh snapshot of the map placed at the
        /// control container's bounds. The picture is embedded rather than linked (LinkToFile
        /// false, SaveWithDocument true). It is named after ConfigurationId so GetStaticImage can
        /// find it, and the temporary image file is deleted afterwards. The method returns without
        /// change unless the host has a map and a ControlSiteContainer.
        /// </summary>
        private void AddStaticMapImage(Core.MapControlHost mapControlHost, Microsoft.Office.Tools.Excel.Worksheet worksheet)
        {
            if (mapControlHost == null || mapControlHost.Map == null || !(mapControlHost.ViewControlContainer is ControlSiteContainer)) return;
            
            var container = (mapControlHost.ViewControlContainer as ControlSiteContainer);
            var left = Convert.ToSingle(container.Left);
            var top = Convert.ToSingle(container.Top);
            var width = Convert.ToSingle(container.Width);
            var height = Convert.ToSingle(container.Height);
           
            try
            {
                var file = mapControlHost.MapControl.GetMapControlAsImageFile();
                if (file == null) return;

                Shape shape = GetStaticImage(mapControlHost.ConfigurationId);
                if (shape != null)
                {
                    shape.Delete();
                    ExcelHelper.ReleaseComObject(shape);
                }
                shape = worksheet.Shapes.AddPicture(file, Microsoft.Office.Core.MsoTriState.msoFalse,
                                                            Microsoft.Office.Core.MsoTriState.msoTrue, left, top, width,
                                                            height);
                shape.LockAspectRatio = Microsoft.Office.Core.MsoTriState.msoTrue;
                shape.Name = mapControlHost.ConfigurationId;
                System.IO.File.Delete(file);
            }
            catch (Exception)
            {
                // unable to add static image which is fine because worst case user can always press the refresh button to load
                // the static image
            }
        }

        /// <summary>
        /// Deletes every existing version part and writes one holding CurrentVersion. String.Format
        /// writes the enum member name, which CheckVersion reads back with Enum.Parse.
        /// </summary>
        private void StoreVersionInfo()
        {
            using (RCWContainer<Workbook> workbook = GetWorkbook())
            {
                foreach (Microsoft.Office.Core.CustomXMLPart part in workbook.Obj.CustomXMLParts.SelectByNamespace("ESRI.ArcGIS.Mapping.OfficeIntegration.ExcelInfo"))
                {
                    part.Delete();
                }
                string xml = String.Format("<EsriMapsInfo xmlns=\"{0}\"><Version>{1}</Version></EsriMapsInfo>", "ESRI.ArcGIS.Mapping.OfficeIntegration.ExcelInfo", ExcelApplication.CurrentVersion);
                workbook.Obj.CustomXMLParts.Add(xml, Type.Missing);
            }
        }

        /// <summary>
        /// Every version part is read and deleted, even one that fails to parse. The last parseable
        /// version wins, and the result stays Unknown when none exists. The private-beta upgrade
        /// runs when the version is not current and is below Private.
        /// </summary>
        private ExcelApplication.ExcelVersion CheckVersion()
        {
            ExcelApplication.ExcelVersion version = ExcelApplication.ExcelVersion.Unknown;

            using (RCWContainer<Workbook> workbook = GetWorkbook())
            {
                foreach (Microsoft.Office.Core.CustomXMLPart part in workbook.Obj.CustomXMLParts.SelectByNamespace("ESRI.ArcGIS.Mapping.OfficeIntegration.ExcelInfo"))
                {
                    try
                    {
                        var doc = new System.Xml.XmlDocument();
                        doc.LoadXml(part.XML);

                        // Expects the root element to be the first child, as StoreVersionInfo
                        // writes it; the root's InnerText is then the Version text. Anything else
                        // fails to parse and is ignored.
                        System.Xml.XmlNode node = doc.ChildNodes[0];
                        version = (ExcelApplication.ExcelVersion)Enum.Parse(typeof(ExcelApplication.ExcelVersion), node.InnerText);
                    }
                    catch
                    {
                    }
                    part.Delete();
                }

                if (version != ExcelApplication.CurrentVersion && version < ExcelApplication.ExcelVersion.Private)
                {
                    VersionUtility.UpgradeFromPrivateBeta(workbook.Obj);
                }
            }
            return version;
        }

        /// <summary>
        /// Hosts are disposed first, while WorkbookHash can still select them. The references are
        /// then dropped and the manager is unregistered from the add-in by that hash.
        /// </summary>
        public void Dispose()
        {
            DisposeMapControls();
            configurations = null;
            activeMapControlHostConfigurationIdBeforeSave = null;
            controlsRemovedFromWorksheetBeforeSave = null;
            Globals.ThisAddIn.RemovePersistenceManager(WorkbookHash);
        }
    }
}
