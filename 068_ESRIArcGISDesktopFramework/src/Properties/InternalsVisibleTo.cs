using System.Runtime.CompilerServices;

// The tests play the native host, which reaches the wrappers through their internal members.
[assembly: InternalsVisibleTo("068_ESRIArcGISDesktopFramework.Tests")]

// The explorer object model (062) shares this assembly's native type declarations and msclr helpers.
[assembly: InternalsVisibleTo("ESRI.ArcGISExplorer")]
