// The files joined from the flat interop namespace name the system library's types (IPersist, IClone, WKSPoint ...) unqualified.
global using ESRI.ArcGIS.esriSystem;
