/*
 * Rebuilds the node's device-specific input and output value objects whenever the device-type
 * value changes. The handler compares DeviceType.Value against string-table entries in a fixed
 * order. One entry leads only to CreateValueObjects(true). Every other value first calls
 * CreateValueObjects(false), and if a later entry matches, assigns fresh objects from typeService
 * to the class's shared properties. Most matching branches also rebuild processActionValues, and
 * some rebuild modeValues or colorValues, from the optionNames and levelNames lookups just before
 * creating the enum that uses them. A value that matches none of the entries gets nothing beyond
 * what CreateValueObjects(false) provides.
 */
using System.Linq;
using Newtonsoft.Json;

using LogicModule.Nodes.Helpers;
using LogicModule.ObjectModel.TypeSystem;
using Strings;

namespace belberex.Logic.Miele
{
	public partial class Miele : LogicNodeBase
	{
        /// <summary>
        /// Handles value changes of DeviceType with the usual sender and event-args signature, but
        /// reads only DeviceType.Value and ignores both arguments. The conditions form one
        /// if/else-if chain, so the first entry equal to the value decides which objects are
        /// created, and no later entry is tested. Adding a branch for a value already listed in an
        /// earlier condition would have no effect until that earlier comparison is removed.
        /// </summary>
        private void OnDeviceTypeValueChanged(object sender, ValueChangedEventArgs args)
        {
            // This entry is the only one handled purely by CreateValueObjects with true. None of
            // the per-device assignments below run for it.
            if (DeviceType.Value == StringTable.GetString103())
            {
                CreateValueObjects(true);
            }
            else
            {
                // Runs for every other value, including values no branch below matches, and always
                // before the branch-specific assignments. That order means the assignments that
                // follow are the last to write the properties they name.
                CreateValueObjects(false);

                // Branch for the GetString104 entry. Its inputs are the process action, start
                // time, power, the program list request and the program upload string. Its outputs
                // cover power, available programs, program, type and phase, timing, signal, remote
                // state, spinning speed and eco feedback.
                if (DeviceType.Value == StringTable.GetString104())
                {
                    processActionValues = null;
                    // Keeps every option whose key is not 2, in optionNames' enumeration order,
                    // and copies the values into a new array with ToArray, so the enum below is
                    // built from a snapshot. For example, keys 1, 2 and 3 would leave the values
                    // for keys 1 and 3.
                    processActionValues = optionNames.Where(e => e.Key != 2).Select(e => e.Value).ToArray();

                    // The first two arguments are the same string-table entry. The default is read
                    // as optionNames[1]. Because the filter only dropped key 2, that value is also
                    // one of the enum's choices.
                    SetProcessAction = typeService.CreateEnum(StringTable.GetString296(), StringTable.GetString296(), processActionValues, optionNames[1]);
                    // SetStartTime takes its default from GetString298, while most string objects
                    // in this file default to GetString25.
                    SetStartTime = typeService.CreateString(StringTable.GetString266(), StringTable.GetString297(), StringTable.GetString298());
                    // Caps the typed start time at five characters. The same cap is set in each of
                    // the four branches that create SetStartTime: GetString104, 105, 106 and 118.
                    SetStartTime.MaxLength = 5;

                    // In this branch, SetPower, GetPrograms and SetJSONPrograms take their second
                    // argument from entries 299 to 301. The GetString105 and GetString106 branches
                    // use 317 to 319 for the same properties, so these objects differ between
                    // device types.
                    SetPower = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString299(), false);
                    GetPrograms = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString300(), false);
                    SetJSONPrograms = typeService.CreateString(StringTable.GetString266(), StringTable.GetString301(), StringTable.GetString25());

                    // Outputs start here. Each output property is created with the same arguments
                    // in every branch, for example Power always with 261, 302 and false, so a
                    // given output object looks the same whichever device type created it.
                    Power = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString302(), false);
                    AvailablePrograms = typeService.CreateString(StringTable.GetString266(), StringTable.GetString303(), StringTable.GetString25());
                    // The first argument is the same entry for each kind of object throughout the
                    // file: 261 for bools, 266 for strings and 289 for doubles. Doubles start at 0
                    // and take null as their fourth argument.
                    ProgramID = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString304(), 0, null);
                    ProgramName = typeService.CreateString(StringTable.GetString266(), StringTable.GetString305(), StringTable.GetString25());
                    ProgramTypeID = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString306(), 0, null);
                    ProgramTypeName = typeService.CreateString(StringTable.GetString266(), StringTable.GetString307(), StringTable.GetString25());
                    ProgramPhaseID = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString308(), 0, null);
                    ProgramPhaseName = typeService.CreateString(StringTable.GetString266(), StringTable.GetString309(), StringTable.GetString25());
                    // RemainingTime, StartTime and ElapsedTime are string objects, while IDs,
                    // speeds and temperatures are doubles.
                    RemainingTime = typeService.CreateString(StringTable.GetString266(), StringTable.GetString310(), StringTable.GetString25());
                    StartTime = typeService.CreateString(StringTable.GetString266(), StringTable.GetString311(), StringTable.GetString25());
                    SignalInfo = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString312(), false);
                    RemoteEnable = typeService.CreateString(StringTable.GetString266(), StringTable.GetString313(), StringTable.GetString25());
                    ElapsedTime = typeService.CreateString(StringTable.GetString266(), StringTable.GetString314(), StringTable.GetString25());
                    // SpinningSpeed is created only here and in the GetString118 branch.
                    SpinningSpeed = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString315(), 0, null);
                    EcoFeedback = typeService.CreateString(StringTable.GetString266(), StringTable.GetString316(), StringTable.GetString25());
                }
                else if (DeviceType.Value == StringTable.GetString105())
                {
                    processActionValues = null;
                    // Uses the same key-2 exclusion and snapshot as the GetString104 branch. The
                    // resulting choice list is identical for the 104, 105, 106, GetString107 group
                    // and 118 branches, and all of them default to key 1.
                    processActionValues = optionNames.Where(e => e.Key != 2).Select(e => e.Value).ToArray();

                    SetProcessAction = typeService.CreateEnum(StringTable.GetString296(), StringTable.GetString296(), processActionValues, optionNames[1]);
                    SetStartTime = typeService.CreateString(StringTable.GetString266(), StringTable.GetString297(), StringTable.GetString298());
                    SetStartTime.MaxLength = 5;

                    // SetPower, GetPrograms and SetJSONPrograms use entries 317 to 319 here. The
                    // 106 branch shares all three, and several later branches reuse 317 for
                    // SetPower and 318 for GetPrograms.
                    SetPower = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString317(), false);
                    GetPrograms = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString318(), false);
                    SetJSONPrograms = typeService.CreateString(StringTable.GetString266(), StringTable.GetString319(), StringTable.GetString25());

                    Power = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString302(), false);
                    AvailablePrograms = typeService.CreateString(StringTable.GetString266(), StringTable.GetString303(), StringTable.GetString25());
                    ProgramID = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString304(), 0, null);
                    ProgramName = typeService.CreateString(StringTable.GetString266(), StringTable.GetString305(), StringTable.GetString25());
                    ProgramTypeID = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString306(), 0, null);
                    ProgramTypeName = typeService.CreateString(StringTable.GetString266(), StringTable.GetString307(), StringTable.GetString25());
                    ProgramPhaseID = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString308(), 0, null);
                    ProgramPhaseName = typeService.CreateString(StringTable.GetString266(), StringTable.GetString309(), StringTable.GetString25());
                    RemainingTime = typeService.CreateString(StringTable.GetString266(), StringTable.GetString310(), StringTable.GetString25());
                    StartTime = typeService.CreateString(StringTable.GetString266(), StringTable.GetString311(), StringTable.GetString25());
                    SignalInfo = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString312(), false);
                    RemoteEnable = typeService.CreateString(StringTable.GetString266(), StringTable.GetString313(), StringTable.GetString25());
                    ElapsedTime = typeService.CreateString(StringTable.GetString266(), StringTable.GetString314(), StringTable.GetString25());

                    // The drying-step ID and name outputs appear only here and in the GetString118
                    // branch. This branch has no SpinningSpeed.
                    DryingStepID = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString320(), 0, null);
                    DryingStepName = typeService.CreateString(StringTable.GetString266(), StringTable.GetString321(), StringTable.GetString25());
                    EcoFeedback = typeService.CreateString(StringTable.GetString266(), StringTable.GetString316(), StringTable.GetString25());
                }
                else if (DeviceType.Value == StringTable.GetString106())
                {
                    processActionValues = null;
                    // The GetString106 branch creates the same inputs as the 105 branch. Its
                    // outputs match that branch minus the drying-step pair, and it differs from
                    // the 104 branch by lacking SpinningSpeed and using entries 317 to 319.
                    processActionValues = optionNames.Where(e => e.Key != 2).Select(e => e.Value).ToArray();

                    SetProcessAction = typeService.CreateEnum(StringTable.GetString296(), StringTable.GetString296(), processActionValues, optionNames[1]);
                    SetStartTime = typeService.CreateString(StringTable.GetString266(), StringTable.GetString297(), StringTable.GetString298());
                    SetStartTime.MaxLength = 5;

                    SetPower = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString317(), false);
                    GetPrograms = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString318(), false);
                    SetJSONPrograms = typeService.CreateString(StringTable.GetString266(), StringTable.GetString319(), StringTable.GetString25());

                    Power = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString302(), false);
                    AvailablePrograms = typeService.CreateString(StringTable.GetString266(), StringTable.GetString303(), StringTable.GetString25());
                    ProgramID = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString304(), 0, null);
                    ProgramName = typeService.CreateString(StringTable.GetString266(), StringTable.GetString305(), StringTable.GetString25());
                    ProgramTypeID = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString306(), 0, null);
                    ProgramTypeName = typeService.CreateString(StringTable.GetString266(), StringTable.GetString307(), StringTable.GetString25());
                    ProgramPhaseID = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString308(), 0, null);
                    ProgramPhaseName = typeService.CreateString(StringTable.GetString266(), StringTable.GetString309(), StringTable.GetString25());
                    RemainingTime = typeService.CreateString(StringTable.GetString266(), StringTable.GetString310(), StringTable.GetString25());
                    StartTime = typeService.CreateString(StringTable.GetString266(), StringTable.GetString311(), StringTable.GetString25());
                    SignalInfo = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString312(), false);
                    RemoteEnable = typeService.CreateString(StringTable.GetString266(), StringTable.GetString313(), StringTable.GetString25());
                    ElapsedTime = typeService.CreateString(StringTable.GetString266(), StringTable.GetString314(), StringTable.GetString25());
                    EcoFeedback = typeService.CreateString(StringTable.GetString266(), StringTable.GetString316(), StringTable.GetString25());
                }
                else if ((DeviceType.Value == StringTable.GetString107()) || (DeviceType.Value == StringTable.GetString108()) ||
                          (DeviceType.Value == StringTable.GetString110()) || (DeviceType.Value == StringTable.GetString111()) ||
                          (DeviceType.Value == StringTable.GetString121()) || (DeviceType.Value == StringTable.GetString125()))
                {
                    processActionValues = null;
                    processActionValues = optionNames.Where(e => e.Key != 2).Select(e => e.Value).ToArray();

                    // This group creates SetLight but no SetStartTime. Its outputs add three
                    // target temperatures, three measured temperatures, SignalDoor and Light, and
                    // it creates no EcoFeedback.
                    SetProcessAction = typeService.CreateEnum(StringTable.GetString296(), StringTable.GetString296(), processActionValues, optionNames[1]);
                    SetLight = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString322(), false);
                    SetPower = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString317(), false);
                    GetPrograms = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString318(), false);
                    SetJSONPrograms = typeService.CreateString(StringTable.GetString266(), StringTable.GetString319(), StringTable.GetString25());

                    Power = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString302(), false);
                    AvailablePrograms = typeService.CreateString(StringTable.GetString266(), StringTable.GetString303(), StringTable.GetString25());
                    ProgramID = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString304(), 0, null);
                    ProgramName = typeService.CreateString(StringTable.GetString266(), StringTable.GetString305(), StringTable.GetString25());
                    ProgramTypeID = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString306(), 0, null);
                    ProgramTypeName = typeService.CreateString(StringTable.GetString266(), StringTable.GetString307(), StringTable.GetString25());
                    ProgramPhaseID = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString308(), 0, null);
                    ProgramPhaseName = typeService.CreateString(StringTable.GetString266(), StringTable.GetString309(), StringTable.GetString25());
                    RemainingTime = typeService.CreateString(StringTable.GetString266(), StringTable.GetString310(), StringTable.GetString25());
                    StartTime = typeService.CreateString(StringTable.GetString266(), StringTable.GetString311(), StringTable.GetString25());

                    // Temperatures come in fixed trios numbered 1 to 3, each a double starting at
                    // 0. Every branch that creates temperatures creates the full trio of targets
                    // and the full trio of readings.
                    TargetTemperature1 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString323(), 0, null);
                    TargetTemperature2 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString324(), 0, null);
                    TargetTemperature3 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString325(), 0, null);
                    Temperature1 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString326(), 0, null);
                    Temperature2 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString327(), 0, null);
                    Temperature3 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString328(), 0, null);

                    SignalInfo = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString312(), false);
                    // SignalDoor sits beside SignalInfo here. The GetString117 branch has
                    // SignalDoor without SignalInfo, and the 127 branch the reverse.
                    SignalDoor = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString329(), false);
                    RemoteEnable = typeService.CreateString(StringTable.GetString266(), StringTable.GetString313(), StringTable.GetString25());
                    Light = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString330(), false);
                    ElapsedTime = typeService.CreateString(StringTable.GetString266(), StringTable.GetString314(), StringTable.GetString25());
                }
                else if ((DeviceType.Value == StringTable.GetString109()) || (DeviceType.Value == StringTable.GetString120()))
                {
                    processActionValues = null;
                    // No option is filtered out, so every value of optionNames becomes a choice.
                    // With keys 1, 2 and 3, the list would hold all three values. The default
                    // below is again key 1.
                    processActionValues = optionNames.Select(e => e.Value).ToArray();

                    SetProcessAction = typeService.CreateEnum(StringTable.GetString296(), StringTable.GetString296(), processActionValues, optionNames[1]);

                    // This branch creates no Power or other state outputs, only the six plate-step
                    // doubles. The GetString128 branch creates the same six, plus VentilationStep.
                    PlateStep1 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString331(), 0, null);
                    PlateStep2 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString332(), 0, null);
                    PlateStep3 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString333(), 0, null);
                    PlateStep4 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString334(), 0, null);
                    PlateStep5 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString335(), 0, null);
                    PlateStep6 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString336(), 0, null);
                }
                else if (DeviceType.Value == StringTable.GetString112())
                {
                    processActionValues = null;
                    // The GetString112 branch uses the full option list, as in the 109/120 branch,
                    // and adds light and power inputs.
                    processActionValues = optionNames.Select(e => e.Value).ToArray();

                    SetProcessAction = typeService.CreateEnum(StringTable.GetString296(), StringTable.GetString296(), processActionValues, optionNames[1]);
                    SetLight = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString322(), false);
                    SetPower = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString317(), false);

                    // The program outputs here omit AvailablePrograms and the timing strings. No
                    // GetPrograms or SetJSONPrograms input is created either.
                    Power = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString302(), false);
                    ProgramID = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString304(), 0, null);
                    ProgramName = typeService.CreateString(StringTable.GetString266(), StringTable.GetString305(), StringTable.GetString25());
                    ProgramTypeID = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString306(), 0, null);
                    ProgramTypeName = typeService.CreateString(StringTable.GetString266(), StringTable.GetString307(), StringTable.GetString25());
                    ProgramPhaseID = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString308(), 0, null);
                    ProgramPhaseName = typeService.CreateString(StringTable.GetString266(), StringTable.GetString309(), StringTable.GetString25());

                    SignalInfo = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString312(), false);
                    RemoteEnable = typeService.CreateString(StringTable.GetString266(), StringTable.GetString313(), StringTable.GetString25());
                    Light = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString330(), false);
                }
                else if (DeviceType.Value == StringTable.GetString113())
                {
                    processActionValues = null;
                    // Drops only the option with key 4, so key 2 survives, unlike the branches
                    // that exclude key 2. With keys 1 to 5, the list would hold keys 1, 2, 3 and
                    // 5.
                    processActionValues = optionNames.Where(e => e.Key != 4).Select(e => e.Value).ToArray();

                    // The default optionNames[2] is one of the kept choices, because this filter
                    // removes key 4, not key 2.
                    SetProcessAction = typeService.CreateEnum(StringTable.GetString296(), StringTable.GetString296(), processActionValues, optionNames[2]);
                    SetLight = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString322(), false);

                    // SetVentilationStep is the only int object in this file. The explicit casts
                    // to NumericValueObject<int> expose MinValue and MaxValue, which limit the
                    // step to 1 through 4. If CreateInt returned an object of another type, the
                    // cast would throw InvalidCastException, and the handler would stop before
                    // this branch's remaining objects are created.
                    SetVentilationStep = typeService.CreateInt(StringTable.GetString337(), StringTable.GetString338(), 0, null);
                    ((NumericValueObject<int>)SetVentilationStep).MinValue = 1;
                    ((NumericValueObject<int>)SetVentilationStep).MaxValue = 4;

                    // SetPower uses entry 317 here, as in most branches that create it.
                    SetPower = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString317(), false);

                    // A fresh nine-entry array of string-table values becomes the color choice
                    // list. Its first entry, GetString339, is also passed below as the default, so
                    // the default is one of the choices.
                    colorValues = new[] { StringTable.GetString339(), StringTable.GetString340(), StringTable.GetString341(), StringTable.GetString342(), StringTable.GetString343(), StringTable.GetString344(), StringTable.GetString345(), StringTable.GetString346(), StringTable.GetString347() };
                    SetColor = typeService.CreateEnum(StringTable.GetString348(), StringTable.GetString348(), colorValues, StringTable.GetString339());

                    Power = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString302(), false);
                    // Color is a plain string output, while SetColor is an enum input. They are
                    // separate objects with different first arguments, 266 versus 348. Both appear
                    // only in this branch.
                    Color = typeService.CreateString(StringTable.GetString266(), StringTable.GetString349(), StringTable.GetString25());

                    SignalInfo = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString312(), false);
                    RemoteEnable = typeService.CreateString(StringTable.GetString266(), StringTable.GetString313(), StringTable.GetString25());
                    Light = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString330(), false);

                    // VentilationStep is a double output, whereas the matching SetVentilationStep
                    // input is an int bounded to 1..4.
                    VentilationStep = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString350(), 0, null);
                }
                else if (DeviceType.Value == StringTable.GetString128())
                {
                    // The GetString128 branch assigns neither processActionValues nor
                    // SetProcessAction. It creates only the six plate steps and VentilationStep,
                    // and no Power output.
                    PlateStep1 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString331(), 0, null);
                    PlateStep2 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString332(), 0, null);
                    PlateStep3 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString333(), 0, null);
                    PlateStep4 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString334(), 0, null);
                    PlateStep5 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString335(), 0, null);
                    PlateStep6 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString336(), 0, null);

                    VentilationStep = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString350(), 0, null);
                }
                else if (DeviceType.Value == StringTable.GetString114())
                {
                    processActionValues = null;
                    // Only the options with keys 6 and 7 are kept, so the default optionNames[6]
                    // below is one of them.
                    processActionValues = optionNames.Where(e => e.Key > 5).Select(e => e.Value).ToArray();

                    SetProcessAction = typeService.CreateEnum(StringTable.GetString296(), StringTable.GetString296(), processActionValues, optionNames[6]);

                    // The set-target inputs use entries 351 to 353, separate from the 323 to 325
                    // used by the TargetTemperature outputs. Each temperature therefore has both
                    // an input object and an output object.
                    SetTargetTemperature1 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString351(), 0, null);
                    SetTargetTemperature2 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString352(), 0, null);
                    SetTargetTemperature3 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString353(), 0, null);

                    // modeValues is rebuilt from every levelNames value with no filter, and the
                    // default is levelNames[0]. The 115 and 127 branches do the same; the 116
                    // branch passes a string-table entry as its default instead.
                    modeValues = levelNames.Select(e => e.Value).ToArray();
                    SetMode = typeService.CreateEnum(StringTable.GetString354(), StringTable.GetString354(), modeValues, levelNames[0]);

                    // No SetPower or SetLight input is created for this entry, though Power and
                    // Light outputs are.
                    Power = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString302(), false);
                    TargetTemperature1 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString323(), 0, null);
                    TargetTemperature2 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString324(), 0, null);
                    TargetTemperature3 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString325(), 0, null);
                    Temperature1 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString326(), 0, null);
                    Temperature2 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString327(), 0, null);
                    Temperature3 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString328(), 0, null);

                    SignalInfo = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString312(), false);
                    SignalDoor = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString329(), false);
                    RemoteEnable = typeService.CreateString(StringTable.GetString266(), StringTable.GetString313(), StringTable.GetString25());
                    Light = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString330(), false);
                }
                else if (DeviceType.Value == StringTable.GetString115())
                {
                    processActionValues = null;
                    // Keeps keys below 5. With keys 1 to 6, the list would hold keys 1 to 4. The
                    // default optionNames[4] is the largest key this filter can keep, so it is
                    // among the choices.
                    processActionValues = optionNames.Where(e => e.Key < 5).Select(e => e.Value).ToArray();

                    SetProcessAction = typeService.CreateEnum(StringTable.GetString296(), StringTable.GetString296(), processActionValues, optionNames[4]);

                    SetTargetTemperature1 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString351(), 0, null);
                    SetTargetTemperature2 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString352(), 0, null);
                    SetTargetTemperature3 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString353(), 0, null);

                    modeValues = levelNames.Select(e => e.Value).ToArray();
                    SetMode = typeService.CreateEnum(StringTable.GetString354(), StringTable.GetString354(), modeValues, levelNames[0]);

                    Power = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString302(), false);
                    TargetTemperature1 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString323(), 0, null);
                    TargetTemperature2 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString324(), 0, null);
                    TargetTemperature3 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString325(), 0, null);
                    Temperature1 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString326(), 0, null);
                    Temperature2 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString327(), 0, null);
                    Temperature3 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString328(), 0, null);

                    SignalInfo = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString312(), false);
                    SignalDoor = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString329(), false);
                    RemoteEnable = typeService.CreateString(StringTable.GetString266(), StringTable.GetString313(), StringTable.GetString25());
                    Light = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString330(), false);
                }
                else if (DeviceType.Value == StringTable.GetString116())
                {
                    processActionValues = null;
                    // Only the options with keys 4 to 7 are kept.
                    processActionValues = optionNames.Where(e => e.Key >= 4).Select(e => e.Value).ToArray();

                    // The default optionNames[6] passes the key >= 4 filter, so it is among the
                    // choices.
                    SetProcessAction = typeService.CreateEnum(StringTable.GetString296(), StringTable.GetString296(), processActionValues, optionNames[6]);

                    SetTargetTemperature1 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString351(), 0, null);
                    SetTargetTemperature2 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString352(), 0, null);
                    SetTargetTemperature3 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString353(), 0, null);

                    modeValues = levelNames.Select(e => e.Value).ToArray();
                    // Unlike the other SetMode objects, this one takes its default from
                    // GetString249 rather than from levelNames[0].
                    SetMode = typeService.CreateEnum(StringTable.GetString354(), StringTable.GetString354(), modeValues, StringTable.GetString249());

                    Power = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString302(), false);
                    TargetTemperature1 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString323(), 0, null);
                    TargetTemperature2 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString324(), 0, null);
                    TargetTemperature3 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString325(), 0, null);
                    Temperature1 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString326(), 0, null);
                    Temperature2 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString327(), 0, null);
                    Temperature3 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString328(), 0, null);

                    SignalInfo = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString312(), false);
                    SignalDoor = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString329(), false);
                    RemoteEnable = typeService.CreateString(StringTable.GetString266(), StringTable.GetString313(), StringTable.GetString25());
                    Light = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString330(), false);
                }
                else if (DeviceType.Value == StringTable.GetString117())
                {
                    processActionValues = null;
                    // The GetString117 branch uses the full option list with default key 1.
                    // SetProcessAction is its only input.
                    processActionValues = optionNames.Select(e => e.Value).ToArray();

                    SetProcessAction = typeService.CreateEnum(StringTable.GetString296(), StringTable.GetString296(), processActionValues, optionNames[1]);

                    Power = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString302(), false);
                    ProgramID = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString304(), 0, null);
                    ProgramName = typeService.CreateString(StringTable.GetString266(), StringTable.GetString305(), StringTable.GetString25());
                    ProgramTypeID = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString306(), 0, null);
                    ProgramTypeName = typeService.CreateString(StringTable.GetString266(), StringTable.GetString307(), StringTable.GetString25());

                    // SignalDoor is created here without SignalInfo. BatteryLevel below exists in
                    // no other branch.
                    SignalDoor = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString329(), false);
                    RemoteEnable = typeService.CreateString(StringTable.GetString266(), StringTable.GetString313(), StringTable.GetString25());

                    BatteryLevel = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString355(), 0, null);
                }
                else if (DeviceType.Value == StringTable.GetString118())
                {
                    processActionValues = null;
                    // The GetString118 branch combines the program and spinning outputs of the 104
                    // branch with the drying-step pair of the 105 branch. It creates no SetPower,
                    // GetPrograms or SetJSONPrograms input and no AvailablePrograms output.
                    processActionValues = optionNames.Where(e => e.Key != 2).Select(e => e.Value).ToArray();

                    SetProcessAction = typeService.CreateEnum(StringTable.GetString296(), StringTable.GetString296(), processActionValues, optionNames[1]);
                    SetStartTime = typeService.CreateString(StringTable.GetString266(), StringTable.GetString297(), StringTable.GetString298());
                    SetStartTime.MaxLength = 5;

                    Power = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString302(), false);
                    ProgramID = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString304(), 0, null);
                    ProgramName = typeService.CreateString(StringTable.GetString266(), StringTable.GetString305(), StringTable.GetString25());
                    ProgramTypeID = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString306(), 0, null);
                    ProgramTypeName = typeService.CreateString(StringTable.GetString266(), StringTable.GetString307(), StringTable.GetString25());
                    ProgramPhaseID = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString308(), 0, null);
                    ProgramPhaseName = typeService.CreateString(StringTable.GetString266(), StringTable.GetString309(), StringTable.GetString25());
                    RemainingTime = typeService.CreateString(StringTable.GetString266(), StringTable.GetString310(), StringTable.GetString25());
                    StartTime = typeService.CreateString(StringTable.GetString266(), StringTable.GetString311(), StringTable.GetString25());
                    SignalInfo = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString312(), false);
                    RemoteEnable = typeService.CreateString(StringTable.GetString266(), StringTable.GetString313(), StringTable.GetString25());
                    ElapsedTime = typeService.CreateString(StringTable.GetString266(), StringTable.GetString314(), StringTable.GetString25());
                    SpinningSpeed = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString315(), 0, null);

                    DryingStepID = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString320(), 0, null);
                    DryingStepName = typeService.CreateString(StringTable.GetString266(), StringTable.GetString321(), StringTable.GetString25());
                    EcoFeedback = typeService.CreateString(StringTable.GetString266(), StringTable.GetString316(), StringTable.GetString25());
                }
                else if (DeviceType.Value == StringTable.GetString119())
                {
                    processActionValues = null;
                    // The GetString119 branch creates the smallest set of objects in the chain:
                    // the process action from the full option list, SetPower, Power and
                    // SignalInfo.
                    processActionValues = optionNames.Select(e => e.Value).ToArray();

                    SetProcessAction = typeService.CreateEnum(StringTable.GetString296(), StringTable.GetString296(), processActionValues, optionNames[1]);
                    // SetPower takes entry 299 here, the same second argument as in the
                    // GetString104 branch rather than the 317 used elsewhere.
                    SetPower = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString299(), false);

                    Power = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString302(), false);

                    SignalInfo = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString312(), false);
                }
                else if ((DeviceType.Value == StringTable.GetString356()) || (DeviceType.Value == StringTable.GetString123()) ||
                         (DeviceType.Value == StringTable.GetString124()))
                {
                    processActionValues = null;
                    // The three entries of this condition share temperature and light objects but
                    // get no program outputs. Their choice list keeps every option, with default
                    // key 1.
                    processActionValues = optionNames.Select(e => e.Value).ToArray();

                    SetProcessAction = typeService.CreateEnum(StringTable.GetString296(), StringTable.GetString296(), processActionValues, optionNames[1]);
                    SetTargetTemperature1 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString351(), 0, null);
                    SetTargetTemperature2 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString352(), 0, null);
                    SetTargetTemperature3 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString353(), 0, null);
                    // SetLight takes entry 322 here, as in every branch that creates it except
                    // GetString127.
                    SetLight = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString322(), false);

                    Power = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString302(), false);
                    TargetTemperature1 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString323(), 0, null);
                    TargetTemperature2 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString324(), 0, null);
                    TargetTemperature3 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString325(), 0, null);
                    Temperature1 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString326(), 0, null);
                    Temperature2 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString327(), 0, null);
                    Temperature3 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString328(), 0, null);

                    SignalInfo = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString312(), false);
                    SignalDoor = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString329(), false);
                    RemoteEnable = typeService.CreateString(StringTable.GetString266(), StringTable.GetString313(), StringTable.GetString25());
                    Light = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString330(), false);
                }
                else if (DeviceType.Value == StringTable.GetString126())
                {
                    processActionValues = null;
                    // Only the options with keys 1 and 2 are kept, and the default is read by
                    // key 1 from the full optionNames.
                    processActionValues = optionNames.Where(e => e.Key <= 2).Select(e => e.Value).ToArray();

                    SetProcessAction = typeService.CreateEnum(StringTable.GetString296(), StringTable.GetString296(), processActionValues, optionNames[1]);
                    // The GetString126 branch has program, timing and temperature outputs
                    // together, plus SignalDoor, but creates no Light output or SetLight input.
                    SetPower = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString317(), false);

                    Power = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString302(), false);
                    ProgramID = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString304(), 0, null);
                    ProgramName = typeService.CreateString(StringTable.GetString266(), StringTable.GetString305(), StringTable.GetString25());
                    ProgramTypeID = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString306(), 0, null);
                    ProgramTypeName = typeService.CreateString(StringTable.GetString266(), StringTable.GetString307(), StringTable.GetString25());
                    ProgramPhaseID = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString308(), 0, null);
                    ProgramPhaseName = typeService.CreateString(StringTable.GetString266(), StringTable.GetString309(), StringTable.GetString25());
                    RemainingTime = typeService.CreateString(StringTable.GetString266(), StringTable.GetString310(), StringTable.GetString25());
                    StartTime = typeService.CreateString(StringTable.GetString266(), StringTable.GetString311(), StringTable.GetString25());

                    TargetTemperature1 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString323(), 0, null);
                    TargetTemperature2 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString324(), 0, null);
                    TargetTemperature3 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString325(), 0, null);
                    Temperature1 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString326(), 0, null);
                    Temperature2 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString327(), 0, null);
                    Temperature3 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString328(), 0, null);

                    SignalInfo = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString312(), false);
                    SignalDoor = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString329(), false);
                    RemoteEnable = typeService.CreateString(StringTable.GetString266(), StringTable.GetString313(), StringTable.GetString25());
                    // ElapsedTime is created in this branch, but EcoFeedback and AvailablePrograms
                    // are not.
                    ElapsedTime = typeService.CreateString(StringTable.GetString266(), StringTable.GetString314(), StringTable.GetString25());
                }
                else if (DeviceType.Value == StringTable.GetString127())
                {
                    processActionValues = null;
                    // Only the options with keys 4 and 5 are kept, and the default is read by
                    // key 4 from the full optionNames.
                    processActionValues = optionNames.Where(e => e.Key == 4 || e.Key == 5).Select(e => e.Value).ToArray();

                    SetProcessAction = typeService.CreateEnum(StringTable.GetString296(), StringTable.GetString296(), processActionValues, optionNames[4]);
                    // SetLight takes entry 357 as its second argument, instead of the 322 used by
                    // every other SetLight in this file.
                    SetLight = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString357(), false);

                    SetTargetTemperature1 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString351(), 0, null);
                    SetTargetTemperature2 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString352(), 0, null);
                    SetTargetTemperature3 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString353(), 0, null);

                    modeValues = levelNames.Select(e => e.Value).ToArray();
                    // Mode input with the levelNames[0] default, as in the 114 and 115 branches.
                    SetMode = typeService.CreateEnum(StringTable.GetString354(), StringTable.GetString354(), modeValues, levelNames[0]);

                    Power = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString302(), false);
                    TargetTemperature1 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString323(), 0, null);
                    TargetTemperature2 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString324(), 0, null);
                    TargetTemperature3 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString325(), 0, null);
                    Temperature1 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString326(), 0, null);
                    Temperature2 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString327(), 0, null);
                    Temperature3 = typeService.CreateDouble(StringTable.GetString289(), StringTable.GetString328(), 0, null);

                    SignalInfo = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString312(), false);
                    RemoteEnable = typeService.CreateString(StringTable.GetString266(), StringTable.GetString313(), StringTable.GetString25());
                    // Light is the last object of the chain. For this entry no SignalDoor is
                    // created, unlike the other branches that create temperatures.
                    Light = typeService.CreateBool(StringTable.GetString261(), StringTable.GetString330(), false);
                }
            }
        }
    }
}
