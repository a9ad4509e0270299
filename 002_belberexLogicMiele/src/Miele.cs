/*
 * Defines a logic node's input and output ports, their backing fields, and the lookup tables and
 * services they rely on, and builds part of those ports in the constructor. The constructor takes
 * the scheduler and type services from the node context. It creates each port through the static
 * typeService with a group, a description and a default, sets a maximum length on several text
 * inputs, and hooks the DeviceType port's ValueSet event. Enum ports get their choices from arrays
 * filled just before creation. CurrentLang later reads the Language port back and finds its entry
 * in languageOptions through MatchesLanguage, so the port's choices and that list must stay in
 * step.
 */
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
    #region inputs
    /// <summary>
    /// Input ports, in the order 003 shows them, with CheckUpdates beside the other switches and
    /// GetFailureDetails and GetFillingLevels after the other requests. IsInput and IsDefaultShown
    /// are those 003 gives the same ports; the new ports take those of their neighbours.
    /// </summary>
    [InputAttribute (DisplayOrder = 1, IsRequired = false, IsInput = false, IsDefaultShown = false)]
    public BoolValueObject Active {
      // Every port property follows this pattern: the getter returns the backing field and the
      // private setter lets only this class assign the port object, while the port's value itself
      // is still set through the object.
      get {return this._active; }
      private set {this._active = value; }
    }

    [InputAttribute (DisplayOrder = 2, IsRequired = false, IsInput = false, IsDefaultShown = false)]
    public BoolValueObject CheckUpdates {
      get {return this._checkUpdates; }
      private set {this._checkUpdates = value; }
    }

    [InputAttribute (DisplayOrder = 3, IsRequired = false, IsInput = false, IsDefaultShown = false)]
    public BoolValueObject Clear {
      get {return this._clear; }
      private set {this._clear = value; }
    }

    [InputAttribute (DisplayOrder = 4, IsRequired = false, IsInput = false, IsDefaultShown = false)]
    public BoolValueObject Debug {
      get {return this._debug; }
      private set {this._debug = value; }
    }

    /// <summary>
    /// From here on the attribute leaves IsDefaultShown out, so these ports keep the attribute's
    /// default for it; only Active, CheckUpdates, Clear, Debug and DeviceType set it to false.
    /// </summary>
    [InputAttribute (DisplayOrder = 5, IsRequired = false, IsInput = false)]
    public StringValueObject ClientID {
      get {return this._clientID; }
      private set {this._clientID = value; }
    }

    [InputAttribute (DisplayOrder = 6, IsRequired = false, IsInput = false)]
    public StringValueObject ClientSecret {
      get {return this._clientSecret; }
      private set {this._clientSecret = value; }
    }

    [InputAttribute (DisplayOrder = 7, IsRequired = false, IsInput = false)]
    public StringValueObject Username {
      get {return this._username; }
      private set {this._username = value; }
    }

    [InputAttribute (DisplayOrder = 8, IsRequired = false, IsInput = false)]
    public StringValueObject Password {
      get {return this._password; }
      private set {this._password = value; }
    }

    [InputAttribute (DisplayOrder = 9, IsRequired = false, IsInput = false)]
    public EnumValueObject Language {
      get {return this._language; }
      private set {this._language = value; }
    }

    /// <summary>
    /// DeviceType is the only port whose ValueSet event the constructor subscribes to, so picking a
    /// type here is what runs OnDeviceTypeValueChanged.
    /// </summary>
    [InputAttribute (DisplayOrder = 10, IsRequired = false, IsInput = false, IsDefaultShown = false)]
    public EnumValueObject DeviceType {
      get {return this._deviceType; }
      private set {this._deviceType = value; }
    }

    [InputAttribute (DisplayOrder = 11, IsRequired = false, IsInput = false)]
    public StringValueObject Device {
      get {return this._device; }
      private set {this._device = value; }
    }

    [InputAttribute (DisplayOrder = 12, IsRequired = false, IsInput = false)]
    public BoolValueObject GetAllDevices {
      get {return this._getAllDevices; }
      private set {this._getAllDevices = value; }
    }

    [InputAttribute (DisplayOrder = 13, IsRequired = false, IsInput = false)]
    public BoolValueObject GetDevice {
      get {return this._getDevice; }
      private set {this._getDevice = value; }
    }

    [InputAttribute (DisplayOrder = 14, IsRequired = false, IsInput = false)]
    public BoolValueObject GetIdent {
      get {return this._getIdent; }
      private set {this._getIdent = value; }
    }

    /// <summary>
    /// GetState is the only input port in this class with IsInput set to true; every other input
    /// has it false.
    /// </summary>
    [InputAttribute (DisplayOrder = 15, IsRequired = false, IsInput = true)]
    public BoolValueObject GetState {
      get {return this._getState; }
      private set {this._getState = value; }
    }

    [InputAttribute (DisplayOrder = 16, IsRequired = false, IsInput = false)]
    public BoolValueObject GetActions {
      get {return this._getActions; }
      private set {this._getActions = value; }
    }

    [InputAttribute (DisplayOrder = 17, IsRequired = false, IsInput = false)]
    public BoolValueObject GetPrograms {
      get {return this._getPrograms; }
      private set {this._getPrograms = value; }
    }

    [InputAttribute (DisplayOrder = 18, IsRequired = false, IsInput = false)]
    public BoolValueObject GetFailureDetails {
      get {return this._getFailureDetails; }
      private set {this._getFailureDetails = value; }
    }

    [InputAttribute (DisplayOrder = 19, IsRequired = false, IsInput = false)]
    public BoolValueObject GetFillingLevels {
      get {return this._getFillingLevels; }
      private set {this._getFillingLevels = value; }
    }

    [InputAttribute (DisplayOrder = 20, IsRequired = false, IsInput = false)]
    public StringValueObject SetJSONActions {
      get {return this._setJSONActions; }
      private set {this._setJSONActions = value; }
    }

    [InputAttribute (DisplayOrder = 21, IsRequired = false, IsInput = false)]
    public StringValueObject SetJSONPrograms {
      get {return this._setJSONPrograms; }
      private set {this._setJSONPrograms = value; }
    }

    [InputAttribute (DisplayOrder = 22, IsRequired = false, IsInput = false)]
    public BoolValueObject SetPower {
      get {return this._setPower; }
      private set {this._setPower = value; }
    }

    [InputAttribute (DisplayOrder = 23, IsRequired = false, IsInput = false)]
    public BoolValueObject SetLight {
      get {return this._setLight; }
      private set {this._setLight = value; }
    }

    [InputAttribute (DisplayOrder = 24, IsRequired = false, IsInput = false)]
    public EnumValueObject SetColor {
      get {return this._setColor; }
      private set {this._setColor = value; }
    }

    [InputAttribute (DisplayOrder = 25, IsRequired = false, IsInput = false)]
    public EnumValueObject SetMode {
      get {return this._setMode; }
      private set {this._setMode = value; }
    }

    [InputAttribute (DisplayOrder = 26, IsRequired = false, IsInput = false)]
    public StringValueObject SetDeviceName {
      get {return this._setDeviceName; }
      private set {this._setDeviceName = value; }
    }

    [InputAttribute (DisplayOrder = 27, IsRequired = false, IsInput = false)]
    public EnumValueObject SetProcessAction {
      get {return this._setProcessAction; }
      private set {this._setProcessAction = value; }
    }

    /// <summary>
    /// SetVentilationStep and SetProgramID are int ports, while their outputs VentilationStep and
    /// ProgramID are doubles, so a value read from an output must be converted before it is fed
    /// back into one of these inputs.
    /// </summary>
    [InputAttribute (DisplayOrder = 28, IsRequired = false, IsInput = false)]
    public IntValueObject SetVentilationStep {
      get {return this._setVentilationStep; }
      private set {this._setVentilationStep = value; }
    }

    [InputAttribute (DisplayOrder = 29, IsRequired = false, IsInput = false)]
    public IntValueObject SetProgramID {
      get {return this._setProgramID; }
      private set {this._setProgramID = value; }
    }

    /// <summary>
    /// The three target temperature inputs are doubles, like the TargetTemperature outputs they
    /// correspond to.
    /// </summary>
    [InputAttribute (DisplayOrder = 30, IsRequired = false, IsInput = false)]
    public DoubleValueObject SetTargetTemperature1 {
      get {return this._setTargetTemperature1; }
      private set {this._setTargetTemperature1 = value; }
    }

    [InputAttribute (DisplayOrder = 31, IsRequired = false, IsInput = false)]
    public DoubleValueObject SetTargetTemperature2 {
      get {return this._setTargetTemperature2; }
      private set {this._setTargetTemperature2 = value; }
    }

    [InputAttribute (DisplayOrder = 32, IsRequired = false, IsInput = false)]
    public DoubleValueObject SetTargetTemperature3 {
      get {return this._setTargetTemperature3; }
      private set {this._setTargetTemperature3 = value; }
    }

    [InputAttribute (DisplayOrder = 33, IsRequired = false, IsInput = false)]
    public StringValueObject SetStartTime {
      get {return this._setStartTime; }
      private set {this._setStartTime = value; }
    }

    #endregion

    #region outputs
    /// <summary>
    /// The first output block ends at 42, so StatusID stands next to StatusName (43). UpdateAvailable
    /// follows Error and ErrorText, the other reports on the node itself.
    /// </summary>
    [OutputAttribute (DisplayOrder = 29)]
    public BoolValueObject Error {
      get {return this._error; }
      private set {this._error = value; }
    }

    [OutputAttribute (DisplayOrder = 30)]
    public StringValueObject ErrorText {
      get {return this._errorText; }
      private set {this._errorText = value; }
    }

    [OutputAttribute (DisplayOrder = 31)]
    public BoolValueObject UpdateAvailable {
      get {return this._updateAvailable; }
      private set {this._updateAvailable = value; }
    }

    [OutputAttribute (DisplayOrder = 32)]
    public StringValueObject DeviceInfo {
      get {return this._deviceInfo; }
      private set {this._deviceInfo = value; }
    }

    [OutputAttribute (DisplayOrder = 33)]
    public StringValueObject IdentInfo {
      get {return this._identInfo; }
      private set {this._identInfo = value; }
    }

    [OutputAttribute (DisplayOrder = 34)]
    public StringValueObject StateInfo {
      get {return this._stateInfo; }
      private set {this._stateInfo = value; }
    }

    [OutputAttribute (DisplayOrder = 35)]
    public StringValueObject AvailableActions {
      get {return this._availableActions; }
      private set {this._availableActions = value; }
    }

    [OutputAttribute (DisplayOrder = 36)]
    public StringValueObject AvailablePrograms {
      get {return this._availablePrograms; }
      private set {this._availablePrograms = value; }
    }

    [OutputAttribute (DisplayOrder = 37)]
    public BoolValueObject Power {
      get {return this._power; }
      private set {this._power = value; }
    }

    [OutputAttribute (DisplayOrder = 38)]
    public BoolValueObject Light {
      get {return this._light; }
      private set {this._light = value; }
    }

    [OutputAttribute (DisplayOrder = 39)]
    public StringValueObject Color {
      get {return this._color; }
      private set {this._color = value; }
    }

    /// <summary>
    /// ProgramID is a double output, while the input that sets a program, SetProgramID, is an int.
    /// </summary>
    [OutputAttribute (DisplayOrder = 40)]
    public DoubleValueObject ProgramID {
      get {return this._programID; }
      private set {this._programID = value; }
    }

    [OutputAttribute (DisplayOrder = 41)]
    public StringValueObject ProgramName {
      get {return this._programName; }
      private set {this._programName = value; }
    }

    [OutputAttribute (DisplayOrder = 42)]
    public DoubleValueObject StatusID {
      get {return this._statusID; }
      private set {this._statusID = value; }
    }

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
    /// After 50 the output display orders jump in blocks (100, 110, 120, 140, 160), and within each
    /// block they count up by one.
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

    #region port fields

    /// <summary>
    /// The backing field of each port above. The constructor and the DeviceType handler fill them
    /// through typeService; a port not created yet is null.
    /// </summary>
    private BoolValueObject _active;
    /// <summary>
    /// The input fields run in the same order as the input properties above, from Active to
    /// SetStartTime.
    /// </summary>
    private BoolValueObject _checkUpdates;
    private BoolValueObject _clear;
    private BoolValueObject _debug;
    private StringValueObject _clientID;
    private StringValueObject _clientSecret;
    private StringValueObject _username;
    private StringValueObject _password;
    private EnumValueObject _language;
    private EnumValueObject _deviceType;
    private StringValueObject _device;
    private BoolValueObject _getAllDevices;
    private BoolValueObject _getDevice;
    private BoolValueObject _getIdent;
    private BoolValueObject _getState;
    private BoolValueObject _getActions;
    private BoolValueObject _getPrograms;
    private BoolValueObject _getFailureDetails;
    private BoolValueObject _getFillingLevels;
    private StringValueObject _setJSONActions;
    private StringValueObject _setJSONPrograms;
    private BoolValueObject _setPower;
    private BoolValueObject _setLight;
    private EnumValueObject _setColor;
    private EnumValueObject _setMode;
    private StringValueObject _setDeviceName;
    private EnumValueObject _setProcessAction;
    private IntValueObject _setVentilationStep;
    private IntValueObject _setProgramID;
    private DoubleValueObject _setTargetTemperature1;
    private DoubleValueObject _setTargetTemperature2;
    private DoubleValueObject _setTargetTemperature3;
    private StringValueObject _setStartTime;
    /// <summary>
    /// The output fields start here and follow the output properties' order, from Error to
    /// FillingLevels.
    /// </summary>
    private BoolValueObject _error;
    private StringValueObject _errorText;
    private BoolValueObject _updateAvailable;
    private StringValueObject _deviceInfo;
    private StringValueObject _identInfo;
    private StringValueObject _stateInfo;
    private StringValueObject _availableActions;
    private StringValueObject _availablePrograms;
    private BoolValueObject _power;
    private BoolValueObject _light;
    private StringValueObject _color;
    private DoubleValueObject _programID;
    private StringValueObject _programName;
    private DoubleValueObject _statusID;
    private StringValueObject _statusName;
    private DoubleValueObject _programTypeID;
    private StringValueObject _programTypeName;
    private DoubleValueObject _programPhaseID;
    private StringValueObject _programPhaseName;
    private StringValueObject _remainingTime;
    private StringValueObject _startTime;
    private DoubleValueObject _targetTemperature1;
    private DoubleValueObject _targetTemperature2;
    private DoubleValueObject _targetTemperature3;
    private DoubleValueObject _temperature1;
    private DoubleValueObject _temperature2;
    private DoubleValueObject _temperature3;
    private BoolValueObject _signalInfo;
    private BoolValueObject _signalFailure;
    private BoolValueObject _signalDoor;
    private StringValueObject _remoteEnable;
    private StringValueObject _elapsedTime;
    private DoubleValueObject _spinningSpeed;
    private DoubleValueObject _dryingStepID;
    private StringValueObject _dryingStepName;
    private DoubleValueObject _ventilationStep;
    private DoubleValueObject _plateStep1;
    private DoubleValueObject _plateStep2;
    private DoubleValueObject _plateStep3;
    private DoubleValueObject _plateStep4;
    private DoubleValueObject _plateStep5;
    private DoubleValueObject _plateStep6;
    private StringValueObject _ecoFeedback;
    private DoubleValueObject _batteryLevel;
    private DoubleValueObject _deviceErrorNumber;
    private StringValueObject _deviceErrorMessage;
    private StringValueObject _fillingLevels;

    #endregion

    #region global private objects

    /// <summary>
    /// A per-instance identifier made once, when the object is built: a new GUID in "n" format,
    /// which is 32 hexadecimal digits without hyphens. Being readonly, it stays the same for the
    /// instance's whole life.
    /// </summary>
    private readonly string _currentCallId = Guid.NewGuid().ToString("n");
    /// <summary>
    /// Maps numeric device type keys to the short names the DeviceType enum shows. The keys are not
    /// contiguous (for example 0, 1, 2, then 7), and the constructor reads key 0 for the default. A
    /// lookup through the indexer with a key that is not listed, such as 3, throws
    /// KeyNotFoundException.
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
    /// Pairs of a key and a display value for the Language port. The constructor shows the Values
    /// as choices, and CurrentLang takes the first two characters of the matching Key. A list keeps
    /// this order and also accepts a repeated key, which a Dictionary would reject, and the same
    /// key string appears in two entries here. The first entry's value is also the port's default.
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
    /// Maps small integer codes to readable appliance names; the keys run from 0 to 3 without gaps.
    /// </summary>
    private readonly Dictionary<int, string> levelNames = new Dictionary<int, string>
    {
      { 0, "Dishwasher" },
      { 1, "Washing machine" },
      { 2, "Tumble dryer" },
      { 3, "Wash Dryer" }
    };

    /// <summary>
    /// Maps option codes to readable names; the keys run from 1 to 7, so there is no entry for 0
    /// and the indexer would throw on it.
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

    /// <summary>
    /// Both services come from the context in the constructor. typeService is static, as in 003,
    /// so every instance builds its ports through the last service fetched.
    /// </summary>
    private static ITypeService typeService;
    /// <summary>
    /// Unlike typeService, this is an instance field, so each node keeps the scheduler it was built
    /// with.
    /// </summary>
    private ISchedulerService schedulerService;

    /// <summary>
    /// The choices of the enum inputs Language, DeviceType, SetProcessAction, SetColor and SetMode,
    /// set before each port is created with them.
    /// </summary>
    private string[] languageValues;
    private string[] deviceTypeValues;
    private string[] processActionValues;
    private string[] colorValues;
    private string[] modeValues;

    /// <summary>
    /// The update check's state, one for all instances (Validate reads Miele.Shared).
    /// </summary>
    private static readonly SessionState Shared = new SessionState();

    /// <summary>
    /// The sign-in of this instance, taken from sessionsByKey or made new by the sign-in. Session,
    /// authSession and CB are the names other pieces read it by; they reach the same object.
    /// </summary>
    private AuthSession currentSession;
    private AuthSession Session { get {return this.currentSession; } }
    private AuthSession authSession { get {return this.currentSession; } }
    private AuthSession CB { get {return this.currentSession; } }


    #endregion

    /// <summary>
    /// Builds the node: it validates the context, fetches both services, then creates the
    /// configuration inputs, the request switches and the first group of outputs. Ports that are
    /// not created here stay null.
    /// </summary>
    public Miele(LogicModule.ObjectModel.INodeContext context) : 
      base(context)
    {
      // Must run first, because the very next lines call GetService on the context.
      context.ThrowIfNull("context");

      schedulerService = context.GetService<ISchedulerService>();
      // Has to be assigned before any Create call below, since every port is built through it.
      typeService = context.GetService<ITypeService>();

      // Active and CheckUpdates start as true, so a new node works and checks for updates until
      // they are turned off; Clear and Debug start as false.
      Active = typeService.CreateBool("Active", "Whether this node should perform its job, or be deactivated.", true);
      CheckUpdates = typeService.CreateBool("Active", "Whether this node should check for updates (these might break the node, which is why it is optional).", true);
      Clear = typeService.CreateBool("Active", "When set to TRUE, deletes the access and refresh tokens from the configuration.", false);
      Debug = typeService.CreateBool("Active", "When set to TRUE, outputs debug information on the logging screen.", false);

      // Each maximum length is set right after the port is made: 40 characters for the client ID
      // and secret, 100 for the username and password.
      ClientID = typeService.CreateString("Configuration", "The Client ID", string.Empty);
      ClientID.MaxLength = 40;
      ClientSecret = typeService.CreateString("Configuration", "The Client Secret", string.Empty);
      ClientSecret.MaxLength = 40;
      Username = typeService.CreateString("Configuration", "Username to authenticate with", string.Empty);
      Username.MaxLength = 100;
      Password = typeService.CreateString("Configuration", "Password to authenticate with", string.Empty);
      Password.MaxLength = 100;
      // ConvertAll keeps the list order, so the choices appear exactly as in languageOptions. This
      // array must be filled before CreateEnum on the next line uses it.
      languageValues = languageOptions.ConvertAll<string>(x => x.Value).ToArray();
      // The default is the value of the first entry in languageOptions, so a new node shows that
      // first choice.
      Language = typeService.CreateEnum("Language", "Language", languageValues, StringTable.GetString129());
      // The choices are the names from deviceTypeNames, and the default is the name under key 0.
      deviceTypeValues = deviceTypeNames.Values.ToArray();
      DeviceType = typeService.CreateEnum("Device type", "Device type", deviceTypeValues, deviceTypeNames[0]);
      // The handler is attached only after DeviceType exists, because subscribing earlier would
      // dereference a null port.
      DeviceType.ValueSet += OnDeviceTypeValueChanged;
      // Device IDs are limited to 20 characters.
      Device = typeService.CreateString("Configuration", "Device to use", string.Empty);
      Device.MaxLength = 20;

      // All request switches start as false, so the node sends no request until one of them is
      // set.
      GetAllDevices = typeService.CreateBool("Active", "Retrieves all devices that this user can do actions with.", false);
      GetDevice = typeService.CreateBool("Active", "Get details of a device (Device Type, Fabrication number, Tech type, Tech color, device name and preferred language)", false);
      GetIdent = typeService.CreateBool("Active", "Get details of a device ((Device Type, Fabrication number)", false);
      GetState = typeService.CreateBool("Active", "Returns the state of the device with the provided identifier.", false);
      GetActions = typeService.CreateBool("Active", "The received json tells the consumer which actions can be executed.", false);
      // This input has no maximum length, unlike SetDeviceName below, which is capped at 100
      // characters.
      SetJSONActions = typeService.CreateString("Configuration", "A JSON string which tells the device what actions it should perform.", string.Empty);
      SetDeviceName = typeService.CreateString("Configuration", "Update the name of a device.", string.Empty);
      SetDeviceName.MaxLength = 100;
      GetFailureDetails = typeService.CreateBool("Active", "Delivers details about potential failures.", false);
      GetFillingLevels = typeService.CreateBool("Active", "Retrieves the filling levels of the water low and optional detergent tanks", false);

      // The first group of outputs starts empty: false, an empty string, or 0 for the numeric
      // ports.
      Error = typeService.CreateBool("Active", "False in case of error. Checkout the ErrorText for more information.", false);
      ErrorText = typeService.CreateString("Configuration", "Description of the error that occurred", string.Empty);
      UpdateAvailable = typeService.CreateBool("Active", "True in case an update is available", false);
      DeviceInfo = typeService.CreateString("Configuration", "Device details (Device Type, Fabrication number, Tech type, Tech color)", string.Empty);
      IdentInfo = typeService.CreateString("Configuration", "Device details (Device Type, Fabrication number)", string.Empty);
      StateInfo = typeService.CreateString("Configuration", "A JSON with a description of the device's state.", string.Empty);
      AvailableActions = typeService.CreateString("Configuration", "A JSON tells the consumer which actions can be executed.", string.Empty);

      // StatusID and DeviceErrorNumber are numeric outputs that start at 0, and each is paired
      // with a text output that carries the matching name or message.
      StatusID = typeService.CreateDouble("Outputs", "ID of the current device's status.", 0, null);
      StatusName = typeService.CreateString("Configuration", "Name of the current device's status.", string.Empty);
      SignalFailure = typeService.CreateBool("Active", "Failure", false);
      DeviceErrorNumber = typeService.CreateDouble("Outputs", "The number of the error that occurred on the device", 0, null);
      DeviceErrorMessage = typeService.CreateString("Configuration", "The full error message that occurred on the device", string.Empty);
      FillingLevels = typeService.CreateString("Configuration", "The water storage tank level (ok, low or half) and if the device has a detergent storage tank, the detergent level (ok, low or empty).", string.Empty);
    }


    /// <summary>
    /// Resolves the language code in a fixed order: the context's language wins if it is set and
    /// non-empty, then the first two characters of the selected language's key, and otherwise "en".
    /// This property never returns null or an empty string.
    /// </summary>
    private string CurrentLang
    {
      // Checks the sources from most to least specific and returns as soon as one of them yields a
      // value.
      get
      {
        // Context is checked before Context.Lang, so a node without a context skips straight to
        // the Language port.
        if (Context != null) {
          if (!String.IsNullOrEmpty(Context.Lang)) {
            return Context.Lang;
          }
        }
        // Each check guards the next step: the port must exist, hold a value, and that value must
        // not be null before it is matched against the list.
        if (Language != null && Language.HasValue && Language.Value != null) {
          // The enum shows the display value; its key, as GetAuthCode sends it, holds the code.
          // A key shorter than two characters would make Substring throw, so such keys fall
          // through to "en". A five-character key such as "ab-CD" yields "ab".
          string languageKey = languageOptions.Find(MatchesLanguage).Key ?? String.Empty;
          if (languageKey.Length >= 2) {
            return languageKey.Substring(0, 2);
          }
        }
        // This is also reached when no entry matches: Find then returns a default pair whose Key
        // is null, and ?? turns that into an empty string that fails the length test.
        return "en";
      }
    }
  }
}
