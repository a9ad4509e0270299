using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using LogicModule.Nodes.Helpers;
using LogicModule.ObjectModel;
using LogicModule.ObjectModel.TypeSystem;
using Strings;

namespace belberex.Logic.Miele 
{
  public partial class Miele : LogicNodeBase
  {
    #region outputs
    /// <summary>
    /// Output ports only have private setters, so only this class assigns them. DisplayOrder sets
    /// their order in the editor. The numbers are not contiguous, which leaves room to insert ports
    /// between groups without renumbering.
    /// </summary>
    [OutputAttribute (DisplayOrder = 43)]
    public StringValueObject StatusName {
      get {return this._statusName; }
      private set {this._statusName = value; }
    }

    [OutputAttribute (DisplayOrder = 44)]
    public DoubleValueObject ProgramTypeID {
      get {return this._programTypeID; }
      private set {this._programTypeID = value; }
    }

    [OutputAttribute (DisplayOrder = 45)]
    public StringValueObject ProgramTypeName {
      get {return this._programTypeName; }
      private set {this._programTypeName = value; }
    }

    [OutputAttribute (DisplayOrder = 46)]
    public DoubleValueObject ProgramPhaseID {
      get {return this._programPhaseID; }
      private set {this._programPhaseID = value; }
    }

    [OutputAttribute (DisplayOrder = 47)]
    public StringValueObject ProgramPhaseName {
      get {return this._programPhaseName; }
      private set {this._programPhaseName = value; }
    }

    [OutputAttribute (DisplayOrder = 48)]
    public StringValueObject RemainingTime {
      get {return this._remainingTime; }
      private set {this._remainingTime = value; }
    }

    [OutputAttribute (DisplayOrder = 49)]
    public StringValueObject StartTime {
      get {return this._startTime; }
      private set {this._startTime = value; }
    }

    [OutputAttribute (DisplayOrder = 50)]
    public DoubleValueObject TargetTemperature1 {
      get {return this._targetTemperature1; }
      private set {this._targetTemperature1 = value; }
    }

    /// <summary>
    /// The jump to 100 starts a new block of display positions. Temperature and state outputs below
    /// it are ordered after the programme outputs above it.
    /// </summary>
    [OutputAttribute (DisplayOrder = 100)]
    public DoubleValueObject TargetTemperature2 {
      get {return this._targetTemperature2; }
      private set {this._targetTemperature2 = value; }
    }

    [OutputAttribute (DisplayOrder = 101)]
    public DoubleValueObject TargetTemperature3 {
      get {return this._targetTemperature3; }
      private set {this._targetTemperature3 = value; }
    }

    [OutputAttribute (DisplayOrder = 102)]
    public DoubleValueObject Temperature1 {
      get {return this._temperature1; }
      private set {this._temperature1 = value; }
    }

    [OutputAttribute (DisplayOrder = 103)]
    public DoubleValueObject Temperature2 {
      get {return this._temperature2; }
      private set {this._temperature2 = value; }
    }

    [OutputAttribute (DisplayOrder = 104)]
    public DoubleValueObject Temperature3 {
      get {return this._temperature3; }
      private set {this._temperature3 = value; }
    }

    [OutputAttribute (DisplayOrder = 105)]
    public BoolValueObject SignalInfo {
      get {return this._signalInfo; }
      private set {this._signalInfo = value; }
    }

    [OutputAttribute (DisplayOrder = 110)]
    public BoolValueObject SignalFailure {
      get {return this._signalFailure; }
      private set {this._signalFailure = value; }
    }

    [OutputAttribute (DisplayOrder = 111)]
    public BoolValueObject SignalDoor {
      get {return this._signalDoor; }
      private set {this._signalDoor = value; }
    }

    [OutputAttribute (DisplayOrder = 112)]
    public StringValueObject RemoteEnable {
      get {return this._remoteEnable; }
      private set {this._remoteEnable = value; }
    }

    [OutputAttribute (DisplayOrder = 120)]
    public StringValueObject ElapsedTime {
      get {return this._elapsedTime; }
      private set {this._elapsedTime = value; }
    }

    [OutputAttribute (DisplayOrder = 121)]
    public DoubleValueObject SpinningSpeed {
      get {return this._spinningSpeed; }
      private set {this._spinningSpeed = value; }
    }

    [OutputAttribute (DisplayOrder = 122)]
    public DoubleValueObject DryingStepID {
      get {return this._dryingStepID; }
      private set {this._dryingStepID = value; }
    }

    [OutputAttribute (DisplayOrder = 123)]
    public StringValueObject DryingStepName {
      get {return this._dryingStepName; }
      private set {this._dryingStepName = value; }
    }

    [OutputAttribute (DisplayOrder = 124)]
    public DoubleValueObject VentilationStep {
      get {return this._ventilationStep; }
      private set {this._ventilationStep = value; }
    }

    [OutputAttribute (DisplayOrder = 125)]
    public DoubleValueObject PlateStep1 {
      get {return this._plateStep1; }
      private set {this._plateStep1 = value; }
    }

    [OutputAttribute (DisplayOrder = 140)]
    public DoubleValueObject PlateStep2 {
      get {return this._plateStep2; }
      private set {this._plateStep2 = value; }
    }

    [OutputAttribute (DisplayOrder = 141)]
    public DoubleValueObject PlateStep3 {
      get {return this._plateStep3; }
      private set {this._plateStep3 = value; }
    }

    [OutputAttribute (DisplayOrder = 142)]
    public DoubleValueObject PlateStep4 {
      get {return this._plateStep4; }
      private set {this._plateStep4 = value; }
    }

    [OutputAttribute (DisplayOrder = 143)]
    public DoubleValueObject PlateStep5 {
      get {return this._plateStep5; }
      private set {this._plateStep5 = value; }
    }

    [OutputAttribute (DisplayOrder = 144)]
    public DoubleValueObject PlateStep6 {
      get {return this._plateStep6; }
      private set {this._plateStep6 = value; }
    }

    [OutputAttribute (DisplayOrder = 145)]
    public StringValueObject EcoFeedback {
      get {return this._ecoFeedback; }
      private set {this._ecoFeedback = value; }
    }

    /// <summary>
    /// BatteryLevel, the device error outputs and FillingLevels form the last block, starting at
    /// 160.
    /// </summary>
    [OutputAttribute (DisplayOrder = 160)]
    public DoubleValueObject BatteryLevel {
      get {return this._batteryLevel; }
      private set {this._batteryLevel = value; }
    }

    [OutputAttribute (DisplayOrder = 161)]
    public DoubleValueObject DeviceErrorNumber {
      get {return this._deviceErrorNumber; }
      private set {this._deviceErrorNumber = value; }
    }

    [OutputAttribute (DisplayOrder = 162)]
    public StringValueObject DeviceErrorMessage {
      get {return this._deviceErrorMessage; }
      private set {this._deviceErrorMessage = value; }
    }

    [OutputAttribute (DisplayOrder = 163)]
    public StringValueObject FillingLevels {
      get {return this._fillingLevels; }
      private set {this._fillingLevels = value; }
    }

    #endregion

    #region global private objects

    /// <summary>
    /// One identifier per node instance, fixed for its lifetime. The "n" format gives 32 hex digits
    /// with no hyphens or braces.
    /// </summary>
    private readonly string _currentCallId = Guid.NewGuid().ToString("n");
    /// <summary>
    /// This maps numeric device-type codes to the names offered in the DeviceType enum. Codes are
    /// sparse, so a code missing from this table cannot be looked up with the indexer without
    /// throwing.
    /// </summary>
    private readonly Dictionary<int, string> deviceTypeNames = new Dictionary<int, string>
    {
      { 0, "LB" },
      { 1, "PB" },
      { 2, "PD" },
      { 7, "PnP" },
      { 12, "WKH" },
      { 13, "WKM" },
      { 14, "VLG" },
      { 15, "WG" },
      { 16, "LG" },
      { 17, "EG" },
      { 18, "WUeH" },
      { 19, "WUeM" },
      { 20, "LD" },
      { 21, "T1" },
      { 23, "BS" },
      { 24, "BT" },
      { 25, "GS" },
      { 27, "DelS" },
      { 31, "R0" },
      { 32, "R1" },
      { 33, "ER" },
      { 34, "d" },
      { 45, "DoP" },
      { 67, "Tub" },
      { 68, "H" },
      { 74, "RA" }
    };

    /// <summary>
    /// Each pair is a key and its display value, and only the values feed the Language enum. A List
    /// is used rather than a Dictionary, so repeated keys are allowed and order is kept.
    /// </summary>
    private readonly List<KeyValuePair<string, string>> languageOptions = new List<KeyValuePair<string, string>>
    {
      new KeyValuePair<string, string>(StringTable.GetString25(), StringTable.GetString129()),
      new KeyValuePair<string, string>(StringTable.GetString130(), StringTable.GetString131()),
      new KeyValuePair<string, string>(StringTable.GetString132(), StringTable.GetString133()),
      new KeyValuePair<string, string>(StringTable.GetString134(), StringTable.GetString135()),
      new KeyValuePair<string, string>(StringTable.GetString136(), StringTable.GetString137()),
      new KeyValuePair<string, string>(StringTable.GetString138(), StringTable.GetString139()),
      new KeyValuePair<string, string>(StringTable.GetString140(), StringTable.GetString141()),
      new KeyValuePair<string, string>(StringTable.GetString142(), StringTable.GetString143()),
      new KeyValuePair<string, string>(StringTable.GetString144(), StringTable.GetString145()),
      new KeyValuePair<string, string>(StringTable.GetString146(), StringTable.GetString147()),
      new KeyValuePair<string, string>(StringTable.GetString148(), StringTable.GetString149()),
      new KeyValuePair<string, string>(StringTable.GetString150(), StringTable.GetString151()),
      new KeyValuePair<string, string>(StringTable.GetString152(), StringTable.GetString153()),
      new KeyValuePair<string, string>(StringTable.GetString154(), StringTable.GetString155()),
      new KeyValuePair<string, string>(StringTable.GetString156(), StringTable.GetString157()),
      new KeyValuePair<string, string>(StringTable.GetString158(), StringTable.GetString159()),
      new KeyValuePair<string, string>(StringTable.GetString160(), StringTable.GetString161()),
      new KeyValuePair<string, string>(StringTable.GetString162(), StringTable.GetString163()),
      new KeyValuePair<string, string>(StringTable.GetString164(), StringTable.GetString165()),
      new KeyValuePair<string, string>(StringTable.GetString166(), StringTable.GetString167()),
      new KeyValuePair<string, string>(StringTable.GetString168(), StringTable.GetString169()),
      new KeyValuePair<string, string>(StringTable.GetString170(), StringTable.GetString171()),
      new KeyValuePair<string, string>(StringTable.GetString172(), StringTable.GetString173()),
      new KeyValuePair<string, string>(StringTable.GetString174(), StringTable.GetString175()),
      new KeyValuePair<string, string>(StringTable.GetString176(), StringTable.GetString177()),
      new KeyValuePair<string, string>(StringTable.GetString178(), StringTable.GetString179()),
      new KeyValuePair<string, string>(StringTable.GetString180(), StringTable.GetString181()),
      new KeyValuePair<string, string>(StringTable.GetString182(), StringTable.GetString183()),
      new KeyValuePair<string, string>(StringTable.GetString184(), StringTable.GetString185()),
      new KeyValuePair<string, string>(StringTable.GetString186(), StringTable.GetString187()),
      new KeyValuePair<string, string>(StringTable.GetString188(), StringTable.GetString189()),
      new KeyValuePair<string, string>(StringTable.GetString190(), StringTable.GetString191()),
      new KeyValuePair<string, string>(StringTable.GetString192(), StringTable.GetString193()),
      new KeyValuePair<string, string>(StringTable.GetString194(), StringTable.GetString195()),
      new KeyValuePair<string, string>(StringTable.GetString196(), StringTable.GetString197()),
      new KeyValuePair<string, string>(StringTable.GetString198(), StringTable.GetString199()),
      new KeyValuePair<string, string>(StringTable.GetString200(), StringTable.GetString201()),
      new KeyValuePair<string, string>(StringTable.GetString202(), StringTable.GetString203()),
      new KeyValuePair<string, string>(StringTable.GetString204(), StringTable.GetString205()),
      new KeyValuePair<string, string>(StringTable.GetString206(), StringTable.GetString207()),
      new KeyValuePair<string, string>(StringTable.GetString208(), StringTable.GetString209()),
      new KeyValuePair<string, string>(StringTable.GetString210(), StringTable.GetString211()),
      new KeyValuePair<string, string>(StringTable.GetString212(), StringTable.GetString213()),
      new KeyValuePair<string, string>(StringTable.GetString182(), StringTable.GetString214()),
      new KeyValuePair<string, string>(StringTable.GetString215(), StringTable.GetString216()),
      new KeyValuePair<string, string>(StringTable.GetString217(), StringTable.GetString218()),
      new KeyValuePair<string, string>(StringTable.GetString219(), StringTable.GetString220()),
      new KeyValuePair<string, string>(StringTable.GetString221(), StringTable.GetString222()),
      new KeyValuePair<string, string>(StringTable.GetString223(), StringTable.GetString224()),
      new KeyValuePair<string, string>(StringTable.GetString225(), StringTable.GetString226()),
      new KeyValuePair<string, string>(StringTable.GetString227(), StringTable.GetString228()),
      new KeyValuePair<string, string>(StringTable.GetString229(), StringTable.GetString230()),
      new KeyValuePair<string, string>(StringTable.GetString231(), StringTable.GetString232()),
      new KeyValuePair<string, string>(StringTable.GetString233(), StringTable.GetString234()),
      new KeyValuePair<string, string>(StringTable.GetString235(), StringTable.GetString236()),
      new KeyValuePair<string, string>(StringTable.GetString237(), StringTable.GetString238()),
      new KeyValuePair<string, string>(StringTable.GetString239(), StringTable.GetString240()),
      new KeyValuePair<string, string>(StringTable.GetString241(), StringTable.GetString242()),
      new KeyValuePair<string, string>(StringTable.GetString243(), StringTable.GetString244()),
      new KeyValuePair<string, string>(StringTable.GetString245(), StringTable.GetString246()),
      new KeyValuePair<string, string>(StringTable.GetString247(), StringTable.GetString248())
    };

    /// <summary>
    /// This table is keyed by an integer index starting at 0. Reading a missing key through the
    /// indexer throws, so callers need TryGetValue or a known key.
    /// </summary>
    private readonly Dictionary<int, string> levelNames = new Dictionary<int, string>
    {
      { 0, "Dishwasher" },
      { 1, "Washing machine" },
      { 2, "Tumble dryer" },
      { 3, "Wash Dryer" }
    };

    /// <summary>
    /// Keys start at 1, not 0, unlike levelNames. Code that indexes this table by a zero-based
    /// position would miss "Silk" and throw on 0.
    /// </summary>
    private readonly Dictionary<int, string> optionNames = new Dictionary<int, string>
    {
      { 1, "Silk" },
      { 2, "Cottons" },
      { 3, "Delicates" },
      { 4, "Spin gentle" },
      { 5, "Woolens" },
      { 6, "Super 15" },
      { 7, "Wash and dry" }
    };

    #endregion

    public Miele(LogicModule.ObjectModel.INodeContext context) : 
      base(context)
    {
      // This check runs before any service lookup, so a null context fails here and names the
      // "context" argument instead of failing later inside GetService.
      context.ThrowIfNull("context");

      // Both services are fetched before any port is created, because every port below is built
      // through typeService.
      _schedulerService = context.GetService<ISchedulerService>();
      typeService = context.GetService<ITypeService>();

      // Only Active and CheckUpdates start as true. Every other switch, including Clear and Debug,
      // starts false, so nothing is deleted or logged verbosely until it is set.
      Active = typeService.CreateBool("Active", "Whether this node should perform its job, or be deactivated.", true);
      CheckUpdates = typeService.CreateBool("Active", "Whether this node should check for updates (these might break the node, which is why it is optional).", true);
      // When Clear is set, it removes the stored access and refresh tokens from the configuration,
      // so the next run must sign in again with the configured credentials.
      Clear = typeService.CreateBool("Active", "When set to TRUE, deletes the access and refresh tokens from the configuration.", false);
      Debug = typeService.CreateBool("Active", "When set to TRUE, outputs debug information on the logging screen.", false);

      // MaxLength caps what can be entered for each configuration string. The client ID and secret
      // are limited to 40 characters, the username and password to 100.
      ClientID = typeService.CreateString("Configuration", "The Client ID", string.Empty);
      ClientID.MaxLength = 40;
      ClientSecret = typeService.CreateString("Configuration", "The Client Secret", string.Empty);
      ClientSecret.MaxLength = 40;
      Username = typeService.CreateString("Configuration", "Username to authenticate with", string.Empty);
      Username.MaxLength = 100;
      Password = typeService.CreateString("Configuration", "Password to authenticate with", string.Empty);
      Password.MaxLength = 100;
      // Only the Value half of each pair becomes an enum choice, and the list keeps its declared
      // order. The default passed to CreateEnum on the next line must be one of these values. It
      // is the Value of the first pair.
      languageValues = languageOptions.ConvertAll<string>(x => x.Value).ToArray();
      Language = typeService.CreateEnum("Language", "Language", languageValues, StringTable.GetString129());
      // The choices come from the dictionary's values, not its keys. The numeric codes therefore
      // never reach the enum, and mapping a chosen name back to its code needs a reverse lookup.
      deviceTypeValues = deviceTypeNames.Values.ToArray();
      // The default is read with the indexer, so key 0 must stay in deviceTypeNames. Without it,
      // the constructor throws KeyNotFoundException.
      DeviceType = typeService.CreateEnum("Device type", "Device type", deviceTypeValues, deviceTypeNames[0]);
      // The handler is attached only after the port exists with its default value. It reacts to
      // values set later, not to the initial one.
      DeviceType.ValueSet += OnDeviceTypeChanged;
      // The device identifier is capped at 20 characters. A longer identifier cannot be entered
      // here.
      Device = typeService.CreateString("Configuration", "Device to use", string.Empty);
      Device.MaxLength = 20;

      // These request switches all start false, so no call to the service is made for them until
      // one is set.
      GetAllDevices = typeService.CreateBool("Active", "Retrieves all devices that this user can do actions with.", false);
      GetDevice = typeService.CreateBool("Active", "Get details of a device (Device Type, Fabrication number, Tech type, Tech color, device name and preferred language)", false);
      GetIdent = typeService.CreateBool("Active", "Get details of a device ((Device Type, Fabrication number)", false);
      GetState = typeService.CreateBool("Active", "Returns the state of the device with the provided identifier.", false);
      GetActions = typeService.CreateBool("Active", "The received json tells the consumer which actions can be executed.", false);
      // This string is passed to the device as a JSON document of actions. It starts empty.
      SetJSONActions = typeService.CreateString("Configuration", "A JSON string which tells the device what actions it should perform.", string.Empty);
      SetDeviceName = typeService.CreateString("Configuration", "Update the name of a device.", string.Empty);
      SetDeviceName.MaxLength = 100;
      GetFailureDetails = typeService.CreateBool("Active", "Delivers details about potential failures.", false);
      GetFillingLevels = typeService.CreateBool("Active", "Retrieves the filling levels of the water low and optional detergent tanks", false);

      // Error, ErrorText and UpdateAvailable report results back to the logic engine rather than
      // taking input.
      Error = typeService.CreateBool("Active", "False in case of error. Checkout the ErrorText for more information.", false);
      ErrorText = typeService.CreateString("Configuration", "Description of the error that occurred", string.Empty);
      UpdateAvailable = typeService.CreateBool("Active", "True in case an update is available", false);
      DeviceInfo = typeService.CreateString("Configuration", "Device details (Device Type, Fabrication number, Tech type, Tech color)", string.Empty);
      IdentInfo = typeService.CreateString("Configuration", "Device details (Device Type, Fabrication number)", string.Empty);
      StateInfo = typeService.CreateString("Configuration", "A JSON with a description of the device's state.", string.Empty);
      AvailableActions = typeService.CreateString("Configuration", "A JSON tells the consumer which actions can be executed.", string.Empty);

      // Numeric ports start at 0. The null last argument is passed as given to CreateDouble.
      StatusID = typeService.CreateDouble("Outputs", "ID of the current device's status.", 0, null);
      StatusName = typeService.CreateString("Configuration", "Name of the current device's status.", string.Empty);
      SignalFailure = typeService.CreateBool("Active", "Failure", false);
      DeviceErrorNumber = typeService.CreateDouble("Outputs", "The number of the error that occurred on the device", 0, null);
      DeviceErrorMessage = typeService.CreateString("Configuration", "The full error message that occurred on the device", string.Empty);
      // This one string carries both tank readings: the water tank level and, only on devices with
      // a detergent tank, the detergent level.
      FillingLevels = typeService.CreateString("Configuration", "The water storage tank level (ok, low or half) and if the device has a detergent storage tank, the detergent level (ok, low or empty).", string.Empty);
    }


    /// <summary>
    /// Resolves the language code in a fixed order: the context's language wins if it is set and
    /// non-empty, then the first two characters of the Language enum value, and otherwise "en".
    /// This property never returns null or an empty string.
    /// </summary>
    private string CurrentLang
    {
      get
      {
        if (Context != null) {
          if (!String.IsNullOrEmpty(Context.Lang)) {
            return Context.Lang;
          }
        }
        // Each check guards the next one, so a missing, unset or null Language falls through to
        // the default instead of throwing.
        if (Language != null && Language.HasValue && Language.Value != null) {
          // A value shorter than two characters would make Substring throw, so such values fall
          // through to "en". A five-character value such as "ab-CD" yields "ab".
          if (Language.Value.Length >= 2) {
            return Language.Value.Substring(0, 2);
          }
        }
        return "en";
      }
    }
  }
}
