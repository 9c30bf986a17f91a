/*
 * Checks how PublishParamsHelper turns a location provider, plus a map from location field names
 * to sheet columns, into generate-features parameters. Each result is serialized with ToJson and
 * read back, either as a loose dictionary through Parse or as PublishParameters through FromJson.
 * A geocoding provider gives address parameters, a place-name lookup gives lookup parameters, and
 * a provider of any other kind is refused with an exception.
 */
using System;
using System.Collections.Generic;
using System.Web.Script.Serialization;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Serialization;
using ESRI.ArcGIS.Mapping.PlaceNameLookup;
using Xunit;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Tests
{
    public class PublishParametersTests
    {
        /// <summary>
        /// JavaScriptSerializer.DeserializeObject returns JSON objects as Dictionary&lt;string,
        /// object&gt; and arrays as object[], which is why nested values are cast that way;
        /// integers come back as int, so 1000 and 102100 compare as ints.
        /// </summary>
        private static IDictionary<string, object> Parse(string json)
        {
            return (IDictionary<string, object>)new JavaScriptSerializer().DeserializeObject(json);
        }

        [Fact]
        public void AddressColumnsBecomeGenerateParametersForTheGeocoder()
        {
            var provider = new GenerateAddressesInfo { GeocoderUrl = "http://127.0.0.1/geocode", SourceCountry = "US" };
            // Keys are the geocoder's field names and values are sheet column ids; they come back
            // unchanged under addressFields.
            var mapped = new Dictionary<string, string> { { "Address", "col1" }, { "City", "col2" } };

            PublishParameters parameters = PublishParamsHelper.GetGenerateFeaturesParameters(provider, mapped);
            IDictionary<string, object> json = Parse(parameters.ToJson());

            Assert.Equal("csv", json["type"]);
            Assert.Equal("address", json["locationType"]);
            Assert.Equal("http://127.0.0.1/geocode", json["geocodeServiceUrl"]);
            Assert.Equal("US", json["sourceCountry"]);
            // The test never sets maxRecordCount or the layer's fields, so 1000 and the trailing
            // EXCEL_ROW_INDEX integer field come from the helper itself.
            Assert.Equal(1000, json["maxRecordCount"]);
            var addressFields = (IDictionary<string, object>)json["addressFields"];
            Assert.Equal("col1", addressFields["Address"]);
            Assert.Equal("col2", addressFields["City"]);

            var layerInfo = (IDictionary<string, object>)json["layerInfo"];
            Assert.Equal("Table", layerInfo["type"]);
            var fields = (object[])layerInfo["fields"];
            Assert.Equal(3, fields.Length);
            var rowIndex = (IDictionary<string, object>)fields[2];
            Assert.Equal("EXCEL_ROW_INDEX", rowIndex["name"]);
            Assert.Equal("esriFieldTypeInteger", rowIndex["type"]);
        }

        [Fact]
        public void PlaceNamesBecomeLookupParametersAndOtherProvidersAreRefused()
        {
            // The lookup source becomes lookupType, and the mapped pairs come back under
            // lookupFields rather than addressFields.
            var provider = new PlaceNameLookupInfo { Source = "USStates" };
            var mapped = new Dictionary<string, string> { { "State", "col7" } };

            IDictionary<string, object> json = Parse(PublishParamsHelper.GetGenerateFeaturesParameters(provider, mapped).ToJson());

            Assert.Equal("lookup", json["locationType"]);
            Assert.Equal("USStates", json["lookupType"]);
            Assert.Equal(true, json["allowLookupLocationType"]);
            Assert.Equal("col7", ((IDictionary<string, object>)json["lookupFields"])["State"]);

            // OtherProvider is neither an address nor a place-name provider, so the helper throws
            // ArgumentException.
            Assert.Throws<ArgumentException>(() => PublishParamsHelper.GetGenerateFeaturesParameters(new OtherProvider(), mapped));
        }

        [Fact]
        public void ParametersReadBackFromTheirJson()
        {
            var provider = new PlaceNameLookupInfo { Source = "Countries" };
            PublishParameters written = PublishParamsHelper.GetGenerateFeaturesParameters(provider, new Dictionary<string, string> { { "Country", "c" } });

            // The round trip has to restore enum values and nested objects, not just strings.
            PublishParameters read = PublishParameters.FromJson(written.ToJson());

            Assert.Equal(LocationType.NameLookup, read.LocationType);
            Assert.Equal(PublishFileType.csv, read.Type);
            Assert.Equal("Countries", read.LookupType);
            // Neither the spatial reference nor the field list is set by the test, so their helper
            // defaults survive the round trip. In this lookup case the integer field sits at index
            // 1, whereas the address layer's row index sat at index 2.
            Assert.Equal(102100, read.TargetSpatialReference.WKID);
            Assert.Equal(FieldType.Integer, read.LayerInfo.PublishFields[1].Type);
        }

        private class OtherProvider : LocationProviderInfo
        {
        }
    }
}
