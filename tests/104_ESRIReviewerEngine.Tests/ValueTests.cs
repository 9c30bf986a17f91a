/*
 * Exercises value helpers on inputs given directly: degree masks formatted and read back, the
 * VBScript expression parser run over a HostPropertySet, and XML elements ordered by a named
 * child. The constructor sets the invariant culture first so the decimal separators in the masks
 * are fixed.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Xml;
using ESRI.Reviewer.Engine.Reporting;
using Xunit;

namespace ESRI.Reviewer.Engine.Tests
{
    /// <summary>
    /// Job 1: the checks and helpers that work on values handed in (coordinate masks, expressions, compare helpers).
    /// </summary>
    public class ValueTests
    {
        public ValueTests()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        }

        [Fact]
        public void DmsMask_ShowsALatitudeAsTheCoordinateMaskHandsItIn_AndReadsTheTypedMaskBack()
        {
            var mask = new DegreesMinutesSecondsValueMask();
            // Worked example: 0.972875 degrees is 58.3725 minutes, and 0.3725 minutes is 22.35
            // seconds; a negative Y shows as S.
            mask.SetValue(-70.972875, revCoordinateType.Y);
            Assert.Equal("70°58'22.35\"S", mask.GetMask());

            // W reads back as negative, with the degrees typed in the three-digit field.
            mask.SetMask("070°58'22.35\"W");
            Assert.Equal(-70.972875, mask.GetValue(), 6);
        }

        [Fact]
        public void DmsMask_CarriesRoundedSecondsIntoMinutesAndDegrees_AndShowsAPlaceholderForNoValue()
        {
            var mask = new DegreesMinutesSecondsValueMask();
            // 0.9999999 degrees is 59 minutes and 59.99964 seconds; rounding the seconds to 60.00
            // carries up twice, giving 01°00'00.00.
            mask.SetValue(0.9999999, revCoordinateType.revCoordinateTypeGeographic);
            Assert.Equal("01°00'00.00\"N", mask.GetMask());

            mask.SetValue(double.NaN, revCoordinateType.revCTLongitude);
            // NaN shows every digit slot as an underscore, and an empty mask reads back as NaN.
            Assert.Equal("___°__'__.__\"_", mask.GetMask());
            mask.SetMask("");
            Assert.True(double.IsNaN(mask.GetValue()));
        }

        [Fact]
        public void DecimalDegreesMask_PadsByCoordinateType_AndNegatesSouthAndWest()
        {
            var mask = new DecimalDegreesValueMask();
            mask.SetValue(-5.5, revCoordinateType.revCTLongitude);
            // A longitude pads the degrees to three digits, so 5.5 shows as 005.50, and the
            // negative sign becomes W.
            Assert.Equal("005.50°W", mask.GetMask());

            mask.SetMask("12.25°S");
            Assert.Equal(-12.25, mask.GetValue(), 6);
        }

        [Fact]
        public void ExpressionParser_RunsTheFunctionOverTheValuesHandedIn_AndReportsScriptErrors()
        {
            var set = new HostPropertySet();
            set.AddPropertyByValue("A", 2, "");
            set.AddPropertyByValue("B", 5, "");
            var parser = new ExpressionParser();

            // A=2 and B=5 fill the function's bracketed parameters, so the result is 2 * 5 = 10,
            // returned as text.
            Assert.Equal("10", parser.EvaluateExpression("Function Generate([A], [B])\nGenerate = [A] * [B]\nEnd Function", "Generate", set, pltsExpressionType.pltsVBScript));
            Assert.Equal("Function Generate([A], [B])", parser.CreateFunctionSignature(set, "Generate"));
            // A null property set is refused with ArgumentException.
            Assert.Throws<ArgumentException>(() => parser.EvaluateExpression("x", "Generate", null, pltsExpressionType.pltsVBScript));
            Exception ex = Assert.Throws<Exception>(() => parser.EvaluateExpression("Function Generate()\nGenerate = 1 +\nEnd Function", "Generate", null, pltsExpressionType.pltsVBScript));
            // The script error surfaces as a plain Exception whose message includes the reported
            // line number.
            Assert.Contains("Line: 3", ex.Message);
        }

        [Fact]
        public void ComparableXmlElement_SortsNodesByTheNamedChild_AndRefusesANodeWithoutIt()
        {
            var doc = new XmlDocument();
            doc.LoadXml("<Fields><Field><Name>ROAD</Name></Field><Field><Name>AREA</Name></Field><Field/></Fields>");
            XmlNodeList fields = doc.DocumentElement.ChildNodes;

            // Ordering uses the elements' own comparison by their Name child, giving AREA before
            // ROAD.
            var sorted = new[] { new ComparableXmlElement(fields[0], "Name"), new ComparableXmlElement(fields[1], "Name") }.OrderBy(e => e).ToList();
            Assert.Equal(new[] { "AREA", "ROAD" }, sorted.Select(e => e.ElementValue));
            // The third Field has no Name child, so construction throws.
            Assert.Throws<Exception>(() => new ComparableXmlElement(fields[2], "Name"));
        }

        [Fact]
        public void ExpressionParser_ReturnsTheBodyOfTheMainFunction_WhenAHelperFunctionComesFirst()
        {
            var parser = new ExpressionParser();
            parser.ExpressionText = "Function Helper(x)\nHelper = x\nEnd Function\nFunction Generate(a)\nGenerate = Helper(a)\nEnd Function";
            parser.MainFunctionName = "Generate";

            // The body is the text after the Generate signature up to and including its End
            // Function, with the leading newline kept; the Helper function before it is skipped.
            Assert.Equal("\nGenerate = Helper(a)\nEnd Function", parser.GetFunctionBody());
        }
    }
}
