/*
 * Checks that SoapSOIHelper can load a WSDL file while another FileStream holds it open for
 * reading, and that it finds the first parameter in Find's sequence. The temp file is deleted in
 * finally, even when an assertion fails.
 */
using System.IO;
using ESRI.ArcGIS.SOESupport.SOI;
using Xunit;

namespace ESRI.ArcGIS.SOESupport.Tests
{
    public class SoapSOIHelperTests
    {
        [Fact]
        public void WsdlLoadsWhileAnotherReaderHoldsIt()
        {
            string wsdl = Path.GetTempFileName();
            File.WriteAllText(wsdl, "<definitions><types><xs:schema xmlns:xs=\"http://www.w3.org/2001/XMLSchema\">" +
                "<xs:element name=\"Find\"><xs:complexType><xs:sequence><xs:element name=\"SearchString\" type=\"xs:string\"/>" +
                "</xs:sequence></xs:complexType></xs:element></xs:schema></types></definitions>");
            try
            {
                // This stream stays open while the helper loads, so the helper's own open must
                // allow an existing reader.
                using (new FileStream(wsdl, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    var helper = new SoapSOIHelper(null, wsdl);
                    Assert.Equal("SearchString", helper.GetSoapOperationParameterName("Find", 0));
                }
            }
            finally
            {
                File.Delete(wsdl);
            }
        }
    }
}
