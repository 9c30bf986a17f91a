using System;
using System.Collections;
using System.Web;

namespace ESRI.ArcGIS.WebServices
{
    /// <summary>
    /// Defines an interface for a SearchHandler.
    /// </summary>
    public interface ISearchHandler
    {
        /// <summary>
        /// Init receives the handler's parameters as a Hashtable, and Close ends what Init started.
        /// </summary>
        void Init(Hashtable parameters);
        void Close();
    }

    /// <summary>
    /// Specifies what type of ESRI ArcGIS Server Object is being searched.
    /// </summary>
    public enum ServerObectType : byte
    { 
       /// <summary>
       /// Zero means no type is set. Both covers server objects and extensions together.
       /// </summary>
       None = 0,
       ServerObject,
       ServerObjectExtension,
       Both
    }
}
