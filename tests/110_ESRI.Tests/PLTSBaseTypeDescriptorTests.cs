using ESRI.PLTS.Framework;
using Xunit;

namespace ESRI.PLTS.Framework.Tests
{
    public class PLTSBaseTypeDescriptorTests
    {
        /// <summary>
        /// A property grid asks a descriptor that describes itself for its name: a plain object has none.
        /// </summary>
        [Fact]
        public void GetComponentName_OfADescriptorThatOwnsItself_IsNull()
        {
            Assert.Null(new PLTSBaseTypeDescriptor().GetComponentName());
        }
    }
}
