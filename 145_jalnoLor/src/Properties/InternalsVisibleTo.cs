using System.Runtime.CompilerServices;

// The tests play the native host, which reaches the wrappers through their internal members.
[assembly: InternalsVisibleTo("068_ESRIArcGISDesktopFramework.Tests")]
