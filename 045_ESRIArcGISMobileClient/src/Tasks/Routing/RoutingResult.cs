using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.Routing
{
    /// <summary>
    /// Routing result from a call to the routing service.
    /// </summary>
    public class RoutingResult
    {
       
        /// <summary>
        /// Initializes a new instance of the <c>RoutingResult</c> class.
        /// </summary>
        public RoutingResult()
        {
            
        }

        /// <summary>
        /// A summary of the route.
        /// </summary>
        public string Summary { get; set; }

        /// <summary>
        /// A list of directions describing the route in more detail.
        /// </summary>
        public List<Direction> Directions { get; set; }

      
    }
}
