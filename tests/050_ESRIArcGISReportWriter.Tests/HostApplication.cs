/*
 * Answers the IApplication calls a command may make with fixed results: no window handle, the name
 * "Host", no document and no status bar. Opening, saving and printing documents and locking
 * customization throw NotSupportedException, so a command that reaches them fails the test.
 * Lookups return null or false, and refresh and shutdown do nothing.
 */
using System;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.ReportWriter.Tests
{
    /// <summary>
    /// The application the desktop hands the report writer's commands: its window and its (here empty) document.
    /// </summary>
    internal class HostApplication : IApplication
    {
        public int hWnd { get { return 0; } }
        public string Name { get { return "Host"; } }
        public IDocument Document { get { return null; } }
        public IStatusBar StatusBar { get { return null; } }
        /// <summary>
        /// The only member that keeps state: whatever a command sets is read back unchanged.
        /// </summary>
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
        /// Both extension lookups find nothing, whatever name or CLSID is asked for.
        /// </summary>
        public IExtension FindExtensionByName(string extensionName) { return null; }
        public IExtension FindExtensionByCLSID(UID extensionCLSID) { return null; }
        public void Shutdown() { }
    }
}
