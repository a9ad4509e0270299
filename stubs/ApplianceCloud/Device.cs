// Stand-in for an appliance behind the maker's cloud API: its state held in memory. The JSON it
// gives (ident, state, actions, programs) is built from these fields on every request, in the
// shapes the nodes read; an actions or programs PUT changes the fields.
using System.Text.Json;

namespace ApplianceCloud
{
    public class Device
    {
        /// <summary>value_raw of a temperature zone that is not in use.</summary>
        public const int Unused = -32768;

        private static readonly Dictionary<int, string> StatusNames = new()
        {
            { 1, "Off" }, { 2, "On" }, { 3, "Programmed" }, { 4, "Waiting to start" }, { 5, "In use" },
            { 6, "Pause" }, { 7, "End programmed" }, { 13, "Superfreezing" }, { 14, "Supercooling" }
        };
        private static readonly Dictionary<int, string> ProgramTypes = new() { { 0, "Normal operation mode" }, { 1, "Own programme" } };
        private static readonly Dictionary<int, string> Phases = new() { { 0, "" }, { 260, "Main wash" }, { 3073, "Heating-up" } };
        private static readonly Dictionary<int, string> DryingSteps = new() { { 0, "Extra dry" }, { 1, "Normal" }, { 2, "Slightly dry" } };
        private static readonly string[] Colors = { "white", "blue", "red", "yellow", "orange", "green", "pink", "purple", "turquoise" };

        public string Id { get; set; }
        public int Type { get; set; }
        public string TypeName { get; set; }
        public string Name { get; set; } = "";
        public Dictionary<int, string> Programs { get; set; } = new();
        public int Status { get; set; } = 1;
        public int ProgramId { get; set; }
        public int ProgramType { get; set; }
        public int ProgramPhase { get; set; }
        /// <summary>The phase a started program is in.</summary>
        public int RunningPhase { get; set; }
        public int[] RemainingTime { get; set; } = { 0, 0 };
        public int[] StartTime { get; set; } = { 0, 0 };
        public int[] ElapsedTime { get; set; } = { 0, 0 };
        /// <summary>Hundredths of a degree per zone, Unused for a zone the device lacks.</summary>
        public int[] TargetTemperature { get; set; } = { Unused, Unused, Unused };
        public int[] Temperature { get; set; } = { Unused, Unused, Unused };
        public int MinTemperature { get; set; }
        public int MaxTemperature { get; set; }
        public bool SignalInfo { get; set; }
        public bool SignalFailure { get; set; }
        public bool SignalDoor { get; set; }
        public bool FullRemoteControl { get; set; } = true;
        public bool SmartGrid { get; set; }
        /// <summary>1 on, 2 off, 0 no light.</summary>
        public int Light { get; set; }
        /// <summary>null: no ambient light.</summary>
        public string Color { get; set; }
        /// <summary>1 normal, 2 sabbath, 0 no modes.</summary>
        public int Mode { get; set; }
        public int? SpinningSpeed { get; set; }
        public int? DryingStep { get; set; }
        public int? VentilationStep { get; set; }
        public int[] PlateSteps { get; set; } = Array.Empty<int>();
        public double? BatteryLevel { get; set; }
        public double? WaterUse { get; set; }
        public double? EnergyUse { get; set; }

        public static List<Device> Samples() => new()
        {
            new Device
            {
                Id = "100000000001", Type = 24, TypeName = "Washer dryer", Name = "Laundry",
                Programs = new() { { 1, "Cottons" }, { 3, "Minimum iron" }, { 4, "Delicates" }, { 123, "Express 20" } },
                Status = 5, ProgramId = 1, ProgramPhase = 260, RunningPhase = 260,
                RemainingTime = new[] { 1, 5 }, ElapsedTime = new[] { 0, 40 },
                TargetTemperature = new[] { 4000, Unused, Unused }, MinTemperature = 20, MaxTemperature = 90,
                SpinningSpeed = 1400, DryingStep = 1, WaterUse = 12.5, EnergyUse = 0.6
            },
            new Device
            {
                Id = "100000000002", Type = 12, TypeName = "Oven", Name = "Kitchen oven",
                Programs = new() { { 13, "Fan plus" }, { 14, "Conventional heat" }, { 24, "Grill" } },
                Status = 1, RunningPhase = 3073, TargetTemperature = new[] { 18000, 16000, 6500 },
                Temperature = new[] { 2150, 2100, 2050 }, MinTemperature = 30, MaxTemperature = 250,
                SignalDoor = true, Light = 2, Mode = 1
            },
            new Device
            {
                Id = "100000000003", Type = 19, TypeName = "Refrigerator", Name = "Fridge",
                Status = 5, TargetTemperature = new[] { 400, Unused, Unused }, Temperature = new[] { 500, Unused, Unused },
                MinTemperature = 1, MaxTemperature = 9, SignalInfo = true, Light = 2, Mode = 1
            }
        };

        public object Full() => new { ident = Ident(), state = State() };

        public object Ident() => new
        {
            type = Data(Type, TypeName, "Device type"),
            deviceName = Name,
            deviceIdentLabel = new { fabNumber = Id, techType = "T" + Type }
        };

        public object State() => new
        {
            ProgramID = Data(ProgramId, Programs.GetValueOrDefault(ProgramId, ""), "Program name"),
            status = Data(Status, StatusNames.GetValueOrDefault(Status, ""), "status"),
            programType = Data(ProgramType, ProgramTypes.GetValueOrDefault(ProgramType, ""), "Program type"),
            programPhase = Data(ProgramPhase, Phases.GetValueOrDefault(ProgramPhase, ""), "Program phase"),
            remainingTime = RemainingTime,
            startTime = StartTime,
            targetTemperature = TargetTemperature.Select(Temp),
            temperature = Temperature.Select(Temp),
            signalInfo = SignalInfo,
            signalFailure = SignalFailure,
            signalDoor = SignalDoor,
            remoteEnable = new { fullRemoteControl = FullRemoteControl, smartGrid = SmartGrid },
            light = Light == 0 ? (int?)null : Light,
            colors = Color,
            modes = Mode == 0 ? (int?)null : Mode,
            elapsedTime = ElapsedTime,
            spinningSpeed = Data(SpinningSpeed, SpinningSpeed?.ToString(), "Spin speed", "rpm"),
            dryingStep = Data(DryingStep, DryingStep == null ? null : DryingSteps.GetValueOrDefault(DryingStep.Value, ""), "Drying level"),
            ventilationStep = Data(VentilationStep, VentilationStep?.ToString(), "Power Level"),
            plateStep = PlateSteps.Select(p => Data(p, p.ToString(), "Plate Step")),
            ecoFeedback = WaterUse == null && EnergyUse == null ? null : new
            {
                currentWaterConsumption = new { unit = "l", value = WaterUse },
                currentEnergyConsumption = new { unit = "kWh", value = EnergyUse },
                waterForecast = 0.5,
                energyForecast = 0.4
            },
            batteryLevel = BatteryLevel
        };

        /// <summary>What can be done now, from the state.</summary>
        public object Actions()
        {
            bool off = Status == 1;
            int[] process = Status switch
            {
                3 or 4 => new[] { 1 },
                5 => Type == 19 ? new[] { 6 } : new[] { 2, 3 },
                6 => new[] { 1, 2 },
                13 => new[] { 5 },
                14 => new[] { 7 },
                _ => Array.Empty<int>()
            };
            return new
            {
                processAction = process,
                light = Light == 0 ? Array.Empty<int>() : new[] { Light == 1 ? 2 : 1 },
                startTime = Status == 3 || Status == 4 ? new[] { new[] { 0, 0 }, new[] { 23, 59 } } : Array.Empty<int[]>(),
                ventilationStep = VentilationStep == null || off ? Array.Empty<int>() : new[] { 1, 2, 3, 4 },
                programId = off ? Array.Empty<int>() : Programs.Keys.ToArray(),
                targetTemperature = Enumerable.Range(0, 3).Where(i => !off && TargetTemperature[i] != Unused)
                    .Select(i => new { zone = i + 1, min = MinTemperature, max = MaxTemperature }),
                deviceName = true,
                powerOn = off,
                powerOff = !off,
                colors = Color == null ? Array.Empty<string>() : Colors.Where(c => c != Color).ToArray(),
                modes = Mode == 0 ? Array.Empty<int>() : new[] { Mode == 1 ? 2 : 1 }
            };
        }

        public object ProgramList() => Programs.Select(p => new { programId = p.Key, program = p.Value });

        /// <summary>Applies an actions PUT body; returns an error text for a 400, or null.</summary>
        public string ApplyActions(JsonElement body)
        {
            if (body.ValueKind != JsonValueKind.Object) return "The body must be a JSON object.";
            try
            {
                foreach (var field in body.EnumerateObject())
                {
                    var v = field.Value;
                    switch (field.Name)
                    {
                        case "powerOn": if (v.GetBoolean() && Status == 1) Status = 2; break;
                        case "powerOff": if (v.GetBoolean()) PowerOff(); break;
                        case "light": Light = v.GetInt32() is 1 or 2 ? v.GetInt32() : throw new FormatException("light is 1 or 2"); break;
                        case "colors": Color = v.GetString(); break;
                        case "modes": Mode = v.GetInt32(); break;
                        case "deviceName": Name = v.GetString(); break;
                        case "processAction": Process(v.GetInt32()); break;
                        case "ventilationStep": VentilationStep = v.GetInt32(); break;
                        case "programId": SelectProgram(v.GetInt32()); break;
                        case "targetTemperature":
                            foreach (var zone in v.EnumerateArray())
                                TargetTemperature[zone.GetProperty("zone").GetInt32() - 1] = (int)Math.Round(zone.GetProperty("value").GetDouble() * 100);
                            break;
                        case "startTime":
                            StartTime = new[] { v[0].GetInt32(), v[1].GetInt32() };
                            if (Status == 3) Status = 4;
                            break;
                        default: return "Unknown field " + field.Name;
                    }
                }
            }
            catch (Exception ex) when (ex is InvalidOperationException or FormatException or KeyNotFoundException or IndexOutOfRangeException)
            {
                return ex.Message;
            }
            return null;
        }

        /// <summary>Applies a programs PUT body ({programId, ...}); returns an error text for a 400, or null.</summary>
        public string ApplyProgram(JsonElement body)
        {
            if (body.ValueKind != JsonValueKind.Object || !body.TryGetProperty("programId", out var id)) return "programId is missing.";
            try
            {
                SelectProgram(id.GetInt32());
                foreach (var field in body.EnumerateObject())
                {
                    switch (field.Name)
                    {
                        case "programId": break;
                        case "duration": RemainingTime = new[] { field.Value[0].GetInt32(), field.Value[1].GetInt32() }; break;
                        case "temperature": TargetTemperature[0] = field.Value.GetInt32() * 100; break;
                        case "spinningSpeed": SpinningSpeed = field.Value.GetInt32(); break;
                        default: return "Unknown field " + field.Name;
                    }
                }
            }
            catch (Exception ex) when (ex is InvalidOperationException or FormatException or KeyNotFoundException or IndexOutOfRangeException)
            {
                return ex.Message;
            }
            return null;
        }

        private void PowerOff()
        {
            Status = 1;
            ProgramId = 0;
            ProgramPhase = 0;
            RemainingTime = new[] { 0, 0 };
            StartTime = new[] { 0, 0 };
            ElapsedTime = new[] { 0, 0 };
        }

        private void SelectProgram(int id)
        {
            if (!Programs.ContainsKey(id)) throw new KeyNotFoundException("Unknown program " + id);
            ProgramId = id;
            ProgramPhase = 0;
            Status = 3;
        }

        private void Process(int action)
        {
            switch (action)
            {
                case 1: Status = 5; ProgramPhase = RunningPhase; break;
                case 2: Status = 2; ProgramPhase = 0; RemainingTime = new[] { 0, 0 }; ElapsedTime = new[] { 0, 0 }; break;
                case 3: Status = 6; break;
                case 4: Status = 13; break;
                case 6: Status = 14; break;
                case 5: case 7: Status = 5; break;
                default: throw new FormatException("Unknown processAction " + action);
            }
        }

        private static object Data(int? raw, string localized, string key, string unit = null) =>
            new { value_raw = raw, value_localized = localized, key_localized = key, unit };

        private static object Temp(int raw) =>
            new { value_raw = raw, value_localized = raw == Unused ? (double?)null : raw / 100.0, unit = "Celsius" };
    }
}
