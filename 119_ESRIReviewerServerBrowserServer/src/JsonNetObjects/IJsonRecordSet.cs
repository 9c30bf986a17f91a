/*
 * Describes a record set as a field list plus records, with a method that renders it as JSON text.
 */
using System.Collections.Generic;

namespace ESRI.ReviewerServer.Browser.Server.JsonNetObjects
{
    public interface IJsonRecordSet
    {
        List<JsonField> fields { get; }
        List<IJsonRecord> features { get; }

        string ToJson();
    }
}
