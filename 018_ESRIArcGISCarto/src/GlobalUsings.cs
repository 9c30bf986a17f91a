// The style gallery classes name the property sheet events interface under ESRI.ArcGIS.SystemUI; it is declared once, in 141.
global using IComPropertySheetEvents = ESRI.ArcGIS.Framework.IComPropertySheetEvents;
