/*
 * Two test hosts for command OnCreate calls. HostApplication implements only IApplication, and
 * HostMapApplication adds IMxApplication, so code that tests for the map interface can tell them
 * apart. Queries answer with zero, null, false or fixed text. Document, print, export and
 * customization actions throw NotSupportedException, so a command that reaches them fails loudly
 * instead of silently doing nothing.
 */
using System;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;

namespace ESRI.Production.Desktop.Tests
{
    /// <summary>
    /// The hook the desktop catalog application hands a command's OnCreate: the application window.
    /// </summary>
    internal class HostApplication : IApplication
    {
        /// <summary>
        /// A zero window handle: no real application window is behind this host.
        /// </summary>
        public int hWnd { get { return 0; } }
        public string Name { get { return "Host"; } }
        public IDocument Document { get { return null; } }
        public IStatusBar StatusBar { get { return null; } }
        public ICommandItem CurrentTool { get; set; }
        public object ShowDialog(int dialogID, ref object bShow) { throw new NotSupportedException(); }
        public bool IsDialogVisible(int dialogID) { return false; }
        public void NewDocument(bool selectTemplate, string templatePath) { throw new NotSupportedException(); }
        public void OpenDocument(string path) { throw new NotSupportedException(); }
        public void SaveDocument(string saveAsPath) { throw new NotSupportedException(); }
        public void SaveAsDocument(string saveAsPath, bool saveAsCopy = false) { throw new NotSupportedException(); }
        public void PrintPreview() { throw new NotSupportedException(); }
        public void PrintDocument() { throw new NotSupportedException(); }
        public void LockCustomization(string Password, ICustomizationFilter custFilter) { throw new NotSupportedException(); }
        public void UnlockCustomization(string Password) { throw new NotSupportedException(); }
        public void RefreshWindow() { }
        /// <summary>
        /// Both extension lookups return null, so a command searching for an extension finds none.
        /// </summary>
        public IExtension FindExtensionByName(string extensionName) { return null; }
        public IExtension FindExtensionByCLSID(UID extensionCLSID) { return null; }
        public void Shutdown() { }
    }

    /// <summary>
    /// The hook the desktop map application hands a command's OnCreate.
    /// </summary>
    internal class HostMapApplication : HostApplication, IMxApplication
    {
        /// <summary>
        /// Printer can be assigned but starts null; Paper, Display and SelectionEnvironment are
        /// always null.
        /// </summary>
        public ESRI.ArcGIS.Output.IPrinter Printer { get; set; }
        public ESRI.ArcGIS.Output.IPaper Paper { get { return null; } }
        public IAppDisplay Display { get { return null; } }
        public ESRI.ArcGIS.Carto.ISelectionEnvironment SelectionEnvironment { get { return null; } }
        public void Export() { throw new NotSupportedException(); }
        public void CopyToClipboard() { throw new NotSupportedException(); }
    }
}
