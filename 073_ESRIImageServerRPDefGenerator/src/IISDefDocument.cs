using System;
using System.Xml;
using System.Runtime.InteropServices;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.RPDefGenerator
{
    /// <summary>
    /// Dual COM interface for an image service definition document. The Guid is the interface
    /// identity seen by COM clients, so changing it breaks clients that bind to the old identifier.
    /// Boolean results are marshalled as one byte (U1) rather than the default four-byte COM BOOL,
    /// so native callers must read a single byte. Failures are reported through return values plus
    /// GetStatus, not through exceptions. PropertyDocument exposes the live XmlDocument, so edits
    /// made through it bypass SetProperty.
    /// </summary>
    [Guid("AECE4EA7-D506-4c02-A4F9-36BAC05D20E9")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IISDefDocument
    {
        /// <summary>
        /// Loads and parses the specified IS definition document.
        /// 
        /// Returns true if the IS definition file is loaded and parsed successfully,
        /// otherwise returns false with the error information set in this object.
        /// </summary>
        /// <param name="rpDefXml">The IS definition XML document.</param>
        [return: MarshalAs(UnmanagedType.U1)]
        bool Open(string rpDefXml);
        /// <summary>
        /// Sets the IS definition property.
        /// Returns true if the IS definition property is successfully set, otherwise returns false.
        /// </summary>
        /// <param name="name">The property name.</param>
        /// <param name="value">The property value.</param>
        [return: MarshalAs(UnmanagedType.U1)]
        bool SetProperty(string name, string value);
        /// <summary>
        /// Gets IS definition property.
        /// Returns null if the IS definition property name does not exist or not available.
        /// </summary>
        /// <param name="name">The property name.</param>
        string GetProperty(string name);
        /// <summary>
        /// Returns a copy of the process chain.
        /// </summary>
        IProcessChainDocument GetProcessChain();
        /// <summary>
        /// sets a copy of the process chain to the IS document.
        /// </summary>
        /// <param name="pChainDoc"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        bool SetProcessChain(IProcessChainDocument pChainDoc);
        /// <summary>
        /// Clears the IS document to the original empty status.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool Clear();
        /// <summary>
        /// Saves the IS definition file.
        /// 
        /// Returns true if the IS definition file is saved successfully,
        /// otherwise returns false with the error information retrievable from IsDefDocument.
        /// </summary>
        /// <param name="outputISDefFilePath">The output IS definition file path.</param>
        [return: MarshalAs(UnmanagedType.U1)]
        bool Save(string outputISDefFilePath);
        /// <summary>
        /// Returns the xml representation of the IS definition file.
        /// </summary>
        string ToString();
        /// <summary>
        /// Gets the image service definition status id + status message.
        /// </summary>
        /// <returns>Returns the IS definition status id + status message.</returns>
        string GetStatus();
        /// <summary>
        /// Gets the underlying XmlDocument of the IS definition document.
        /// Note that this is internal method and its signature might change later.
        /// </summary>
        XmlDocument PropertyDocument { get; }
    }
}
