// The query builder dialog interface that the engine library's (104) RevQueryBuilderDialog implements, under the
// name 104 gives it; it is declared in 133, which this part references under the extern alias prodmanaged.
extern alias prodmanaged;

global using IRevQueryBuilderDialog = prodmanaged::ESRI.Production.Engine.IQueryBuilderDialog;

// The component category enumeration (CLSIDs registered in a category) the production managed library (133) holds.
global using CategoryManager = prodmanaged::System.Runtime.InteropServices.CategoryManager;
global using IComponentCategoryEnum = prodmanaged::ESRI.Production.Engine.IComponentCategoryEnum;
global using ComponentCategoryEnumeratorClass = prodmanaged::ESRI.Production.Engine.ComponentCategoryEnumeratorClass;

// The exception reporter the production managed library (133) holds.
global using ExceptionHandler = prodmanaged::ESRI.Production.Engine.ExceptionHandler;
