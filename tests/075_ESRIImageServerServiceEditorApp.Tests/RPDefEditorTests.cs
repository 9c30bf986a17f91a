/*
 * Checks how RPDefEditor.AddProcessChain merges an Add command into an open ProcessChainDocument
 * when the alias of an added process is already in use. The command holds two Stretch definitions,
 * one appended and one prepended, and the test reads back every alias in chain order.
 */
using System.Runtime.Serialization;
using System.Xml;
using ESRI.ImageServer.RPDefGenerator;
using ESRI.ImageServer.ServiceEditorApp;
using Xunit;

namespace ServiceEditorApp.Tests
{
    public class RPDefEditorTests
    {
        [Fact]
        public void AddedProcessWhoseAliasIsInTheChainIsAddedUnderANumberedAlias()
        {
            ProcessChainDocument chain = new ProcessChainDocument();
            // The chain starts with one process whose alias is already Stretch, so both added
            // processes clash with it.
            Assert.True(chain.Open("<ProcessChain><Process><Name>Stretch</Name><Alias>Stretch</Alias></Process></ProcessChain>"));
            XmlDocument command = new XmlDocument();
            command.LoadXml("<ProcessChain><Add>" +
                "<ProcessDefinition><InsertMode>Append</InsertMode><Process><Name>Stretch</Name><Alias>Stretch</Alias></Process></ProcessDefinition>" +
                "<ProcessDefinition><InsertMode>Prepend</InsertMode><Process><Name>Stretch</Name><Alias>Stretch</Alias></Process></ProcessDefinition>" +
                "</Add></ProcessChain>");

            // The constructor loads its texts through General, which can't be initialized here (its static
            // fields create the image server's native COM objects); AddProcessChain uses no field.
            RPDefEditor editor = (RPDefEditor)FormatterServices.GetUninitializedObject(typeof(RPDefEditor));
            editor.AddProcessChain(command, chain);

            Assert.Equal(3, chain.ProcessCount);
            string[] aliases = new string[3];
            for (int i = 0; i < 3; i++)
            {
                chain.SelectProcess(i);
                aliases[i] = chain.ProcessAlias;
            }
            // Trace: [Stretch]; the appended Stretch clashes and becomes Stretch[1] at the end,
            // giving [Stretch, Stretch[1]]; the prepended one clashes with both, so it takes the
            // next free number, Stretch[2], and goes first.
            Assert.Equal(new[] { "Stretch[2]", "Stretch", "Stretch[1]" }, aliases);
        }
    }
}
