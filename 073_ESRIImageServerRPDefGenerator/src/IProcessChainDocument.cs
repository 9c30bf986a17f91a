using System;
using System.Runtime.InteropServices;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.RPDefGenerator
{
    [Guid("4605EEF2-A5E8-4537-9B08-2EF299944AB6")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IProcessChainDocument
    {
        /// <summary>
        /// Loads and parses the specified process chain document.
        /// 
        /// Returns true if the XML is loaded and parsed successfully,
        /// otherwise returns false with the error information set in this object.
        /// </summary>
        /// <param name="pChainXml">The process chain XML document.</param>
        [return: MarshalAs(UnmanagedType.U1)]
        bool Open(string pChainXml);
        /// <summary>
        /// Returns process name of currently selected process in the chain.
        /// </summary>
        string ProcessName { get; set; }
        /// <summary>
        /// Returns the alias of currently selected process in the chain.
        /// </summary>
        string ProcessAlias { get; set; }
        /// <summary>
        /// Returns true if the currently selected process is enabled in the process chain.
        /// Otherwise false.
        /// </summary>
        bool ProcessEnabled { [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }
        /// <summary>
        /// Returns the number of processes in the process chain.
        /// </summary>
        long ProcessCount { get; }
        /// <summary>
        /// Returns the selected index of the lastly selected process in the process chain.
        /// </summary>
        long SelectedProcessIndex { get; }
        /// <summary>
        /// Adds a process with specified index.
        /// 
        /// Returns true if a process is successfully added. Otherwise false with error information set in this object.
        /// </summary>
        /// <param name="processName">The name of the process to be added.</param>
        /// <param name="processIndex">The index of the process to be added.</param>
        [return: MarshalAs(UnmanagedType.U1)]
        bool AddProcess(string processName, long processIndex);
        /// <summary>
        /// Adds a process to the end of the process chain.
        /// 
        /// Returns true if a process is successfully added. Otherwise false with error information set in this object.
        /// </summary>
        /// <param name="processName">The name of the process to be added.</param>
        [return: MarshalAs(UnmanagedType.U1)]
        bool AddProcess(string processName);
        /// <summary>
        /// Adds a process from XML definition to the chain with specified index.
        /// 
        /// Returns true if a process is successfully added. Otherwise false with error information set in this object.
        /// </summary>
        /// <param name="processXml">The process definition in XML format.</param>
        /// <param name="processIndex">The index of the process to be added.</param>
        [return: MarshalAs(UnmanagedType.U1)]
        bool AddProcessXml(string processXml, long processIndex);
        /// <summary>
        /// Sets the process configuration for the currently selected process.
        /// 
        /// Returns true if the property is set, false if the currently selected process is not found and/or could not be updated.
        /// </summary>
        /// <param name="processXml">The process definition in XML format.</param>
        [return: MarshalAs(UnmanagedType.U1)]
        bool SetProcessXml(string processXml);
        /// <summary>
        /// Returns process configuration for the currently selected process in the chain.
        /// </summary>
        string GetProcessXml();
        /// <summary>
        /// Finds the index of a process in the process chain based on the specified property name/value.
        /// </summary>
        /// <remarks>
        /// <para>This method searches for a process with specified property name and value pair.</para>
        /// <para>For example, to find the first RenderingStyles process: FindProcess("Name", "RenderingStyles")</para>
        /// </remarks>
        /// <param name="processKey">The process property name (Name or Alias).</param>
        /// <param name="processValue">The process property value.</param>
        /// <returns>Returns -1 if a process with the specified property name/value pair is not found. Otherwise returns the first matched index (correspondent Alias of the process can be retrieved with the index correspondingly).</returns>
        long FindProcess(string processKey, string processValue);
        /// <summary>
        /// Finds the index of a process by alias.
        /// 
        /// Returns -1 if a process with the specified alias is not found. Otherwise returns the matched index.
        /// </summary>
        /// <param name="processAlias">The process alias.</param>
        long FindProcess(string processAlias);
        /// <summary>
        /// Selects a process by alias. (process index is also changed as a result)
        /// 
        /// Returns true if a process with the specified ProcessAlias is found. Otherwise false.
        /// </summary>
        /// <param name="processAlias">The process alias.</param>
        [return: MarshalAs(UnmanagedType.U1)]
        bool SelectProcess(string processAlias);
        /// <summary>
        /// Selects a process by index. (process alias is also changed as a result)
        /// 
        /// Returns true if a process with the specified index is found. Otherwise false.
        /// </summary>
        /// <param name="processIndex">The process index.</param>
        [return: MarshalAs(UnmanagedType.U1)]
        bool SelectProcess(long processIndex);
        /// <summary>
        /// Sets the specified property for the currently selected process.
        /// 
        /// Returns true if a process with the specified ProcessAlias is found. Otherwise false.
        /// </summary>
        /// <param name="name">The name of the property.</param>
        /// <param name="value">The value of the property.</param>
        [return: MarshalAs(UnmanagedType.U1)]
        bool SetProcessProperty(string name, string value);
        /// <summary>
        /// Gets the value of the specified property name for the currently selected process.
        /// 
        /// Get the value of the property.
        /// </summary>
        /// <param name="name">The name of the property.</param>
        string GetProcessProperty(string name);
        /// <summary>
        /// Removes the currently selected process from the chain.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool RemoveProcess();
        /// <summary>
        /// Clears the process chain document to the original empty status.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool Clear();
        /// <summary>
        /// Saves the process chain definition file.
        /// 
        /// Returns true if the process chain definition file is saved successfully,
        /// otherwise returns false with the error information retrievable from ProcessChainDocument.
        /// </summary>
        /// <param name="outputPChainFilePath">The output process chain definition file path.</param>
        [return: MarshalAs(UnmanagedType.U1)]
        bool Save(string outputPChainFilePath);
        /// <summary>
        /// Returns the xml representation of the process chain.
        /// </summary>
        string ToString();
        /// <summary>
        /// Gets the process chain status id + status message.
        /// </summary>
        /// <returns>Returns the process chain status id + status message.</returns>
        string GetStatus();
    }
}
