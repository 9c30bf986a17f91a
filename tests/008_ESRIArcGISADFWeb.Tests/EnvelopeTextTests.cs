using System;
using System.ComponentModel;
using ESRI.ArcGIS.ADF.Web.Geometry;
using Xunit;

namespace ESRIArcGISADFWeb.Tests
{
    public class EnvelopeTextTests
    {
        // An envelope written in page markup is read by its converter; text that is not four values is refused
        // with a message naming the text and the form it must have.
        [Fact]
        public void EnvelopeTextIsReadAndWrongTextNamesTheExpectedForm()
        {
            TypeConverter converter = TypeDescriptor.GetConverter(typeof(Envelope));
            Envelope envelope = (Envelope)converter.ConvertFromInvariantString("0,5,10,20");
            Assert.Equal(new[] { 0d, 5d, 10d, 20d }, new[] { envelope.XMin, envelope.YMin, envelope.XMax, envelope.YMax });

            ArgumentException error = Assert.Throws<ArgumentException>(() => converter.ConvertFromInvariantString("0,5,10"));
            Assert.Contains("'0,5,10'", error.Message);
            Assert.Contains("XMin,YMin,XMax,YMax", error.Message);
        }
    }
}
