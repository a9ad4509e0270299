/*
 * Builds or removes the node's device inputs and status outputs, checks its settings, and turns
 * each run into at most one device command. CreateValueObjects either creates every action input
 * and status output through the type service or sets them all to null, so later code null-checks
 * each one before use. Validate rejects incomplete credentials and, off legacy platforms, can
 * report a newer module version. Startup applies the TLS setting where it applies and starts the
 * update check. Execute either resets all outputs or picks the first matching trigger in a fixed
 * order and hands it to ExecuteCommandAsync, reporting other cases through AppendLog.
 */
using System;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using LogicModule.ObjectModel.TypeSystem;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using LogicModule.ObjectModel;
using LogicModule.Nodes.Helpers;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;

namespace belberex.Logic.Miele
{
    public partial class Miele : LogicNodeBase
    {
        #region LogicModule Version control
        /// <summary>
        /// Declares the Win32 GlobalMemoryStatusEx call, which fills the MemoryStatus structure
        /// passed by reference; SetLastError keeps the Win32 error code of a failed call so it can
        /// be read through Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GlobalMemoryStatusEx", SetLastError = true)]
        private static extern bool GlobalMemoryStatusEx(ref MemoryStatus lpBuffer);
        #endregion

        /// <summary>
        /// The true branch creates each action input and status output with its default value. The
        /// false branch nulls the same set, including the arrays behind the enum inputs, so the
        /// node exposes none of them. Any new input or output must be added to both branches, or it
        /// stays alive after the node is switched off.
        /// </summary>
        private void CreateValueObjects(bool actions)
        {
            // Execute and its reset code test each of these objects for null before reading or
            // writing it, so nulling them in the else branch is enough to switch their handling
            // off.
            if (actions)
            {
                // inputs
                this.GetPrograms = typeService.CreateBool(Strings.StringTable.GetString261(), Strings.StringTable.GetString318(), false);
                // The JSON program payload is sent only when Execute sees it set and not empty;
                // the shared default string from the table is its starting value.
                this.SetJSONPrograms = typeService.CreateString(Strings.StringTable.GetString266(), Strings.StringTable.GetString319(), Strings.StringTable.GetString25());

                this.SetPower = typeService.CreateBool(Strings.StringTable.GetString261(), Strings.StringTable.GetString317(), false);

                // input list example
                processActionValues = this.optionNames.Values.ToArray();
                // The allowed values and the default both come from optionNames, so the default is
                // always one of the allowed values; the entry at optionNames[1] must exist when
                // this runs, or creating the enum fails.
                this.SetProcessAction = typeService.CreateEnum(Strings.StringTable.GetString296(), Strings.StringTable.GetString296(), this.processActionValues, this.optionNames[1]);

                this.SetLight = typeService.CreateBool(Strings.StringTable.GetString261(), Strings.StringTable.GetString322(), false);

                // Execute accepts a start time only when it is longer than two characters, so a
                // value such as "7" is ignored while "07:30" is forwarded.
                this.SetStartTime = typeService.CreateString(Strings.StringTable.GetString266(), Strings.StringTable.GetString297(), Strings.StringTable.GetString25());
                this.SetStartTime.MaxLength = 5; // format is 'hh:mm'
                // The range set on the next two lines allows steps 1 to 4. Execute separately
                // accepts values from 0 to 4 before it sends the command.
                this.SetVentilationStep = typeService.CreateInt(Strings.StringTable.GetString337(), Strings.StringTable.GetString338(), 0);
                this.SetVentilationStep.MinValue = 1;
                this.SetVentilationStep.MaxValue = 4;

                // No range is set here; Execute forwards a program ID only when it is zero or
                // greater, so -1 is dropped without a log entry.
                this.SetProgramID = typeService.CreateInt(Strings.StringTable.GetString337(), Strings.StringTable.GetString358(), 0);

                // All three target temperature inputs start at 0. Execute forwards a value only
                // from -300 to 750 inclusive, so 800 is not sent.
                this.SetTargetTemperature1 = typeService.CreateDouble(Strings.StringTable.GetString289(), Strings.StringTable.GetString351(), 0);
                this.SetTargetTemperature2 = typeService.CreateDouble(Strings.StringTable.GetString289(), Strings.StringTable.GetString352(), 0);
                this.SetTargetTemperature3 = typeService.CreateDouble(Strings.StringTable.GetString289(), Strings.StringTable.GetString353(), 0);

                // The color list is kept in a field because the enum below takes it as its allowed
                // values; the default is the list's first entry, so it is always valid.
                this.colorValues = new string[] { Strings.StringTable.GetString339(), Strings.StringTable.GetString340(), Strings.StringTable.GetString341(), Strings.StringTable.GetString342(), Strings.StringTable.GetString343(), Strings.StringTable.GetString344(), Strings.StringTable.GetString345(), Strings.StringTable.GetString346(), Strings.StringTable.GetString347() };
                // Execute sends a color only when the selected value is not empty.
                this.SetColor = typeService.CreateEnum(Strings.StringTable.GetString348(), Strings.StringTable.GetString348(), this.colorValues, Strings.StringTable.GetString339());

                // input list example
                modeValues = this.levelNames.Values.ToArray();
                // Same pattern as the process action enum, but the default is the entry at
                // levelNames[0], so that entry must exist.
                this.SetMode = typeService.CreateEnum(Strings.StringTable.GetString354(), Strings.StringTable.GetString354(), modeValues, this.levelNames[0]);

                // These two triggers act only when set to true; setting them to false in Execute
                // leads to a log message instead of a command.
                this.GetFailureDetails = typeService.CreateBool(Strings.StringTable.GetString261(), Strings.StringTable.GetString359(), false);
                this.GetFillingLevels = typeService.CreateBool(Strings.StringTable.GetString261(), Strings.StringTable.GetString360(), false);

                // outputs
                this.AvailablePrograms = typeService.CreateString(Strings.StringTable.GetString266(), Strings.StringTable.GetString303(), Strings.StringTable.GetString25());

                // Output defaults: booleans start false, numbers 0 and strings the shared default
                // string, and these are the same values Execute writes back when Clear is
                // triggered.
                this.Power = typeService.CreateBool(Strings.StringTable.GetString261(), Strings.StringTable.GetString302(), false);

                this.Color = typeService.CreateString(Strings.StringTable.GetString266(), Strings.StringTable.GetString349(), Strings.StringTable.GetString25());
                // IDs and step values are exposed as doubles even where the matching input, such
                // as SetProgramID, is an int.
                this.ProgramID = typeService.CreateDouble(Strings.StringTable.GetString289(), Strings.StringTable.GetString304(), 0);
                this.ProgramName = typeService.CreateString(Strings.StringTable.GetString266(), Strings.StringTable.GetString305(), Strings.StringTable.GetString25());
                this.ProgramTypeID = typeService.CreateDouble(Strings.StringTable.GetString289(), Strings.StringTable.GetString306(), 0);
                this.ProgramTypeName = typeService.CreateString(Strings.StringTable.GetString266(), Strings.StringTable.GetString307(), Strings.StringTable.GetString25());
                this.ProgramPhaseID = typeService.CreateDouble(Strings.StringTable.GetString289(), Strings.StringTable.GetString308(), 0);
                this.ProgramPhaseName = typeService.CreateString(Strings.StringTable.GetString266(), Strings.StringTable.GetString309(), Strings.StringTable.GetString25());
                this.RemainingTime = typeService.CreateString(Strings.StringTable.GetString266(), Strings.StringTable.GetString310(), Strings.StringTable.GetString25());
                this.StartTime = typeService.CreateString(Strings.StringTable.GetString266(), Strings.StringTable.GetString311(), Strings.StringTable.GetString25());

                this.TargetTemperature1 = typeService.CreateDouble(Strings.StringTable.GetString289(), Strings.StringTable.GetString323(), 0);
                this.TargetTemperature2 = typeService.CreateDouble(Strings.StringTable.GetString289(), Strings.StringTable.GetString324(), 0);
                this.TargetTemperature3 = typeService.CreateDouble(Strings.StringTable.GetString289(), Strings.StringTable.GetString325(), 0);

                this.Temperature1 = typeService.CreateDouble(Strings.StringTable.GetString289(), Strings.StringTable.GetString326(), 0);
                this.Temperature2 = typeService.CreateDouble(Strings.StringTable.GetString289(), Strings.StringTable.GetString327(), 0);
                this.Temperature3 = typeService.CreateDouble(Strings.StringTable.GetString289(), Strings.StringTable.GetString328(), 0);

                this.SignalInfo = typeService.CreateBool(Strings.StringTable.GetString261(), Strings.StringTable.GetString312(), false);
                this.SignalDoor = typeService.CreateBool(Strings.StringTable.GetString261(), Strings.StringTable.GetString329(), false);

                // RemoteEnable is a string output, unlike the boolean Power and Light outputs
                // around it.
                this.RemoteEnable = typeService.CreateString(Strings.StringTable.GetString266(), Strings.StringTable.GetString313(), Strings.StringTable.GetString25());

                this.Light = typeService.CreateBool(Strings.StringTable.GetString261(), Strings.StringTable.GetString330(), false);

                this.ElapsedTime = typeService.CreateString(Strings.StringTable.GetString266(), Strings.StringTable.GetString314(), Strings.StringTable.GetString25());

                this.SpinningSpeed = typeService.CreateDouble(Strings.StringTable.GetString289(), Strings.StringTable.GetString315(), 0);
                this.DryingStepID = typeService.CreateDouble(Strings.StringTable.GetString289(), Strings.StringTable.GetString320(), 0);
                this.DryingStepName = typeService.CreateString(Strings.StringTable.GetString266(), Strings.StringTable.GetString321(), Strings.StringTable.GetString25());
                this.VentilationStep = typeService.CreateDouble(Strings.StringTable.GetString289(), Strings.StringTable.GetString350(), 0);

                // Six separate plate step outputs, each starting at 0 and reset to 0 by Clear.
                this.PlateStep1 = typeService.CreateDouble(Strings.StringTable.GetString289(), Strings.StringTable.GetString331(), 0);
                this.PlateStep2 = typeService.CreateDouble(Strings.StringTable.GetString289(), Strings.StringTable.GetString332(), 0);
                this.PlateStep3 = typeService.CreateDouble(Strings.StringTable.GetString289(), Strings.StringTable.GetString333(), 0);
                this.PlateStep4 = typeService.CreateDouble(Strings.StringTable.GetString289(), Strings.StringTable.GetString334(), 0);
                this.PlateStep5 = typeService.CreateDouble(Strings.StringTable.GetString289(), Strings.StringTable.GetString335(), 0);
                this.PlateStep6 = typeService.CreateDouble(Strings.StringTable.GetString289(), Strings.StringTable.GetString336(), 0);

                this.EcoFeedback = typeService.CreateString(Strings.StringTable.GetString266(), Strings.StringTable.GetString316(), Strings.StringTable.GetString25());
                this.BatteryLevel = typeService.CreateDouble(Strings.StringTable.GetString289(), Strings.StringTable.GetString355(), 0);

                // The error number and message are a pair; Clear resets both, to 0 and to the
                // shared default string.
                this.DeviceErrorNumber = typeService.CreateDouble(Strings.StringTable.GetString289(), Strings.StringTable.GetString361(), 0);
                this.DeviceErrorMessage = typeService.CreateString(Strings.StringTable.GetString266(), Strings.StringTable.GetString294(), Strings.StringTable.GetString25());

                this.FillingLevels = typeService.CreateString(Strings.StringTable.GetString266(), Strings.StringTable.GetString295(), Strings.StringTable.GetString25());
            }
            else
            {
                // inputs
                this.GetPrograms = null;
                // From here on each field is nulled in the same order as it is created above.
                this.SetJSONPrograms = null;
                this.SetPower = null;

                // input list example
                this.processActionValues = null;
                // The enum and the array it was built from are nulled together.
                this.SetProcessAction = null;

                this.SetLight = null;

                this.SetStartTime = null;
                this.SetVentilationStep = null;

                this.SetProgramID = null;

                this.SetTargetTemperature1 = null;
                this.SetTargetTemperature2 = null;
                this.SetTargetTemperature3 = null;

                // input list example
                this.colorValues = null;
                this.SetColor = null;
                // The mode array is nulled together with its enum.
                this.modeValues = null;
                this.SetMode = null;

                this.GetFailureDetails = null;
                this.GetFillingLevels = null;

                // outputs
                this.AvailablePrograms = null;
                // Nulling an output means Execute's reset code skips it, because that code checks
                // each output for null first.
                this.Power = null;
                this.Color = null;
                this.ProgramID = null;
                this.ProgramName = null;
                this.ProgramTypeID = null;
                this.ProgramTypeName = null;
                this.ProgramPhaseID = null;
                this.ProgramPhaseName = null;
                this.RemainingTime = null;
                this.StartTime = null;
                this.TargetTemperature1 = null;
                this.TargetTemperature2 = null;
                this.TargetTemperature3 = null;
                this.Temperature1 = null;
                this.Temperature2 = null;
                this.Temperature3 = null;
                this.SignalInfo = null;
                this.SignalDoor = null;
                this.RemoteEnable = null;
                this.Light = null;
                this.ElapsedTime = null;
                this.SpinningSpeed = null;
                this.DryingStepID = null;
                this.DryingStepName = null;
                this.VentilationStep = null;
                this.PlateStep1 = null;
                this.PlateStep2 = null;
                this.PlateStep3 = null;
                this.PlateStep4 = null;
                this.PlateStep5 = null;
                this.PlateStep6 = null;
                this.EcoFeedback = null;
                this.BatteryLevel = null;
                this.DeviceErrorNumber = null;
                this.DeviceErrorMessage = null;
                this.FillingLevels = null;
            }
        }

        /// <summary>
        /// Returns a configuration error until ClientID, ClientSecret, Username, Password and
        /// Language all have values and Language differs from the table's sentinel string. Only a
        /// configuration that passes this reaches the update check and then the base validation.
        /// </summary>
        public override ValidationResult Validate(string language)
        {
            // Only HasValue is checked here; Execute also needs Language to be at least two
            // characters long before it sends any command, so a one-character language passes
            // validation but sends nothing.
            if (!this.ClientID.HasValue || !this.ClientSecret.HasValue || !this.Username.HasValue || !this.Password.HasValue || !this.Language.HasValue || this.Language.Value == Strings.StringTable.GetString129())
            {
                return new ValidationResult() { HasError = true, Message = this.Localize(language, Strings.StringTable.GetString362()) };
            }
            // Legacy platforms skip the update check completely and go straight to base
            // validation.
            if (!IsLegacyPlatform())
            {
                #region LogicModule Version control
                try
                {
                    // Blocks until the async update check completes. Any exception is caught by
                    // the empty catch below, so a failed check falls through to base validation
                    // instead of failing Validate.
                    UpdateInfo version = this.CheckForUpdateAsync().GetAwaiter().GetResult();
                    // CheckUpdates?.Value == true treats a missing CheckUpdates input as off; a
                    // newer version is reported only when the result exists, checking is on and
                    // IsNewer is set.
                    if (version != null && this.CheckUpdates?.Value == true && version.IsNewer)
                    {
                        // Uses the message from the update result when it has one; otherwise it
                        // fills the localized template with Miele.Shared.lastError.
                        string message = (!string.IsNullOrEmpty(version.Message) ? version.Message : string.Format(this.Localize(language, Strings.StringTable.GetString363()), Miele.Shared.lastError));
                        // The newer version is reported as a validation error, so base validation
                        // is not run in that case.
                        return new ValidationResult() { HasError = true, Message = message };
                    }
                }
                catch
                {
                    // ignored
                }
                #endregion
            }
            return base.Validate(language);
        }
        /// <summary>
        /// Passes straight through to the base implementation and adds nothing.
        /// </summary>
        public override string Localize(string language, string key)
        {
            return base.Localize(language, key);
        }

        /// <summary>
        /// Set the ServicePoint.SecurityProtocol for the request
        /// </summary>
        private void ConfigureServicePoint()
        {
            // require TLS 1.2
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
        }

        /// <summary>
        /// Prepares the built-in request path where the node does not use the external client,
        /// as 003's Startup does, and starts the update check, which then re-runs itself.
        /// </summary>
        private void InitializeSession()
        {
            // Legacy platforms skip the TLS setting, but the update check is started in both
            // cases. ServicePointManager.SecurityProtocol is process-wide, so the setting also
            // applies to every other connection made through it in the process.
            if (!IsLegacyPlatform()) this.ConfigureServicePoint();
            RunUpdateCheckAsync();
        }

        public override void Startup()
        {
            // Startup does nothing beyond this session setup.
            this.InitializeSession();
        }
        public override void Execute()
        {
            // execute logic when enabled
            if (this.Active != null && !this.Active.Value) return;
            // clear action
            if (this.Clear != null && this.Clear.WasSet && this.Clear.Value)
            {
                // reset outputs
                if (this.Error != null) this.Error.Value = false;
                // Clear takes priority over every command: when it is set, no command is chosen in
                // this run. Every output is null-checked because CreateValueObjects may have
                // nulled the action outputs; strings get the shared default string, numbers 0 and
                // booleans false.
                if (this.ErrorText != null) this.ErrorText.Value = Strings.StringTable.GetString25();
                if (this.DeviceInfo != null) this.DeviceInfo.Value = Strings.StringTable.GetString25();
                if (this.IdentInfo != null) this.IdentInfo.Value = Strings.StringTable.GetString25();
                if (this.StateInfo != null) this.StateInfo.Value = Strings.StringTable.GetString25();
                if (this.AvailableActions != null) this.AvailableActions.Value = Strings.StringTable.GetString25();
                if (this.AvailablePrograms != null) this.AvailablePrograms.Value = Strings.StringTable.GetString25();
                if (this.Power != null) this.Power.Value = false;
                if (this.Light != null) this.Light.Value = false;
                if (this.Color != null) this.Color.Value = Strings.StringTable.GetString25();
                if (this.ProgramID != null) this.ProgramID.Value = 0;
                if (this.ProgramName != null) this.ProgramName.Value = Strings.StringTable.GetString25();
                // StatusID and StatusName are reset here along with the others, even though they
                // are not created in CreateValueObjects.
                if (this.StatusID != null) this.StatusID.Value = 0;
                if (this.StatusName != null) this.StatusName.Value = Strings.StringTable.GetString25();
                if (this.ProgramTypeID != null) this.ProgramTypeID.Value = 0;
                if (this.ProgramTypeName != null) this.ProgramTypeName.Value = Strings.StringTable.GetString25();
                if (this.ProgramPhaseID != null) this.ProgramPhaseID.Value = 0;
                if (this.ProgramPhaseName != null) this.ProgramPhaseName.Value = Strings.StringTable.GetString25();
                if (this.RemainingTime != null) this.RemainingTime.Value = Strings.StringTable.GetString25();
                if (this.StartTime != null) this.StartTime.Value = Strings.StringTable.GetString25();
                if (this.TargetTemperature1 != null) this.TargetTemperature1.Value = 0;
                if (this.TargetTemperature2 != null) this.TargetTemperature2.Value = 0;
                if (this.TargetTemperature3 != null) this.TargetTemperature3.Value = 0;
                if (this.Temperature1 != null) this.Temperature1.Value = 0;
                if (this.Temperature2 != null) this.Temperature2.Value = 0;
                if (this.Temperature3 != null) this.Temperature3.Value = 0;
                if (this.SignalInfo != null) this.SignalInfo.Value = false;
                if (this.SignalFailure != null) this.SignalFailure.Value = false;
                if (this.SignalDoor != null) this.SignalDoor.Value = false;
                if (this.RemoteEnable != null) this.RemoteEnable.Value = Strings.StringTable.GetString25();
                if (this.ElapsedTime != null) this.ElapsedTime.Value = Strings.StringTable.GetString25();
                if (this.SpinningSpeed != null) this.SpinningSpeed.Value = 0;
                if (this.DryingStepID != null) this.DryingStepID.Value = 0;
                if (this.DryingStepName != null) this.DryingStepName.Value = Strings.StringTable.GetString25();
                if (this.VentilationStep != null) this.VentilationStep.Value = 0;
                if (this.PlateStep1 != null) this.PlateStep1.Value = 0;
                if (this.PlateStep2 != null) this.PlateStep2.Value = 0;
                if (this.PlateStep3 != null) this.PlateStep3.Value = 0;
                if (this.PlateStep4 != null) this.PlateStep4.Value = 0;
                if (this.PlateStep5 != null) this.PlateStep5.Value = 0;
                if (this.PlateStep6 != null) this.PlateStep6.Value = 0;
                if (this.EcoFeedback != null) this.EcoFeedback.Value = Strings.StringTable.GetString25();
                if (this.BatteryLevel != null) this.BatteryLevel.Value = 0;
                if (this.DeviceErrorNumber != null) this.DeviceErrorNumber.Value = 0;
                if (this.DeviceErrorMessage != null) this.DeviceErrorMessage.Value = Strings.StringTable.GetString25();
                if (this.FillingLevels != null) this.FillingLevels.Value = Strings.StringTable.GetString25();
            }
            else
            {
                // ValueZero means "no command". The chain below is if/else-if, so when several
                // triggers are set in one run only the first in this order is used. For example,
                // with GetAllDevices and SetPower both set, only DeviceCommand.SetVentilationStep
                // is chosen and SetPower is ignored in this run.
                DeviceCommand function = DeviceCommand.ValueZero;
                // GetAllDevices and GetFillingLevels are the only command triggers that need no
                // Device value; all the others need a non-empty Device. When nothing matches, a
                // false GetAllDevices or GetFillingLevels logs its own message, an empty Device
                // logs separate log and user messages, and anything else logs a generic message.
                if (GetAllDevices != null && GetAllDevices.WasSet && GetAllDevices.Value)
                    function = DeviceCommand.SetVentilationStep;
                else if (GetDevice != null && GetDevice.WasSet && GetDevice.Value && Device != null && !string.IsNullOrEmpty(this.Device.Value))
                    function = DeviceCommand.WhiteKey;
                else if (GetIdent != null && GetIdent.WasSet && GetIdent.Value && Device != null && !string.IsNullOrEmpty(Device.Value))
                    function = DeviceCommand.BlueKey;
                else if (GetState != null && GetState.WasSet && GetState.Value && Device != null && !string.IsNullOrEmpty(Device.Value))
                    function = DeviceCommand.RedKey;
                else if (GetActions != null && GetActions.WasSet && GetActions.Value && Device != null && !string.IsNullOrEmpty(Device.Value))
                    function = DeviceCommand.YellowKey;
                else if (GetPrograms != null && GetPrograms.WasSet && GetPrograms.Value && Device != null && !string.IsNullOrEmpty(Device.Value))
                    function = DeviceCommand.OrangeKey;
                else if (SetJSONActions != null && SetJSONActions.WasSet && !string.IsNullOrEmpty(SetJSONActions.Value) && Device != null && !string.IsNullOrEmpty(Device.Value))
                    function = DeviceCommand.GreenKey;
                else if (SetJSONPrograms != null && SetJSONPrograms.WasSet && !string.IsNullOrEmpty(SetJSONPrograms.Value) && Device != null && !string.IsNullOrEmpty(Device.Value))
                    function = DeviceCommand.PinkKey;
                else if (SetPower != null && SetPower.WasSet && Device != null && !string.IsNullOrEmpty(Device.Value))
                    function = DeviceCommand.PurpleKey;
                else if (SetLight != null && SetLight.WasSet && Device != null && !string.IsNullOrEmpty(Device.Value))
                    function = DeviceCommand.TurquoiseKey;
                else if (SetColor != null && SetColor.WasSet && Device != null && !string.IsNullOrEmpty(SetColor.Value) && !string.IsNullOrEmpty(Device.Value))
                    function = DeviceCommand.SetColor;
                else if (SetMode != null && SetMode.WasSet && !string.IsNullOrEmpty(SetMode.Value) && Device != null && !string.IsNullOrEmpty(Device.Value))
                    function = DeviceCommand.ColorKey;
                else if (SetDeviceName != null && SetDeviceName.WasSet && !string.IsNullOrEmpty(SetDeviceName.Value) && Device != null && !string.IsNullOrEmpty(Device.Value))
                    function = DeviceCommand.VentilationStepKey;
                else if (SetProcessAction != null && SetProcessAction.WasSet && !string.IsNullOrEmpty(SetProcessAction.Value) && Device != null && !string.IsNullOrEmpty(Device.Value))
                    function = DeviceCommand.SetTargetTemperature1;
                else if (SetVentilationStep != null && SetVentilationStep.WasSet && SetVentilationStep.Value >= 0 && SetVentilationStep.Value <= 4 && Device != null && !string.IsNullOrEmpty(Device.Value))
                    function = DeviceCommand.SetTargetTemperature2;
                else if (SetProgramID != null && SetProgramID.WasSet && SetProgramID.Value >= 0 && Device != null && !string.IsNullOrEmpty(Device.Value))
                    function = DeviceCommand.SetTargetTemperature3;
                else if (SetTargetTemperature1 != null && SetTargetTemperature1.WasSet && SetTargetTemperature1.Value >= -300 && SetTargetTemperature1.Value <= 750 && Device != null && !string.IsNullOrEmpty(Device.Value))
                    function = DeviceCommand.SetMode;
                else if (SetTargetTemperature2 != null && SetTargetTemperature2.WasSet && SetTargetTemperature2.Value >= -300 && SetTargetTemperature2.Value <= 750 && Device != null && !string.IsNullOrEmpty(Device.Value))
                    function = DeviceCommand.BatteryLevelKey;
                else if (SetTargetTemperature3 != null && SetTargetTemperature3.WasSet && SetTargetTemperature3.Value >= -300 && SetTargetTemperature3.Value <= 750 && Device != null && !string.IsNullOrEmpty(Device.Value))
                    function = DeviceCommand.ValueNineteen;
                else if (SetStartTime != null && SetStartTime.WasSet && !string.IsNullOrEmpty(SetStartTime.Value) && Device != null && !string.IsNullOrEmpty(Device.Value) && SetStartTime.Value.Length > 2)
                    function = DeviceCommand.ValueTwenty;
                else if (GetFailureDetails != null && GetFailureDetails.WasSet && GetFailureDetails.Value && Device != null && !string.IsNullOrEmpty(Device.Value))
                    function = DeviceCommand.SetProgramID;
                else if (GetFillingLevels != null && GetFillingLevels.WasSet && GetFillingLevels.Value)
                    function = DeviceCommand.ValueTwentyTwo;
                else if (GetAllDevices != null && GetAllDevices.WasSet && !GetAllDevices.Value)
                    AppendLog(Strings.StringTable.GetString364(), Strings.StringTable.GetString364());
                else if (GetFillingLevels != null && GetFillingLevels.WasSet && !GetFillingLevels.Value)
                    AppendLog(Strings.StringTable.GetString365(), Strings.StringTable.GetString365());
                else if (string.IsNullOrEmpty(Device.Value))
                    AppendLog(Strings.StringTable.GetString366(), Strings.StringTable.GetString367());
                else
                    AppendLog(Strings.StringTable.GetString368(), Strings.StringTable.GetString368());
                // Commands are sent only with complete credentials and a Language of at least two
                // characters, the same length BuildSessionKey uses for its language part.
                if (function != DeviceCommand.ValueZero)
                {
                    if (this.ClientID.HasValue && this.ClientSecret.HasValue && this.Username.HasValue && this.Password.HasValue && this.Language.HasValue && this.Language.Value.Length >= 2)
                    {
                        // Execute sets no outputs for the chosen command itself; everything after
                        // the choice is left to ExecuteCommandAsync.
                        ExecuteCommandAsync(function);
                    }
                    else
                    {
                        // The same table string is passed as both the log and the user message, so
                        // the user sees it whether or not Debug is on.
                        AppendLog(Strings.StringTable.GetString369(), Strings.StringTable.GetString369());
                    }
                }
            }
        }

        /// <summary>
        /// Set errors
        /// </summary>
        /// <param name="logError"></param>
        /// <param name="userError"></param>
        private void AppendLog(string logError = "", string userError = "")
        {
            // With Debug on, a non-empty logError is appended to ErrorText as a timestamped entry,
            // and Error is set only when a user message is also given. With Debug off, ErrorText
            // is replaced by userError and Error is set. For example, AppendLog("x", "") with
            // Debug on appends an entry and leaves Error unchanged; with Debug off it does
            // nothing. With Debug on and an empty logError, nothing happens even if userError is
            // set.
            bool debug = (this.Debug != null && this.Debug.Value);
            if (debug && logError.Length > 0)
            {
                // Entries build up in ErrorText across runs until Clear in Execute resets it. The
                // timestamp uses local time in the format string from the table.
                if (this.ErrorText != null) this.ErrorText.Value += Strings.StringTable.GetString370() + DateTime.Now.ToString(Strings.StringTable.GetString371()) + Strings.StringTable.GetString372() + logError + Strings.StringTable.GetString373();
                if (userError.Length > 0 && this.Error != null) this.Error.Value = true;
            }
            else if (!debug && userError.Length > 0)
            {
                // Outside debug mode, only the latest user message is kept, because this replaces
                // ErrorText instead of appending to it.
                if (this.ErrorText != null) this.ErrorText.Value = userError;
                if (this.Error != null) this.Error.Value = true;
            }
        }

        /// <summary>
        /// Get concatenated credentials 
        /// </summary>
        /// <returns>string</returns>
        private string BuildSessionKey()
        {
            // Missing settings become empty strings rather than nulls, so the key always has three
            // parts joined by the same separator. ClientSecret and Password are not part of it.
            string clientID = (this.ClientID != null && this.ClientID.HasValue) ? this.ClientID.Value ?? string.Empty : string.Empty;
            string username = (this.Username != null && this.Username.HasValue) ? this.Username.Value ?? string.Empty : string.Empty;
            // Only the first two characters of Language are used; for example, "de-DE" gives "de",
            // and a one-character value gives an empty language part.
            string language = (this.Language != null && this.Language.HasValue && this.Language.Value != null && this.Language.Value.Length >= 2) ? this.Language.Value.Substring(0, 2) : string.Empty;
            return clientID + Strings.StringTable.GetString24() + username + Strings.StringTable.GetString24() + language;
        }

        /// <summary>
        /// Copies the pairs in list order. The indexer replaces the existing value, so for a
        /// duplicate key the last pair wins: [("a","1"), ("a","2")] gives a=2. An empty list gives
        /// an empty collection.
        /// </summary>
        private NameValueCollection ToNameValueCollection(List<KeyValuePair<string, string>> pairs)
        {
            NameValueCollection collection = new NameValueCollection();
            foreach (KeyValuePair<string, string> pair in pairs)
            {
                collection[pair.Key] = pair.Value;
            }
            return collection;
        }
    }
}
