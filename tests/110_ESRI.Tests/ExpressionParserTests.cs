/*
 * Checks that ExpressionParser.GetFunctionBody finds the function named Generate even when another
 * function is defined before it or mentions it first. It expects the text after Generate's
 * signature line, from that newline through End Function.
 */
using ESRI.PLTS.Framework.Lib;
using Xunit;

namespace ESRI.PLTS.Framework.Tests
{
    public class ExpressionParserTests
    {
        [Fact]
        public void GetFunctionBody_ReadsTheMainFunction_WhenAnotherFunctionComesFirst()
        {
            var parser = new ExpressionParser();
            parser.ExpressionText = "Function Half(x)\nHalf = x / 2\nEnd Function\nFunction Generate()\nGenerate = 2\nEnd Function";

            Assert.Equal("\nGenerate = 2\nEnd Function", parser.GetFunctionBody());
        }

        [Fact]
        public void GetFunctionBody_SkipsACallOfTheMainFunction_BeforeItsDefinition()
        {
            var parser = new ExpressionParser();
            // Twice uses Generate before Generate is defined; the expected body shows that use is
            // not taken as the start of the main function.
            parser.ExpressionText = "Function Twice()\nTwice = Generate * 2\nEnd Function\nFunction Generate()\nGenerate = 2\nEnd Function";

            Assert.Equal("\nGenerate = 2\nEnd Function", parser.GetFunctionBody());
        }
    }
}
