// The WPF view layer (132_Esri/Wpf, assembly Esri.ArcGISRuntime.WPF) is built as its own project on top of this core
// and reaches the core's internal wrappers, as the view classes did when both were one assembly.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Esri.ArcGISRuntime.WPF")]
// The part's tests drive the portal's data contracts and the wrappers' stand-in the way the public classes do.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("132_Esri.Tests")]
