using ESRI.Production.Reviewer.Engine;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using System.Windows.Forms;

namespace ESRI.Production.Reviewer.Engine
{
   #region enum
   /// <summary>Possible places to output.</summary>
   public enum enumPathToWhat { 
      /// <summary>The output will be a Translator XML file.</summary>
      Translator = 0,
      /// <summary>The output will be a shapefile.</summary> 
      ShapeFile = 1, 
      /// <summary>The output will be a schema.</summary> 
      Schema = 2,
      /// <summary>The output will be XML.</summary> 
      Xml = 3 
   };
   /// <summary>
   /// Identifies which product the code runs under. The numeric values are explicit, so do not
   /// reorder the members.
   /// </summary>
   public enum enumWhichProduct 
   { 
      /// <summary>This is an Engine enumeration value.</summary> 
      Engine = 0,
      /// <summary>This is a Server enumeration value.</summary> 
      Server = 1, 
      /// <summary>This is a Desktop enumeration value.</summary> 
      Desktop = 2 
   };
   #endregion
}
