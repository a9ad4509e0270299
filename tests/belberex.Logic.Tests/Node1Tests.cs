using System.Linq;
using LogicModule.Nodes;
using LogicModule.ObjectModel.TypeSystem;
using Xunit;

namespace belberex.Logic.Tests
{
    public class Node1Tests
    {
        private static belberex.Logic.Node1.Miele CreateNode()
        {
            var node = new belberex.Logic.Node1.Miele(new NodeContext { Lang = "en" });
            node.DeviceType.Value = "Any";
            return node;
        }

        [Fact]
        public void ValidateReportsMissingCredentials()
        {
            var node = CreateNode();
            node.ClientID.Value = "client";

            var result = node.Validate("en");

            Assert.True(result.HasError);
            Assert.Contains("ClientSecret", result.Message);
        }

        [Fact]
        public void ClearResetsOutputs()
        {
            var node = CreateNode();
            node.Error.Value = true;
            node.ErrorText.Value = "old";
            node.Power.Value = true;
            node.StatusID.Value = 5;

            node.Clear.Value = true;
            node.Execute();

            Assert.False(node.Error.Value);
            Assert.Equal("", node.ErrorText.Value);
            Assert.False(node.Power.Value);
            Assert.Equal(0, node.StatusID.Value);
        }
    }
}
