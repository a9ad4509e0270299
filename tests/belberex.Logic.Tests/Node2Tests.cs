using System.Reflection;
using LogicModule.Nodes;
using Xunit;
using Node2Miele = belberex.Logic.Miele.Miele;

namespace belberex.Logic.Tests
{
    /// <summary>
    /// Node 002 takes its texts, addresses and request bodies from the encoded string table, so
    /// these tests assert only what does not depend on what that table holds.
    /// </summary>
    [Collection("cloud")]
    public class Node2Tests
    {
        /// <summary>
        /// xUnit builds a new class instance for every test, so each test starts from a fresh node
        /// with empty settings and outputs.
        /// </summary>
        private readonly Node2Miele node = new Node2Miele(new NodeContext());

        private void SignInSettings()
        {
            node.ClientID.Value = "client-id";
            node.ClientSecret.Value = "client-secret";
            node.Username.Value = "user@example.com";
            node.Password.Value = "secret";
            node.Language.Value = node.Language.Values[9];
            node.Startup();
        }

        [Fact]
        public void ValidateReportsMissingCredentials()
        {
            // No sign-in settings are applied here, so the credentials are missing.
            var result = node.Validate("en");

            Assert.True(result.HasError);
            Assert.False(string.IsNullOrEmpty(result.Message));
        }

        [Fact]
        public void ClearResetsOutputs()
        {
            node.Error.Value = true;
            node.ErrorText.Value = "old";
            node.DeviceInfo.Value = "old";
            node.StatusID.Value = 5;

            node.Clear.Value = true;
            Engine.Execute(node);

            Assert.False(node.Error.Value);
            // The reset texts come from the string table, so the test checks only that the old
            // text is gone.
            Assert.NotEqual("old", node.ErrorText.Value);
            Assert.NotEqual("old", node.DeviceInfo.Value);
            Assert.Equal(0, node.StatusID.Value);
        }

        [Fact]
        public void InactiveNodeIgnoresTriggers()
        {
            SignInSettings();
            node.Active.Value = false;

            // Writing the trigger input counts as a trigger even when the value is false.
            node.GetAllDevices.Value = false;
            Engine.Execute(node);

            Assert.False(node.Error.Value);
            Assert.Equal("", node.ErrorText.Value);
        }

        [Fact]
        public void AppendLogReplacesTheTextAndInDebugModeAppendsIt()
        {
            node.GetAllDevices.Value = false;
            Engine.Execute(node);
            string first = node.ErrorText.Value;
            node.GetAllDevices.Value = false;
            Engine.Execute(node);

            Assert.True(node.Error.Value);
            Assert.NotEqual("", first);
            Assert.Equal(first, node.ErrorText.Value);

            node.Debug.Value = true;
            node.GetAllDevices.Value = false;
            Engine.Execute(node);
            string debugFirst = node.ErrorText.Value;
            node.GetAllDevices.Value = false;
            Engine.Execute(node);

            Assert.StartsWith(debugFirst, node.ErrorText.Value);
            Assert.True(node.ErrorText.Value.Length > debugFirst.Length);
        }

        [Fact]
        public void FailedRequestIsReportedWithoutEndingTheHost()
        {
            SignInSettings();

            node.GetAllDevices.Value = true;
            Engine.Execute(node);

            // The request runs in the background, so the error is polled for rather than read
            // right after Execute.
            Assert.True(Engine.Eventually(() => node.Error.Value));
            Assert.NotEqual("", node.ErrorText.Value);
            Assert.Equal("", node.DeviceInfo.Value);
        }

        [Fact]
        public void OneExecuteRunsOneCommand()
        {
            SignInSettings();
            // In debug mode each command appends to ErrorText, so its length shows how many
            // commands ran.
            node.Debug.Value = true;
            node.Device.Value = "100000000001";
            node.GetAllDevices.Value = true;
            Engine.Execute(node);
            Assert.True(Engine.Eventually(() => node.Error.Value));
            int oneCommand = node.ErrorText.Value.Length;

            // Emptying the text makes the next length come only from this run.
            node.ErrorText.Value = "";
            node.GetAllDevices.Value = true;
            node.GetIdent.Value = true;
            node.GetFailureDetails.Value = true;
            Engine.Execute(node);

            Assert.True(Engine.Eventually(() => node.ErrorText.Value.Length >= oneCommand));
            // A length equal to the single-trigger run means the three triggers ran one command.
            Assert.Equal(oneCommand, node.ErrorText.Value.Length);
        }

        [Fact]
        public void SessionKeyLeavesOutTheSecretAndThePassword()
        {
            SignInSettings();
            // The private method is looked up by name, so renaming it makes this lookup return
            // null.
            var buildSessionKey = typeof(Node2Miele).GetMethod("BuildSessionKey", BindingFlags.NonPublic | BindingFlags.Instance);
            string key = (string)buildSessionKey.Invoke(node, null);

            node.Password.Value = "other";
            node.ClientSecret.Value = "other";
            Assert.Equal(key, (string)buildSessionKey.Invoke(node, null));

            node.Username.Value = "other@example.com";
            Assert.NotEqual(key, (string)buildSessionKey.Invoke(node, null));
        }
    }
}
