// The window helper this add-in calls RevWindowHelper is the production framework's WindowHelper (133),
// whose assembly is referenced under its own alias because it repeats 104's combo box and list item.
extern alias prodmanaged;

global using RevWindowHelper = prodmanaged::ESRI.Production.Engine.WindowHelper;
