using System;
using System.Collections.Generic;
using System.Linq;
using ApplianceCloud;
using LogicModule.Nodes;
using Xunit;
using Node1Miele = belberex.Logic.Node1.Miele;

namespace belberex.Logic.Tests
{
    public class Node1Tests
    {
        private static Node1Miele CreateNode(string deviceType = "Any")
        {
            var node = new Node1Miele(new NodeContext { Lang = "en" });
            node.DeviceType.Value = deviceType;
            return node;
        }

        [Fact]
        public void ValidateReportsMissingCredentials()
        {
            var node = CreateNode();
            node.ClientID.Value = "client";

            // ClientID is set but ClientSecret is not, so the error must name ClientSecret.
            var result = node.Validate("en");

            Assert.True(result.HasError);
            Assert.Contains("ClientSecret", result.Message);
        }

        [Fact]
        public void ClearResetsTheOutputsThatTheDeviceTypeHas()
        {
            var node = CreateNode("Washing_Machine");
            // The outputs are set to non-default values first, so the asserts show that Clear
            // reset them.
            node.Error.Value = true;
            node.ErrorText.Value = "old";
            node.Power.Value = true;
            node.StatusID.Value = 5;

            node.Clear.Value = true;
            Engine.Execute(node);

            Assert.False(node.Error.Value);
            Assert.Equal("", node.ErrorText.Value);
            Assert.False(node.Power.Value);
            Assert.Equal(0, node.StatusID.Value);
        }

        [Fact]
        public void LocalizeReadsTheNodesResources()
        {
            var node = CreateNode();

            Assert.Equal("Get All Devices", node.Localize("en", "Get_All_Devices"));
            // An unknown key comes back as the key itself.
            Assert.Equal("no such key", node.Localize("en", "no such key"));
        }

        [Fact]
        public void DeviceTypeRebuildsTheOptionalPorts()
        {
            var node = CreateNode();
            // With "Any", the optional ports all exist. A washing machine has no BatteryLevel or
            // SetLight port, and SetStartTime is rebuilt with "00:00".
            Assert.NotNull(node.BatteryLevel);

            node.DeviceType.Value = "Washing_Machine";

            Assert.Null(node.BatteryLevel);
            Assert.Null(node.SetLight);
            Assert.NotNull(node.SpinningSpeed);
            Assert.Equal("00:00", node.SetStartTime.Value);
        }
    }

    [Collection("cloud")]
    public class Node1CloudTests
    {
        /// <summary>
        /// These ids must be keys of Cloud.Devices, or Run returns null and the tests fail.
        /// </summary>
        private const string Washer = "100000000001", Oven = "100000000002", Fridge = "100000000003";
        private readonly CloudFixture fixture;
        private readonly Node1Miele node;

        public Node1CloudTests(CloudFixture fixture)
        {
            this.fixture = fixture;
            // The token is static and shared by every node; each test signs in afresh.
            Node1Miele.Auth = null;
            node = new Node1Miele(new NodeContext());
            node.DeviceType.Value = "Any";
            node.ClientID.Value = fixture.Cloud.Options.ClientId;
            node.ClientSecret.Value = fixture.Cloud.Options.ClientSecret;
            node.Username.Value = fixture.Cloud.Options.User;
            node.Password.Value = fixture.Cloud.Options.Password;
            node.Language.Value = "Deutschland";
            node.Startup();
        }

        /// <summary>
        /// The device is set before the trigger because the trigger's run reads it. The returned
        /// object is read again inside Eventually, so its fields must show the cloud's later
        /// changes.
        /// </summary>
        private Device Run(string device, Action setInput)
        {
            node.Device.Value = device;
            setInput();
            Engine.Execute(node);
            return fixture.Cloud.Devices.GetValueOrDefault(device);
        }

        [Fact]
        public void SignsInAndSignsInAgainOnceTheTokenExpired()
        {
            // Counts are taken as baselines because the fixture is shared and earlier tests have
            // already signed in.
            int signIns = fixture.Count("POST", "/oauth/auth"), tokens = fixture.Count("POST", "/thirdparty/token/");
            Run(Washer, () => node.GetDevice.Value = true);
            Assert.True(Engine.Eventually(() => node.DeviceInfo.Value != ""));
            Assert.Equal(signIns + 1, fixture.Count("POST", "/oauth/auth"));
            Assert.Equal(tokens + 1, fixture.Count("POST", "/thirdparty/token/"));
            string token = Node1Miele.Auth;

            // The token is still valid here, so no new sign-in is expected.
            Run(Washer, () => node.GetIdent.Value = true);
            Assert.Equal(signIns + 1, fixture.Count("POST", "/oauth/auth"));

            // An expiry one second in the past forces the next request to sign in again and get a
            // new token.
            Node1Miele.Expires = DateTime.Now.AddSeconds(-1);
            Run(Washer, () => node.GetState.Value = true);
            Assert.Equal(signIns + 2, fixture.Count("POST", "/oauth/auth"));
            Assert.NotEqual(token, Node1Miele.Auth);
            Assert.False(node.Error.Value);
        }

        [Fact]
        public void GetAllDevicesListsEveryDevice()
        {
            Run(Washer, () => node.GetAllDevices.Value = true);

            Assert.True(Engine.Eventually(() => node.DeviceInfo.Value != ""));
            Assert.All(fixture.Cloud.Devices.Keys, id => Assert.Contains(id, node.DeviceInfo.Value));
        }

        [Fact]
        public void GetDeviceGivesOneDevice()
        {
            var device = Run(Oven, () => node.GetDevice.Value = true);

            Assert.True(Engine.Eventually(() => node.DeviceInfo.Value.Contains(device.Name)));
            // Only the requested device is listed, not the others.
            Assert.DoesNotContain(Washer, node.DeviceInfo.Value);
        }

        [Fact]
        public void GetIdentGivesTheIdent()
        {
            // The node turns this language setting into the query "?language=en".
            node.Language.Value = "Great Britain";
            var device = Run(Fridge, () => node.GetIdent.Value = true);

            Assert.True(Engine.Eventually(() => node.IdentInfo.Value.Contains(device.TypeName)));
            Assert.Contains(Fridge, node.IdentInfo.Value);
            Assert.Contains(fixture.Cloud.Requests, r => r.Path.EndsWith(Fridge + "/ident") && r.Query == "?language=en");
        }

        [Fact]
        public void GetStateFillsTheStatePorts()
        {
            var oven = Run(Oven, () => node.GetState.Value = true);
            Assert.True(Engine.Eventually(() => node.StateInfo.Value != ""));
            Assert.Equal(oven.Status, node.StatusID.Value);
            // The cloud holds temperatures in hundredths, for example 17250 becomes 172.5. Index 1
            // is zone 2.
            Assert.Equal(oven.TargetTemperature[1] / 100.0, node.TargetTemperature2.Value);
            Assert.Equal(oven.Temperature[0] / 100.0, node.Temperature1.Value);
            Assert.Equal(oven.SignalDoor, node.SignalDoor.Value);
            Assert.Equal(oven.Light == 1, node.Light.Value);

            string ovenState = node.StateInfo.Value;
            var washer = Run(Washer, () => node.GetState.Value = true);
            // This waits for the state to change from the oven's, so the washer's answer has
            // arrived before the asserts.
            Assert.True(Engine.Eventually(() => node.StateInfo.Value != ovenState));
            Assert.Equal(washer.Status, node.StatusID.Value);
            Assert.Equal(washer.ProgramId, node.ProgramID.Value);
            Assert.Equal(washer.Programs[washer.ProgramId], node.ProgramName.Value);
            Assert.Equal(washer.ProgramPhase, node.ProgramPhaseID.Value);
            // Hours and minutes are joined as given, without padding. For example, [1, 5] gives
            // "1:5".
            Assert.Equal(washer.RemainingTime[0] + ":" + washer.RemainingTime[1], node.RemainingTime.Value);
            Assert.Equal(washer.ElapsedTime[0] + ":" + washer.ElapsedTime[1], node.ElapsedTime.Value);
            Assert.Equal(washer.SpinningSpeed, node.SpinningSpeed.Value);
            Assert.Equal(washer.DryingStep, node.DryingStepID.Value);
            Assert.Contains("currentWaterConsumption", node.EcoFeedback.Value);
            Assert.Contains("fullRemoteControl", node.RemoteEnable.Value);
        }

        [Fact]
        public void GetActionsTellsWhatCanBeDone()
        {
            Run(Fridge, () => node.GetActions.Value = true);

            Assert.True(Engine.Eventually(() => node.AvailableActions.Value.Contains("powerOff")));
        }

        [Fact]
        public void GetProgramsListsThePrograms()
        {
            var oven = Run(Oven, () => node.GetPrograms.Value = true);

            Assert.True(Engine.Eventually(() => node.AvailablePrograms.Value != ""));
            Assert.All(oven.Programs.Values, name => Assert.Contains(name, node.AvailablePrograms.Value));
        }

        [Fact]
        public void SetJSONActionsSendsTheActionsAsGiven()
        {
            var fridge = Run(Fridge, () => node.SetJSONActions.Value = "{\"deviceName\": \"Cellar\"}");

            Assert.True(Engine.Eventually(() => fridge.Name == "Cellar"));
        }

        [Fact]
        public void SetJSONProgramsSelectsTheProgram()
        {
            var oven = Run(Oven, () => node.SetJSONPrograms.Value = "{\"programId\": 24}");

            Assert.True(Engine.Eventually(() => oven.ProgramId == 24));
        }

        [Fact]
        public void SetPowerSwitchesTheDevice()
        {
            var fridge = Run(Fridge, () => node.SetPower.Value = false);
            Assert.True(Engine.Eventually(() => fridge.Status == 1));
            Assert.False(node.Power.Value);

            Run(Fridge, () => node.SetPower.Value = true);
            Assert.True(Engine.Eventually(() => fridge.Status == 2));
            Assert.True(node.Power.Value);
        }

        [Fact]
        public void SetLightSwitchesTheLight()
        {
            var oven = Run(Oven, () => node.SetLight.Value = true);

            Assert.True(Engine.Eventually(() => oven.Light == 1));
            Assert.True(node.Light.Value);
        }

        [Fact]
        public void SetColorSendsTheColourInLowerCase()
        {
            var oven = Run(Oven, () => node.SetColor.Value = "Blue");

            Assert.True(Engine.Eventually(() => oven.Color == "blue"));
            Assert.Equal("blue", node.Color.Value);
        }

        [Fact]
        public void SetModeSendsTheModeNumber()
        {
            var fridge = Run(Fridge, () => node.SetMode.Value = "Sabbath");

            Assert.True(Engine.Eventually(() => fridge.Mode == 2));
        }

        [Fact]
        public void SetDeviceNameRenamesTheDevice()
        {
            var oven = Run(Oven, () => node.SetDeviceName.Value = "Bakery");

            Assert.True(Engine.Eventually(() => oven.Name == "Bakery"));
        }

        [Fact]
        public void SetProcessActionSendsTheActionNumber()
        {
            var washer = Run(Washer, () => node.SetProcessAction.Value = "PAUSE");

            Assert.True(Engine.Eventually(() => washer.Status == 6));
        }

        [Fact]
        public void SetVentilationStepSendsTheStep()
        {
            var oven = Run(Oven, () => node.SetVentilationStep.Value = 3);

            Assert.True(Engine.Eventually(() => oven.VentilationStep == 3));
        }

        [Fact]
        public void SetProgramIDSelectsTheProgram()
        {
            var washer = Run(Washer, () => node.SetProgramID.Value = 123);

            Assert.True(Engine.Eventually(() => washer.ProgramId == 123));
        }

        [Fact]
        public void SetTargetTemperatureSetsOneZone()
        {
            var oven = Run(Oven, () => node.SetTargetTemperature2.Value = 172.5);

            // 172.5 is sent as 17250. Zone 1 keeps 18000, which shows only zone 2 was set.
            Assert.True(Engine.Eventually(() => oven.TargetTemperature[1] == 17250));
            Assert.Equal(18000, oven.TargetTemperature[0]);
        }

        [Fact]
        public void SetStartTimeSendsZeroHoursAsZero()
        {
            var washer = Run(Washer, () => node.SetStartTime.Value = "00:30");

            // "00:30" arrives as [0, 30], and the zero hour must not raise an error.
            Assert.True(Engine.Eventually(() => washer.StartTime.SequenceEqual(new[] { 0, 30 })));
            Assert.False(node.Error.Value);
        }

        [Fact]
        public void InactiveNodeIgnoresTriggers()
        {
            int requests = fixture.Cloud.Requests.Count;
            node.Active.Value = false;

            // With Active false, the trigger must send no request and leave DeviceInfo empty.
            Run(Washer, () => node.GetAllDevices.Value = true);

            Assert.Equal(requests, fixture.Cloud.Requests.Count);
            Assert.Equal("", node.DeviceInfo.Value);
        }

        [Fact]
        public void DebugModeAppendsEachStepToTheLog()
        {
            node.Debug.Value = true;

            Run(Washer, () => node.GetAllDevices.Value = true);

            Assert.True(Engine.Eventually(() => node.DeviceInfo.Value != ""));
            // In debug mode each step is appended to ErrorText as a line ending in "\n", while
            // Error stays false.
            Assert.Contains("] Code successfully retrieved from Redirect.\n", node.ErrorText.Value);
            Assert.Contains("] Auth successfully retrieved.\n", node.ErrorText.Value);
            Assert.False(node.Error.Value);
        }

        [Fact]
        public void WrongPasswordShowsInErrorText()
        {
            node.Password.Value = "wrong";

            Run(Washer, () => node.GetAllDevices.Value = true);

            // This is asserted without Eventually, so the failed sign-in must already show when
            // Execute returns.
            Assert.True(node.Error.Value);
            Assert.Equal("Could not authenticate, bad ClientID, Username or Password.", node.ErrorText.Value);
            Assert.Equal("", node.DeviceInfo.Value);
        }

        [Fact]
        public void ReadWithARejectedTokenReportsNoContent()
        {
            Run(Washer, () => node.GetIdent.Value = true);
            // The earlier run signed in, so the node keeps this token without signing in again.
            // The cloud then answers 401, which the node reports as no content.
            Node1Miele.Auth = "rejected";

            Run(Washer, () => node.GetState.Value = true);

            Assert.True(node.Error.Value);
            Assert.StartsWith("No content received after GET ", node.ErrorText.Value);
            Assert.Equal("", node.StateInfo.Value);
            Assert.Contains(fixture.Cloud.Requests, r => r.Path.EndsWith("/state") && r.Status == 401);
        }

        [Fact]
        public void VentilationStepOutOfRangeSendsNothing()
        {
            int requests = fixture.Cloud.Requests.Count;

            // 5 is outside the accepted range (3 passes in another test), so nothing is sent and
            // the generic trigger error is shown.
            Run(Oven, () => node.SetVentilationStep.Value = 5);

            Assert.Equal(requests, fixture.Cloud.Requests.Count);
            Assert.Equal("Please trigger this function in a correct way, it can not be triggered using empty or False.", node.ErrorText.Value);
        }

        [Fact]
        public void SetWithoutDeviceIDSendsNothing()
        {
            int requests = fixture.Cloud.Requests.Count;

            // An empty device id stops a set before any request is sent.
            Run("", () => node.SetPower.Value = true);

            Assert.Equal(requests, fixture.Cloud.Requests.Count);
            Assert.Equal("This task could not run without a Device ID", node.ErrorText.Value);
        }

        [Fact]
        public void CurlOutputWithoutStatusIsReported()
        {
            // The broken curl gives no output, so the first sign-in step, the POST that expects a
            // redirect, fails.
            fixture.WithBrokenCurl(() => Run(Washer, () => node.GetAllDevices.Value = true));

            Assert.True(node.Error.Value);
            Assert.StartsWith("No redirect received after POST to ", node.ErrorText.Value);
        }
    }
}
