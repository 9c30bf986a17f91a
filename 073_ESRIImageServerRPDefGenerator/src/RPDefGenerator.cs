using System;

namespace ESRI.ImageServer.RPDefGenerator
{
    /// <summary>
    /// Progress handler for parsing items.
    /// </summary>
    public delegate void ParseFoldersProgressHandler(object sender, ParseFoldersProgressEventArgs e);
    /// <summary>
    /// Progress handler for parsing items.
    /// </summary>
    public delegate void ParseFilesProgressHandler(object sender, ParseFilesProgressEventArgs e);
    /// <summary>
    /// Progress handler for generating RPDef files.
    /// </summary>
    public delegate void RPDefGenerationProgressHandler(object sender, RPDefGenerationProgressEventArgs e);

    /// <summary>
    /// Public property name, unlike the internal property structs, so that generator clients can
    /// pass it to SetProperty and GetProperty.
    /// </summary>
    public struct RPDefGeneratorProperty
    {
        public static string MetadataTPDef = "Metadata_TPDef";
    }
}
