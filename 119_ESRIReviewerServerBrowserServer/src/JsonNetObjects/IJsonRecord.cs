/*
 * Exposes one record's values as a dictionary keyed by field name.
 */
using System.Collections.Generic;

namespace ESRI.ReviewerServer.Browser.Server.JsonNetObjects
{
    public interface IJsonRecord
    {
        Dictionary<string, object> attributes { get; }
    }
}
