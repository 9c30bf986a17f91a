// The files joined from the flat interop namespace name the system and geometry libraries' types unqualified.
global using ESRI.ArcGIS.esriSystem;
global using ESRI.ArcGIS.Geometry;
