/*
 * Implements a logic node that signs in to a cloud appliance API with an authorization-code flow,
 * then reads device, ident, state, action and program data for one device ID and sends action
 * commands to it. The constructor creates the fixed ports. EventHandler_EnableDisable_Ports
 * rebuilds the optional ports whenever DeviceType changes, so those properties may be null at any
 * time. Execute checks the triggers and credentials, then starts ExecuteNow, which renews the
 * bearer token through Get_Code and Get_Auth when needed and runs at most one Get_ or Set_ method,
 * chosen by the first trigger that was set. All HTTP traffic goes through HttpRequestWrapper,
 * which runs a curl process on Unix-like systems and uses HttpWebRequest elsewhere, and the static
 * Lang, Code, Auth and Expires fields hold the session for every instance in the process.
 */
using System;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.IO;
using System.Linq;
using System.Text;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Threading;
using Newtonsoft.Json;

using LogicModule.ObjectModel;
using LogicModule.Nodes.Helpers;
using LogicModule.ObjectModel.TypeSystem;

namespace belberex.Logic.Node1
{
    /// <summary>
    /// Ports are the properties marked Input or Output. Many of them are not created by the
    /// constructor and only come into being once DeviceType is set. Every use outside the
    /// constructor must therefore allow for null, and Execute, ExecuteNow and the Clear branch all
    /// test each optional port before touching it.
    /// </summary>
    public class Miele : LogicNodeBase 
    {
        #region Miele Variables
        /// <summary>
        /// URL parts are joined by plain concatenation: protocol, then host, then the path
        /// constant. Per-device calls then add "/", the device ID and a suffix such as "/state" or
        /// "/actions". The HTTP wrappers write their user-agent string out literally and do not
        /// read useragent, useragentversion or useragentcomment.
        /// </summary>
        private static class Vars
        {
            public const bool toggleError = false;
            public const string protocol = "https://";
            public const string host = "api.mcs3.miele.com";
            public const string auth_url = "/oauth/auth";
            public const string token_url = "/thirdparty/token/";
            public const string device_url = "/v1/devices";
            public const string test_url = "";
            public const string useragent = "X1";
            public const string useragentversion = "1.0";
            public const string useragentcomment = "Logic node for L1 and X1 by https://www.nodeauthor.example";
        }

        /// <summary>
        /// Display names for hood colours. The port handler builds its own literal array with the
        /// same nine names for the Set_Color enum, and Set_Color lowercases each name before
        /// sending it.
        /// </summary>
        private static class Colors
        {
            public const String white = "White";
            public const String blue = "Blue";
            public const String red = "Red";
            public const String yellow = "Yellow";
            public const String orange = "Orange";
            public const String green = "Green";
            public const String pink = "Pink";
            public const String purple = "Purple";
            public const String turquoise = "Turquoise";
        }

        /// <summary>
        /// Lower-cased OS description, computed once per process. HttpRequestWrapper and Startup
        /// both test it for "unix" or "linux" to pick the curl path. When the description contains
        /// neither word, requests go through HttpWebRequest instead.
        /// </summary>
        private static string CurrentEnvironment = System.Environment.OSVersion.ToString().ToLower();

        /// <summary>
        /// When false, Execute returns at once, before the Clear handling and before any request.
        /// </summary>
        [Input(DisplayOrder = 1, IsRequired = false, IsInput = false, IsDefaultShown = false)]
        public BoolValueObject Active { get; private set; }

        /// <summary>
        /// A true value that was set makes Execute reset the outputs to empty, zero or false and
        /// return without calling the API. Outputs whose port is currently null are skipped.
        /// </summary>
        [Input(DisplayOrder = 2, IsRequired = false, IsInput = false, IsDefaultShown = false)]
        public BoolValueObject Clear { get; private set; }

        /// <summary>
        /// Switches Log between two modes: appending timestamped detail lines to ErrorText, or
        /// replacing ErrorText with one short message.
        /// </summary>
        [Input(DisplayOrder = 3, IsRequired = false, IsInput = false, IsDefaultShown = false)]
        public BoolValueObject Debug { get; private set; }


        /// <summary>
        /// Sent as client_id in both the authorization form and the token form. Validate and
        /// Execute both require it to have a value, and the constructor caps it at 40 characters.
        /// </summary>
        [Input(DisplayOrder = 4, IsRequired = false, IsInput = false)]
        public StringValueObject ClientID { get; private set; }

        /// <summary>
        /// Sent only in the token form of Get_Auth, never in the authorization step.
        /// </summary>
        [Input(DisplayOrder = 5, IsRequired = false, IsInput = false)]
        public StringValueObject ClientSecret { get; private set; }

        /// <summary>
        /// Sent as the email field of the authorization form in Get_Code.
        /// </summary>
        [Input(DisplayOrder = 6, IsRequired = false, IsInput = false)]
        public StringValueObject Username { get; private set; }

        [Input(DisplayOrder = 7, IsRequired = false, IsInput = false)]
        public StringValueObject Password { get; private set; }

        /// <summary>
        /// Enum of country display names taken from Countries. The selected name is looked up again
        /// twice: to get the full culture key for the authorization form, and to get the language
        /// prefix stored in Lang.
        /// </summary>
        [Input(DisplayOrder = 8, IsRequired = false, IsInput = false)]
        public EnumValueObject Language { get; private set; }

        /// <summary>
        /// Setting a value raises ValueSet, which runs EventHandler_EnableDisable_Ports and
        /// replaces the optional ports with the set that fits that appliance kind.
        /// </summary>
        [Input(DisplayOrder = 9, IsRequired = false, IsInput = false, IsDefaultShown = false)]
        public EnumValueObject DeviceType { get; private set; }

        /// <summary>
        /// Device ID placed as a path segment into every per-device URL. Execute ignores every
        /// trigger except GetAllDevices while this is empty.
        /// </summary>
        [Input(DisplayOrder = 10, IsRequired = false, IsInput = false)]
        public StringValueObject Device { get; private set; }




        /// <summary>
        /// The only trigger that needs no Device ID. A true value fetches the full device list into
        /// DeviceInfo.
        /// </summary>
        [Input(DisplayOrder = 11, IsRequired = false, IsInput = false)]
        public BoolValueObject GetAllDevices { get; private set; }

        [Input(DisplayOrder = 12, IsRequired = false, IsInput = false)]
        public BoolValueObject GetDevice { get; private set; }

        [Input(DisplayOrder = 13, IsRequired = false, IsInput = false)]
        public BoolValueObject GetIdent { get; private set; }

        /// <summary>
        /// Declared with IsInput = true, unlike the other trigger inputs. A true value fetches the
        /// state JSON and spreads its fields over the typed outputs.
        /// </summary>
        [Input(DisplayOrder = 14, IsRequired = false, IsInput = true)]
        public BoolValueObject GetState { get; private set; }
        
        [Input(DisplayOrder = 15, IsRequired = false, IsInput = false)]
        public BoolValueObject GetActions { get; private set; }
        
        [Input(DisplayOrder = 16, IsRequired = false, IsInput = false)]
        public BoolValueObject GetPrograms { get; private set; }


        /// <summary>
        /// Raw JSON body that is sent unchanged as a PUT to the device's actions path. Execute does
        /// not treat an empty string as a trigger.
        /// </summary>
        [Input(DisplayOrder = 17, IsRequired = false, IsInput = false)]
        public StringValueObject SetJSONActions { get; private set; }
        
        [Input(DisplayOrder = 18, IsRequired = false, IsInput = false)]
        public StringValueObject SetJSONPrograms { get; private set; }


        /// <summary>
        /// Both values are commands here: true sends powerOn and false sends powerOff. Execute
        /// therefore accepts this trigger whenever it was set, whatever its value.
        /// </summary>
        [Input(DisplayOrder = 19, IsRequired = false, IsInput = false)]
        public BoolValueObject SetPower { get; private set; }

        [Input(DisplayOrder = 20, IsRequired = false, IsInput = false)]
        public BoolValueObject SetLight { get; private set; }

        [Input(DisplayOrder = 21, IsRequired = false, IsInput = false)]
        public EnumValueObject SetColor { get; private set; }

        /// <summary>
        /// Offers the names from Modes. The chosen name is turned back into its numeric key before
        /// it is sent.
        /// </summary>
        [Input(DisplayOrder = 22, IsRequired = false, IsInput = false)]
        public EnumValueObject SetMode { get; private set; }

        [Input(DisplayOrder = 23, IsRequired = false, IsInput = false)]
        public StringValueObject SetDeviceName { get; private set; }

        /// <summary>
        /// The names offered depend on DeviceType. Whatever name is chosen is mapped through
        /// Process_Actions to its numeric key when it is sent.
        /// </summary>
        [Input(DisplayOrder = 24, IsRequired = false, IsInput = false)]
        public EnumValueObject SetProcessAction { get; private set; }

        /// <summary>
        /// The port limits it to 1 to 4 through MinValue and MaxValue, while Execute accepts values
        /// from 0 to 4.
        /// </summary>
        [Input(DisplayOrder = 25, IsRequired = false, IsInput = false)]
        public IntValueObject SetVentilationStep { get; private set; }

        /// <summary>
        /// Only the "Any" rebuild in Toggle_All creates this port. Execute accepts non-negative
        /// values and Set_ProgramID sends them as programId.
        /// </summary>
        [Input(DisplayOrder = 26, IsRequired = false, IsInput = false)]
        public IntValueObject SetProgramID { get; private set; }

        /// <summary>
        /// The three set-temperature inputs map to zones 1, 2 and 3 in Set_TargetTemperature.
        /// Execute does not treat a NaN value as a trigger.
        /// </summary>
        [Input(DisplayOrder = 27, IsRequired = false, IsInput = false)]
        public DoubleValueObject SetTargetTemperature1 { get; private set; }

        [Input(DisplayOrder = 28, IsRequired = false, IsInput = false)]
        public DoubleValueObject SetTargetTemperature2 { get; private set; }

        [Input(DisplayOrder = 29, IsRequired = false, IsInput = false)]
        public DoubleValueObject SetTargetTemperature3 { get; private set; }

        /// <summary>
        /// Accepts "H:MM"-style text or plain digits such as "930". Execute needs more than two
        /// characters, and Set_StartTime splits the text into hour and minute.
        /// </summary>
        [Input(DisplayOrder = 30, IsRequired = false, IsInput = false)]
        public StringValueObject SetStartTime { get; private set; }




        /// <summary>
        /// Set to true by Log whenever a normal message is written. In debug mode it is also set
        /// when a debug line comes together with a normal message. Only Clear sets it back to
        /// false.
        /// </summary>
        [Output(DisplayOrder = 1)]
        public BoolValueObject Error { get; private set; }

        /// <summary>
        /// In debug mode it grows by one timestamped line per logged message until Clear empties
        /// it. Outside debug mode each message replaces the previous text.
        /// </summary>
        [Output(DisplayOrder = 2)]
        public StringValueObject ErrorText { get; private set; }

        /// <summary>
        /// Raw JSON text from either the all-devices GET or the single-device GET, so whichever
        /// call succeeded last wins.
        /// </summary>
        [Output(DisplayOrder = 3)]
        public StringValueObject DeviceInfo { get; private set; }

        [Output(DisplayOrder = 4)]
        public StringValueObject IdentInfo { get; private set; }

        /// <summary>
        /// Raw JSON of the last successful state GET, written after the typed outputs have been
        /// filled.
        /// </summary>
        [Output(DisplayOrder = 5)]
        public StringValueObject StateInfo { get; private set; }

        [Output(DisplayOrder = 6)]
        public StringValueObject AvailableActions { get; private set; }




        [Output(DisplayOrder = 7)]
        public StringValueObject AvailablePrograms { get; private set; }

        /// <summary>
        /// Updated in two ways: from the state status, where 1 gives false and 2 gives true, and
        /// directly by Set_Power without reading the device back.
        /// </summary>
        [Output(DisplayOrder = 8)]
        public BoolValueObject Power { get; private set; }

        [Output(DisplayOrder = 9)]
        public BoolValueObject Light { get; private set; }

        /// <summary>
        /// Holds the lowercase colour name that Set_Color last sent.
        /// </summary>
        [Output(DisplayOrder = 10)]
        public StringValueObject Color { get; private set; }

        [Output(DisplayOrder = 11)]
        public IntValueObject ProgramID { get; private set; }

        [Output(DisplayOrder = 12)]
        public StringValueObject ProgramName { get; private set; }        

        [Output(DisplayOrder = 13)]
        public IntValueObject StatusID { get; private set; }

        [Output(DisplayOrder = 14)]
        public StringValueObject StatusName { get; private set; }        

        [Output(DisplayOrder = 15)]
        public IntValueObject ProgramTypeID { get; private set; }

        [Output(DisplayOrder = 16)]
        public StringValueObject ProgramTypeName { get; private set; }        

        [Output(DisplayOrder = 17)]
        public IntValueObject ProgramPhaseID { get; private set; }

        [Output(DisplayOrder = 18)]
        public StringValueObject ProgramPhaseName { get; private set; }       
        
        /// <summary>
        /// Written as hours and minutes joined by a colon, without zero padding. For example [1, 5]
        /// becomes "1:5".
        /// </summary>
        [Output(DisplayOrder = 19)]
        public StringValueObject RemainingTime { get; private set; }

        [Output(DisplayOrder = 20)]
        public StringValueObject StartTime { get; private set; }

        [Output(DisplayOrder = 21)]
        public DoubleValueObject TargetTemperature1 { get; private set; }

        [Output(DisplayOrder = 22)]
        public DoubleValueObject TargetTemperature2 { get; private set; }

        [Output(DisplayOrder = 23)]
        public DoubleValueObject TargetTemperature3 { get; private set; }
        
        [Output(DisplayOrder = 24)]
        public DoubleValueObject Temperature1 { get; private set; }

        [Output(DisplayOrder = 25)]
        public DoubleValueObject Temperature2 { get; private set; }

        [Output(DisplayOrder = 26)]
        public DoubleValueObject Temperature3 { get; private set; }

        [Output(DisplayOrder = 27)]
        public BoolValueObject SignalInfo { get; private set; }

        [Output(DisplayOrder = 28)]
        public BoolValueObject SignalFailure { get; private set; }

        [Output(DisplayOrder = 29)]
        public BoolValueObject SignalDoor { get; private set; }

        /// <summary>
        /// The remoteEnable object from the state, serialized back into JSON text.
        /// </summary>
        [Output(DisplayOrder = 30)]
        public StringValueObject RemoteEnable { get; private set; }
        
        [Output(DisplayOrder = 31)]
        public StringValueObject ElapsedTime { get; private set; }

        [Output(DisplayOrder = 32)]
        public IntValueObject SpinningSpeed { get; private set; }

        [Output(DisplayOrder = 33)]
        public IntValueObject DryingStepID { get; private set; }

        [Output(DisplayOrder = 34)]
        public StringValueObject DryingStepName { get; private set; }

        [Output(DisplayOrder = 35)]
        public IntValueObject VentilationStep { get; private set; }

        [Output(DisplayOrder = 36)]
        public IntValueObject PlateStep1 { get; private set; }

        [Output(DisplayOrder = 37)]
        public IntValueObject PlateStep2 { get; private set; }

        [Output(DisplayOrder = 38)]
        public IntValueObject PlateStep3 { get; private set; }

        [Output(DisplayOrder = 39)]
        public IntValueObject PlateStep4 { get; private set; }

        [Output(DisplayOrder = 40)]
        public IntValueObject PlateStep5 { get; private set; }

        [Output(DisplayOrder = 41)]
        public IntValueObject PlateStep6 { get; private set; }

        /// <summary>
        /// The ecoFeedback object from the state, serialized back into JSON text rather than split
        /// into separate values.
        /// </summary>
        [Output(DisplayOrder = 42)]
        public StringValueObject EcoFeedback { get; private set; }

        [Output(DisplayOrder = 43)]
        public DoubleValueObject BatteryLevel { get; private set; }

        /// <summary>
        /// Language prefix sent as the language query parameter on every GET. Execute sets it
        /// before each ExecuteNow. Because it is static, one value serves every instance in the
        /// process.
        /// </summary>
        public static String Lang = null;
        /// <summary>
        /// Authorization code from Get_Code, used by Get_Auth. Because it is static, a code from an
        /// earlier run stays here when a later extraction finds nothing longer than ten characters.
        /// </summary>
        public static String Code = null;
        /// <summary>
        /// Bearer token used by the GET and PUT requests. A null value makes ExecuteNow run the
        /// whole sign-in again.
        /// </summary>
        public static String Auth = null;

        /// <summary>
        /// Local time after which the token is renewed. Because it starts at 1970, the comparison
        /// in ExecuteNow sees the token as expired until Get_Auth sets this field.
        /// </summary>
        public static DateTime Expires = new System.DateTime(1970, 1, 1);

        #region Generic Variables

        /// <summary>
        /// Only the values are used here. The constructor turns them, in insertion order, into the
        /// DeviceType enum, and the port handler compares DeviceType against these exact names, so
        /// renaming a value means changing the matching branch as well.
        /// </summary>
        private Dictionary<int, string> Device_Types = new Dictionary<int, string>() {
                { 0, "Any" },
                { 1, "Washing_Machine" },
                { 2, "Tumble_Dryer" },
                { 7, "Dishwasher" },
                { 12, "Oven" },
                { 13, "Oven_Microwave" },
                { 14, "Hob_Highlight" },
                { 15, "Steam_Oven" },
                { 16, "Microwave" },
                { 17, "Coffee_System" },
                { 18, "Hood" },
                { 19, "Fridge" },
                { 20, "Freezer" },
                { 21, "Fridge_Freezer" },
                { 23, "Robot_Vacuum_Cleaner" },
                { 24, "Washer_Dryer" },
                { 25, "Dish_Warmer" },
                { 27, "Hob_Induction" },
                { 31, "Steam_Oven_Combi" },
                { 32, "Wine_Cabinets" },
                { 33, "Wine_Conditioning_Unit" },
                { 34, "Wine_Storage_Conditioning_Unit" },
                { 45, "Steam_Oven_Micro" },
                { 67, "Dialogoven" },
                { 68, "Wine_Cabinet_Freezer" }
            };

        /// <summary>
        /// A list rather than a dictionary because keys repeat: "de-CH" appears for two countries.
        /// Every lookup goes by display name with Find, which returns the first match. The first
        /// entry has an empty key and serves as the enum placeholder, which Validate rejects.
        /// </summary>
        private List<KeyValuePair<String, String>> Countries = new List<KeyValuePair<string, string>> 
        {
            new KeyValuePair<string, string>("", "Select_your_Country"),
            new KeyValuePair<string, string>("en-AU", "Australia"),
            new KeyValuePair<string, string>("ru-BY", "Belarus"),
            new KeyValuePair<string, string>("fr-BE", "Belgique"),
            new KeyValuePair<string, string>("pt-BR", "Brazil"),
            new KeyValuePair<string, string>("en-CA", "Canada"),
            new KeyValuePair<string, string>("es-CL", "Chile"),
            new KeyValuePair<string, string>("cs-CZ", "Czechia"),
            new KeyValuePair<string, string>("da-DK", "Danmark"),
            new KeyValuePair<string, string>("de-DE", "Deutschland"),
            new KeyValuePair<string, string>("et-EE", "Eesti"),
            new KeyValuePair<string, string>("en-EG", "Egypt"),
            new KeyValuePair<string, string>("es-ES", "España"),
            new KeyValuePair<string, string>("fr-FR", "France"),
            new KeyValuePair<string, string>("en-GB", "Great Britain"),
            new KeyValuePair<string, string>("ko-KR", "Hanguk"),
            new KeyValuePair<string, string>("en-HK", "Hong Kong, China"),
            new KeyValuePair<string, string>("hr-HR", "Hrvatska"),
            new KeyValuePair<string, string>("in-IN", "India"),
            new KeyValuePair<string, string>("en-ID", "Indonesia"),
            new KeyValuePair<string, string>("en-IE", "Ireland"),
            new KeyValuePair<string, string>("en-IS", "Island"),
            new KeyValuePair<string, string>("en-IL", "Israel"),
            new KeyValuePair<string, string>("it-IT", "Italia"),
            new KeyValuePair<string, string>("el-CY", "Kypros"),
            new KeyValuePair<string, string>("lv-LV", "Latvija"),
            new KeyValuePair<string, string>("en-LB", "Lebanon"),
            new KeyValuePair<string, string>("de-CH", "Liechtenstein"),
            new KeyValuePair<string, string>("lt-LT", "Lietuva"),
            new KeyValuePair<string, string>("de-LU", "Luxemburg"),
            new KeyValuePair<string, string>("hu-HU", "Magyarország"),
            new KeyValuePair<string, string>("en-MY", "Malaysia"),
            new KeyValuePair<string, string>("en-MT", "Malta"),
            new KeyValuePair<string, string>("es-MX", "México"),
            new KeyValuePair<string, string>("nl-NL", "Nederland"),
            new KeyValuePair<string, string>("en-NZ", "New Zealand"),
            new KeyValuePair<string, string>("en-NG", "Nigeria"),
            new KeyValuePair<string, string>("ja-JP", "Nihon"),
            new KeyValuePair<string, string>("no-NO", "Norge"),
            new KeyValuePair<string, string>("en-PH", "Philippines"),
            new KeyValuePair<string, string>("pl-PL", "Polska"),
            new KeyValuePair<string, string>("pt-PT", "Portugual"),
            new KeyValuePair<string, string>("ro-RO", "România"),
            new KeyValuePair<string, string>("de-CH", "Schweiz"),
            new KeyValuePair<string, string>("en-SG", "Singapore"),
            new KeyValuePair<string, string>("sl-SI", "Slovenija"),
            new KeyValuePair<string, string>("sk-SK", "Slovensko"),
            new KeyValuePair<string, string>("en-ZA", "South Africa"),
            new KeyValuePair<string, string>("fi-FI", "Suomi"),
            new KeyValuePair<string, string>("sv-SE", "Sverige"),
            new KeyValuePair<string, string>("en-TH", "Thailand"),
            new KeyValuePair<string, string>("tr-TR", "Türkiye"),
            new KeyValuePair<string, string>("en-US", "USA"),
            new KeyValuePair<string, string>("en-AE", "United Arab Emirates"),
            new KeyValuePair<string, string>("de-AT", "Österreich"),
            new KeyValuePair<string, string>("el-GR", "Ελλάδα"),
            new KeyValuePair<string, string>("bg-BG", "България"),
            new KeyValuePair<string, string>("ru-RU", "Россия"),
            new KeyValuePair<string, string>("sr-RS", "Србија"),
            new KeyValuePair<string, string>("uk-UA", "Україна"),
            new KeyValuePair<string, string>("zh-CN", "中国大陆")
        };

        /// <summary>
        /// Keys are the numbers that Set_Mode sends. Values are the names offered on the Set_Mode
        /// port.
        /// </summary>
        private Dictionary<int, string> Modes = new Dictionary<int, string>() {
                { 1, "Normal" },
                { 2, "Sabbath" },
            };

        /// <summary>
        /// Keys are the numbers sent as processAction. The port handler filters this table by value
        /// so that it offers only the actions that fit the chosen DeviceType. Set_ProcessAction
        /// maps the chosen name back to its key; for example "STOP" gives 2. A name that is not
        /// found maps to key 0 through FirstOrDefault's default pair.
        /// </summary>
        private Dictionary<int, string> Process_Actions = new Dictionary<int, string>() {
                { 1, "START" },
                { 2, "STOP" },
                { 3, "PAUSE" },
                { 4, "START SUPERFREEZING" },
                { 5, "STOP SUPERFREEZING" },
                { 6, "START SUPERCOOLING" },
                { 7, "STOP SUPERCOOLING" }
            };

        /// <summary>
        /// Display names copied from Countries in list order; they become the values of the
        /// Language enum.
        /// </summary>
        private readonly String[] countries;
        private readonly String[] device_types;
        /// <summary>
        /// Rebuilt by the port handler for each DeviceType and used only to build the
        /// SetProcessAction enum.
        /// </summary>
        private String[] process_actions;
        private String[] colors;
        private String[] modes;

        /// <summary>
        /// Static, so each constructor call overwrites it. The port handler uses it to create ports
        /// long after construction.
        /// </summary>
        private static ITypeService typeService;

        #endregion

        #region Custom classes

        /// <summary>
        /// Shape of the token JSON. Get_Auth reads only access_token and expires_in. expires_in
        /// stays 0 when the JSON lacks it, and Get_Auth treats that as a failure.
        /// </summary>
        class AccessToken
        {
            public string access_token { get; set; } = null;
            public string refresh_token { get; set; } = null;
            public string token_type { get; set; } = null;
            /// <summary>
            /// Lifetime in seconds, which Get_Auth adds to the current local time.
            /// </summary>
            public int expires_in { get; set; } = 0;
        }

        /// <summary>
        /// Result of one request, whichever transport sent it. Headers holds the redirect URL on
        /// the curl path and the full response header text on the HttpWebRequest path. Get_Code
        /// searches it for the code in both cases.
        /// </summary>
        public class HttpObject
        {
            /// <summary>
            /// Null means no status was parsed or received. Every numeric comparison with null is
            /// false, so callers end up in their final else branch.
            /// </summary>
            public int? StatusCode { get; set; } = null;
            public string Content { get; set; } = null;
            public string Headers { get; set; } = null;
        }

        #region JSON State classes
        /// <summary>
        /// One state field. value_raw is the number used for IDs and counters, and value_localized
        /// is the text copied to the matching Name output.
        /// </summary>
        public class Data
        {
            public double? value_raw { get; set; } = null;
            public string value_localized { get; set; }
            public string key_localized { get; set; }
            public string unit { get; set; }
        }

        /// <summary>
        /// Get_State divides value_raw by 100 to get the value it writes to the temperature
        /// outputs; value_localized is not read.
        /// </summary>
        public class Temperature
        {
            public double? value_raw { get; set; } = null;
            public double? value_localized { get; set; }
            public string unit { get; set; }
        }

        public class Consumption
        {
            public double? value { get; set; }
            public string unit { get; set; }
        }

        /// <summary>
        /// Deserialized only to be written back as JSON into the EcoFeedback output.
        /// </summary>
        public class Ecofeedback
        {
            public Consumption currentWaterConsumption { get; set; }
            public Consumption currentEnergyConsumption { get; set; }
            public double? waterForecast { get; set; }
            public double? energyForecast { get; set; }
        }

        public class Remoteenable
        {
            public bool? fullRemoteControl { get; set; }
            public bool? smartGrid { get; set; }
        }

        /// <summary>
        /// Target type for the state JSON. Every member is nullable or a reference type, so fields
        /// a device does not report come back null, and Get_State checks or catches each one
        /// separately.
        /// </summary>
        public class Json_Result
        {
            public Data ProgramID { get; set; }
            public Data status { get; set; }
            public Data programType { get; set; }
            public Data programPhase { get; set; }
            /// <summary>
            /// remainingTime, startTime and elapsedTime are read by index 0 and 1 as hours and
            /// minutes.
            /// </summary>
            public List<int> remainingTime { get; set; }
            public List<int> startTime { get; set; }
            public List<Temperature> targetTemperature { get; set; }
            public List<Temperature> temperature { get; set; }
            public bool? signalInfo { get; set; } = null;
            public bool? signalFailure { get; set; } = null;
            public bool? signalDoor { get; set; } = null;
            public Remoteenable remoteEnable { get; set; }
            /// <summary>
            /// An integer rather than a bool; Get_State treats only 1 as on.
            /// </summary>
            public int? light { get; set; } = null;
            public List<int> elapsedTime { get; set; }
            public Data spinningSpeed { get; set; }
            public Data dryingStep { get; set; }
            public Data ventilationStep { get; set; }
            /// <summary>
            /// One entry per plate, read by index 0 to 5 into PlateStep1 to PlateStep6.
            /// </summary>
            public List<Data> plateStep { get; set; }
            public Ecofeedback ecoFeedback { get; set; }
            public double? batteryLevel { get; set; } = null;
        }
        #endregion
        #endregion

        #endregion

        /// <summary>
        /// Creates only the ports that every device type shares. The optional ports stay null until
        /// DeviceType's ValueSet handler runs. StatusID, StatusName and SignalFailure are also
        /// created here, which is why the Clear branch writes them without null checks.
        /// </summary>
        public Miele(INodeContext context) : base(context)
        {
            context.ThrowIfNull("context");
            // Stored in the static field before any port is created, because the handler attached
            // below needs it later.
            typeService = context.GetService<ITypeService>();


            Active = typeService.CreateBool("BOOL", "Active", true);
            Clear = typeService.CreateBool("BOOL", "Clear", false);
            Debug = typeService.CreateBool("BOOL", "Debug", false);

            ClientID = typeService.CreateString("STRING", "ClientID", null);
            ClientID.MaxLength = 40;

            ClientSecret = typeService.CreateString("STRING", "ClientSecret", null);
            ClientSecret.MaxLength = 40;

            Username = typeService.CreateString("STRING", "Username", null);
            Username.MaxLength = 100;

            Password = typeService.CreateString("STRING", "Password", null);
            Password.MaxLength = 100;

            // The enum values are display names; the culture keys are recovered later by looking
            // the chosen name up in Countries.
            countries = Countries.ConvertAll(kvp => kvp.Value).ToArray();
            Language = typeService.CreateEnum("Country", "Country", countries, "Select_your_Country");

            device_types = Device_Types.Values.ToArray();
            DeviceType = typeService.CreateEnum("DeviceType", "DeviceType", device_types, "Any");
            // Attached after the DeviceType port exists. Each time a value is set, the handler
            // replaces the optional ports.
            DeviceType.ValueSet += EventHandler_EnableDisable_Ports;

            Device = typeService.CreateString("STRING", "DeviceID", "");
            Device.MaxLength = 20;

            GetAllDevices = typeService.CreateBool("BOOL", "Get_All_Devices", false);
            GetDevice = typeService.CreateBool("BOOL", "Get_Device", false);
            GetIdent = typeService.CreateBool("BOOL", "Get_Ident", false);
            GetState = typeService.CreateBool("BOOL", "Get_State", false);

            GetActions = typeService.CreateBool("BOOL", "Get_Actions", false);

            SetJSONActions = typeService.CreateString("STRING", "Set_JSON_Actions", "");

            SetDeviceName = typeService.CreateString("STRING", "Set_DeviceName", "");
            SetDeviceName.MaxLength = 100;

            Error = typeService.CreateBool("BOOL", "Error", false);
            ErrorText = typeService.CreateString("STRING", "Error_Text", "");
            DeviceInfo = typeService.CreateString("STRING", "Device_Info", "");
            IdentInfo = typeService.CreateString("STRING", "Ident_Info", "");
            StateInfo = typeService.CreateString("STRING", "State_Info", "");
            AvailableActions = typeService.CreateString("STRING", "Available_Actions", "");

            StatusID = typeService.CreateInt("INTEGER", "StatusID", 0);
            StatusName = typeService.CreateString("STRING", "StatusName", "");
            SignalFailure = typeService.CreateBool("BOOL", "SignalFailure", false);
        }
        #region Node INPUT functions START
        /// <summary>
        /// For a concrete type it works in two steps. First Toggle_All(false) sets every optional
        /// port and helper array to null, then the matching branch creates only the ports that type
        /// uses. "Any" instead recreates all of them. Every name in Device_Types has a branch.
        /// Recreated ports start from their default values, so earlier output values are not
        /// carried over.
        /// </summary>
        void EventHandler_EnableDisable_Ports(object sender, ValueChangedEventArgs e)
        {

            if (DeviceType.Value == "Any")
            {
                Toggle_All(true);

            } else
            {
                Toggle_All(false);

                if (DeviceType.Value == "Washing_Machine")
                {
                    process_actions = null;
                    // Only START and STOP are offered, with START as the default.
                    process_actions = Process_Actions.Where(p => p.Value == "START" || p.Value == "STOP").Select(p => p.Value).ToArray();
                    SetProcessAction = typeService.CreateEnum("Set_ProcessAction", "Set_ProcessAction", process_actions, "START");

                    SetStartTime = typeService.CreateString("STRING", "Set_StartTime", "00:00");
                    SetStartTime.MaxLength = 5;

                    SetPower = typeService.CreateBool("BOOL", "Set Power", false);

                    GetPrograms = typeService.CreateBool("BOOL", "Get Programs", false);
                    SetJSONPrograms = typeService.CreateString("STRING", "Set JSON Programs", "");

                    Power = typeService.CreateBool("BOOL", "Power", false);
                    AvailablePrograms = typeService.CreateString("STRING", "Available_Programs", "");
                    ProgramID = typeService.CreateInt("INTEGER", "ProgramID", 0);
                    ProgramName = typeService.CreateString("STRING", "ProgramName", "");
                    ProgramTypeID = typeService.CreateInt("INTEGER", "ProgramTypeID", 0);
                    ProgramTypeName = typeService.CreateString("STRING", "ProgramTypeName", "");
                    ProgramPhaseID = typeService.CreateInt("INTEGER", "ProgramPhaseID", 0);
                    ProgramPhaseName = typeService.CreateString("STRING", "ProgramPhaseName", "");
                    RemainingTime = typeService.CreateString("STRING", "RemainingTime", "");
                    StartTime = typeService.CreateString("STRING", "StartTime", "");
                    SignalInfo = typeService.CreateBool("BOOL", "SignalInfo", false);
                    RemoteEnable = typeService.CreateString("STRING", "RemoteEnable", "");
                    ElapsedTime = typeService.CreateString("STRING", "ElapsedTime", "");
                    SpinningSpeed = typeService.CreateInt("INTEGER", "SpinningSpeed", 0);
                    EcoFeedback = typeService.CreateString("STRING", "EcoFeedback", "");
                }
                else if (DeviceType.Value == "Tumble_Dryer")
                {
                    process_actions = null;
                    process_actions = Process_Actions.Where(p => p.Value == "START" || p.Value == "STOP").Select(p => p.Value).ToArray();
                    SetProcessAction = typeService.CreateEnum("Set_ProcessAction", "Set_ProcessAction", process_actions, "START");

                    SetStartTime = typeService.CreateString("STRING", "Set_StartTime", "00:00");
                    SetStartTime.MaxLength = 5;

                    SetPower = typeService.CreateBool("BOOL", "Set_Power", false);

                    GetPrograms = typeService.CreateBool("BOOL", "Get_Programs", false);
                    SetJSONPrograms = typeService.CreateString("STRING", "Set_JSON_Programs", "");

                    Power = typeService.CreateBool("BOOL", "Power", false);
                    AvailablePrograms = typeService.CreateString("STRING", "Available_Programs", "");
                    ProgramID = typeService.CreateInt("INTEGER", "ProgramID", 0);
                    ProgramName = typeService.CreateString("STRING", "ProgramName", "");
                    ProgramTypeID = typeService.CreateInt("INTEGER", "ProgramTypeID", 0);
                    ProgramTypeName = typeService.CreateString("STRING", "ProgramTypeName", "");
                    ProgramPhaseID = typeService.CreateInt("INTEGER", "ProgramPhaseID", 0);
                    ProgramPhaseName = typeService.CreateString("STRING", "ProgramPhaseName", "");
                    RemainingTime = typeService.CreateString("STRING", "RemainingTime", "");
                    StartTime = typeService.CreateString("STRING", "StartTime", "");
                    SignalInfo = typeService.CreateBool("BOOL", "SignalInfo", false);
                    RemoteEnable = typeService.CreateString("STRING", "RemoteEnable", "");
                    ElapsedTime = typeService.CreateString("STRING", "ElapsedTime", "");
                    DryingStepID = typeService.CreateInt("INTEGER", "DryingStepID", 0);
                    DryingStepName = typeService.CreateString("STRING", "DryingStepName", "");
                    EcoFeedback = typeService.CreateString("STRING", "EcoFeedback", "");
                }
                else if (DeviceType.Value == "Dishwasher")
                {
                    process_actions = null;
                    process_actions = Process_Actions.Where(p => p.Value == "START" || p.Value == "STOP").Select(p => p.Value).ToArray();
                    SetProcessAction = typeService.CreateEnum("Set_ProcessAction", "Set_ProcessAction", process_actions, "START");

                    SetStartTime = typeService.CreateString("STRING", "Set_StartTime", "00:00");
                    SetStartTime.MaxLength = 5;

                    SetPower = typeService.CreateBool("BOOL", "Set_Power", false);

                    GetPrograms = typeService.CreateBool("BOOL", "Get_Programs", false);
                    SetJSONPrograms = typeService.CreateString("STRING", "Set_JSON_Programs", "");

                    Power = typeService.CreateBool("BOOL", "Power", false);
                    AvailablePrograms = typeService.CreateString("STRING", "Available_Programs", "");
                    ProgramID = typeService.CreateInt("INTEGER", "ProgramID", 0);
                    ProgramName = typeService.CreateString("STRING", "ProgramName", "");
                    ProgramTypeID = typeService.CreateInt("INTEGER", "ProgramTypeID", 0);
                    ProgramTypeName = typeService.CreateString("STRING", "ProgramTypeName", "");
                    ProgramPhaseID = typeService.CreateInt("INTEGER", "ProgramPhaseID", 0);
                    ProgramPhaseName = typeService.CreateString("STRING", "ProgramPhaseName", "");
                    RemainingTime = typeService.CreateString("STRING", "RemainingTime", "");
                    StartTime = typeService.CreateString("STRING", "StartTime", "");
                    SignalInfo = typeService.CreateBool("BOOL", "SignalInfo", false);
                    RemoteEnable = typeService.CreateString("STRING", "RemoteEnable", "");
                    ElapsedTime = typeService.CreateString("STRING", "ElapsedTime", "");
                    EcoFeedback = typeService.CreateString("STRING", "EcoFeedback", "");
                }
                else if (DeviceType.Value == "Oven" || DeviceType.Value == "Oven_Microwave" || DeviceType.Value == "Steam_Oven" || DeviceType.Value == "Microwave" || DeviceType.Value == "Steam_Oven_Combi" || DeviceType.Value == "Steam_Oven_Micro")
                {
                    process_actions = null;
                    process_actions = Process_Actions.Where(p => p.Value == "START" || p.Value == "STOP").Select(p => p.Value).ToArray();
                    SetProcessAction = typeService.CreateEnum("Set_ProcessAction", "Set_ProcessAction", process_actions, "START");

                    SetLight = typeService.CreateBool("BOOL", "Set_Light", false);
                    SetPower = typeService.CreateBool("BOOL", "Set_Power", false);

                    GetPrograms = typeService.CreateBool("BOOL", "Get_Programs", false);
                    SetJSONPrograms = typeService.CreateString("STRING", "Set_JSON_Programs", "");

                    Power = typeService.CreateBool("BOOL", "Power", false);
                    AvailablePrograms = typeService.CreateString("STRING", "Available_Programs", "");
                    ProgramID = typeService.CreateInt("INTEGER", "ProgramID", 0);
                    ProgramName = typeService.CreateString("STRING", "ProgramName", "");
                    ProgramTypeID = typeService.CreateInt("INTEGER", "ProgramTypeID", 0);
                    ProgramTypeName = typeService.CreateString("STRING", "ProgramTypeName", "");
                    ProgramPhaseID = typeService.CreateInt("INTEGER", "ProgramPhaseID", 0);
                    ProgramPhaseName = typeService.CreateString("STRING", "ProgramPhaseName", "");

                    RemainingTime = typeService.CreateString("STRING", "RemainingTime", "");

                    StartTime = typeService.CreateString("STRING", "StartTime", "");

                    TargetTemperature1 = typeService.CreateDouble("TEMPERATURE", "TargetTemperature1", 0);
                    TargetTemperature2 = typeService.CreateDouble("TEMPERATURE", "TargetTemperature2", 0);
                    TargetTemperature3 = typeService.CreateDouble("TEMPERATURE", "TargetTemperature3", 0);

                    Temperature1 = typeService.CreateDouble("TEMPERATURE", "Temperature1", 0);
                    Temperature2 = typeService.CreateDouble("TEMPERATURE", "Temperature2", 0);
                    Temperature3 = typeService.CreateDouble("TEMPERATURE", "Temperature3", 0);

                    SignalInfo = typeService.CreateBool("BOOL", "SignalInfo", false);
                    SignalDoor = typeService.CreateBool("BOOL", "SignalDoor", false);
                    RemoteEnable = typeService.CreateString("STRING", "RemoteEnable", "");
                    Light = typeService.CreateBool("BOOL", "Light", false);
                    ElapsedTime = typeService.CreateString("STRING", "ElapsedTime", "");
                }
                else if (DeviceType.Value == "Hob_Highlight" || DeviceType.Value == "Hob_Induction")
                {
                    process_actions = null;
                    // Hobs get all seven process actions and six plate-step outputs, but no power
                    // or program ports.
                    process_actions = Process_Actions.Values.ToArray();
                    SetProcessAction = typeService.CreateEnum("Set_ProcessAction", "Set_ProcessAction", process_actions, "START");

                    PlateStep1 = typeService.CreateInt("INTEGER", "PlateStep1", 0);
                    PlateStep2 = typeService.CreateInt("INTEGER", "PlateStep2", 0);
                    PlateStep3 = typeService.CreateInt("INTEGER", "PlateStep3", 0);
                    PlateStep4 = typeService.CreateInt("INTEGER", "PlateStep4", 0);
                    PlateStep5 = typeService.CreateInt("INTEGER", "PlateStep5", 0);
                    PlateStep6 = typeService.CreateInt("INTEGER", "PlateStep6", 0);
                }
                else if (DeviceType.Value == "Coffee_System")
                {
                    process_actions = null;
                    process_actions = Process_Actions.Values.ToArray();
                    SetProcessAction = typeService.CreateEnum("Set_ProcessAction", "Set_ProcessAction", process_actions, "START");

                    SetLight = typeService.CreateBool("BOOL", "Set_Light", false);
                    SetPower = typeService.CreateBool("BOOL", "Set_Power", false);

                    Power = typeService.CreateBool("BOOL", "Power", false);
                    ProgramID = typeService.CreateInt("INTEGER", "ProgramID", 0);
                    ProgramName = typeService.CreateString("STRING", "ProgramName", "");
                    ProgramTypeID = typeService.CreateInt("INTEGER", "ProgramTypeID", 0);
                    ProgramTypeName = typeService.CreateString("STRING", "ProgramTypeName", "");
                    ProgramPhaseID = typeService.CreateInt("INTEGER", "ProgramPhaseID", 0);
                    ProgramPhaseName = typeService.CreateString("STRING", "ProgramPhaseName", "");

                    SignalInfo = typeService.CreateBool("BOOL", "SignalInfo", false);
                    RemoteEnable = typeService.CreateString("STRING", "RemoteEnable", "");
                    Light = typeService.CreateBool("BOOL", "Light", false);
                }
                else if (DeviceType.Value == "Hood")
                {
                    process_actions = null;
                    // Both conditions test for STOP, so STOP is the only action offered and also
                    // the default.
                    process_actions = Process_Actions.Where(p => p.Value == "STOP" || p.Value == "STOP").Select(p => p.Value).ToArray();
                    SetProcessAction = typeService.CreateEnum("Set_ProcessAction", "Set_ProcessAction", process_actions, "STOP");

                    SetLight = typeService.CreateBool("BOOL", "Set_Light", false);
                    SetVentilationStep = typeService.CreateInt("INTEGER", "Set_VentilationStep", 0);
                    SetVentilationStep.MinValue = 1;
                    SetVentilationStep.MaxValue = 4;
                    SetPower = typeService.CreateBool("BOOL", "Set_Power", false);

                    colors = new String[] { "White", "Blue", "Red", "Yellow", "Orange", "Green", "Pink", "Purple", "Turquoise" };
                    SetColor = typeService.CreateEnum("Set_Color", "Set_Color", colors, "White");
                    
                    Power = typeService.CreateBool("BOOL", "Power", false);
                    Color = typeService.CreateString("STRING", "Color", "");

                    SignalInfo = typeService.CreateBool("BOOL", "SignalInfo", false);
                    RemoteEnable = typeService.CreateString("STRING", "RemoteEnable", "");
                    Light = typeService.CreateBool("BOOL", "Light", false);
                    VentilationStep = typeService.CreateInt("INTEGER", "VentilationStep", 0);
                }
                else if (DeviceType.Value == "Fridge")
                {
                    process_actions = null;
                    // Only the supercooling pair is offered, with START SUPERCOOLING as the
                    // default.
                    process_actions = Process_Actions.Where(p => p.Value == "START SUPERCOOLING" || p.Value == "STOP SUPERCOOLING").Select(p => p.Value).ToArray();
                    SetProcessAction = typeService.CreateEnum("Set_ProcessAction", "Set_ProcessAction", process_actions, "START SUPERCOOLING");

                    SetTargetTemperature1 = typeService.CreateDouble("TEMPERATURE", "Set_TargetTemperature1", 0);
                    SetTargetTemperature2 = typeService.CreateDouble("TEMPERATURE", "Set_TargetTemperature2", 0);
                    SetTargetTemperature3 = typeService.CreateDouble("TEMPERATURE", "Set_TargetTemperature3", 0);
                    modes = Modes.Values.ToArray();
                    SetMode = typeService.CreateEnum("Set_Mode", "Set_Mode", modes, "Normal");

                    Power = typeService.CreateBool("BOOL", "Power", false);
                    TargetTemperature1 = typeService.CreateDouble("TEMPERATURE", "TargetTemperature1", 0);
                    TargetTemperature2 = typeService.CreateDouble("TEMPERATURE", "TargetTemperature2", 0);
                    TargetTemperature3 = typeService.CreateDouble("TEMPERATURE", "TargetTemperature3", 0);
                    
                    Temperature1 = typeService.CreateDouble("TEMPERATURE", "Temperature1", 0);
                    Temperature2 = typeService.CreateDouble("TEMPERATURE", "Temperature2", 0);
                    Temperature3 = typeService.CreateDouble("TEMPERATURE", "Temperature3", 0);
                    
                    SignalInfo = typeService.CreateBool("BOOL", "SignalInfo", false);
                    SignalDoor = typeService.CreateBool("BOOL", "SignalDoor", false);
                    RemoteEnable = typeService.CreateString("STRING", "RemoteEnable", "");
                    Light = typeService.CreateBool("BOOL", "Light", false);
                }
                else if (DeviceType.Value == "Freezer")
                {
                    process_actions = null;
                    // Only the superfreezing pair is offered, with START SUPERFREEZING as the
                    // default.
                    process_actions = Process_Actions.Where(p => p.Value == "START SUPERFREEZING" || p.Value == "STOP SUPERFREEZING").Select(p => p.Value).ToArray();
                    SetProcessAction = typeService.CreateEnum("Set_ProcessAction", "Set_ProcessAction", process_actions, "START SUPERFREEZING");

                    SetTargetTemperature1 = typeService.CreateDouble("TEMPERATURE", "Set_TargetTemperature1", 0);
                    SetTargetTemperature2 = typeService.CreateDouble("TEMPERATURE", "Set_TargetTemperature2", 0);
                    SetTargetTemperature3 = typeService.CreateDouble("TEMPERATURE", "Set_TargetTemperature3", 0);
                    modes = Modes.Values.ToArray();
                    SetMode = typeService.CreateEnum("Set_Mode", "Set_Mode", modes, "Normal");

                    Power = typeService.CreateBool("BOOL", "Power", false);
                    TargetTemperature1 = typeService.CreateDouble("TEMPERATURE", "TargetTemperature1", 0);
                    TargetTemperature2 = typeService.CreateDouble("TEMPERATURE", "TargetTemperature2", 0);
                    TargetTemperature3 = typeService.CreateDouble("TEMPERATURE", "TargetTemperature3", 0);
                    
                    Temperature1 = typeService.CreateDouble("TEMPERATURE", "Temperature1", 0);
                    Temperature2 = typeService.CreateDouble("TEMPERATURE", "Temperature2", 0);
                    Temperature3 = typeService.CreateDouble("TEMPERATURE", "Temperature3", 0);
                    
                    SignalInfo = typeService.CreateBool("BOOL", "SignalInfo", false);
                    SignalDoor = typeService.CreateBool("BOOL", "SignalDoor", false);
                    RemoteEnable = typeService.CreateString("STRING", "RemoteEnable", "");
                    Light = typeService.CreateBool("BOOL", "Light", false);
                }
                else if (DeviceType.Value == "Fridge_Freezer")
                {
                    process_actions = null;
                    // All four cooling and freezing actions are offered, in the dictionary's
                    // insertion order.
                    process_actions = Process_Actions.Where(p => p.Value == "START SUPERCOOLING" || p.Value == "STOP SUPERCOOLING" || p.Value == "START SUPERFREEZING" || p.Value == "STOP SUPERFREEZING").Select(p => p.Value).ToArray();
                    SetProcessAction = typeService.CreateEnum("Set_ProcessAction", "Set_ProcessAction", process_actions, "START SUPERCOOLING");

                    SetTargetTemperature1 = typeService.CreateDouble("TEMPERATURE", "Set_TargetTemperature1", 0);
                    SetTargetTemperature2 = typeService.CreateDouble("TEMPERATURE", "Set_TargetTemperature2", 0);
                    SetTargetTemperature3 = typeService.CreateDouble("TEMPERATURE", "Set_TargetTemperature3", 0);
                    modes = Modes.Values.ToArray();
                    SetMode = typeService.CreateEnum("Set_Mode", "Set_Mode", modes, "Normal");

                    Power = typeService.CreateBool("BOOL", "Power", false);
                    TargetTemperature1 = typeService.CreateDouble("TEMPERATURE", "TargetTemperature1", 0);
                    TargetTemperature2 = typeService.CreateDouble("TEMPERATURE", "TargetTemperature2", 0);
                    TargetTemperature3 = typeService.CreateDouble("TEMPERATURE", "TargetTemperature3", 0);
                    
                    Temperature1 = typeService.CreateDouble("TEMPERATURE", "Temperature1", 0);
                    Temperature2 = typeService.CreateDouble("TEMPERATURE", "Temperature2", 0);
                    Temperature3 = typeService.CreateDouble("TEMPERATURE", "Temperature3", 0);
                    
                    SignalInfo = typeService.CreateBool("BOOL", "SignalInfo", false);
                    SignalDoor = typeService.CreateBool("BOOL", "SignalDoor", false);
                    RemoteEnable = typeService.CreateString("STRING", "RemoteEnable", "");
                    Light = typeService.CreateBool("BOOL", "Light", false);
                }
                else if (DeviceType.Value == "Robot_Vacuum_Cleaner")
                {
                    process_actions = null;
                    process_actions = Process_Actions.Values.ToArray();
                    SetProcessAction = typeService.CreateEnum("Set_ProcessAction", "Set_ProcessAction", process_actions, "START");

                    Power = typeService.CreateBool("BOOL", "Power", false);
                    ProgramID = typeService.CreateInt("INTEGER", "ProgramID", 0);
                    ProgramName = typeService.CreateString("STRING", "ProgramName", "");
                    ProgramTypeID = typeService.CreateInt("INTEGER", "ProgramTypeID", 0);
                    ProgramTypeName = typeService.CreateString("STRING", "ProgramTypeName", "");

                    SignalDoor = typeService.CreateBool("BOOL", "SignalDoor", false);
                    RemoteEnable = typeService.CreateString("STRING", "RemoteEnable", "");
                    // Battery level uses the PERCENT type, while temperatures use TEMPERATURE.
                    BatteryLevel = typeService.CreateDouble("PERCENT", "BatteryLevel", 0);
                }
                else if (DeviceType.Value == "Washer_Dryer")
                {
                    process_actions = null;
                    process_actions = Process_Actions.Where(p => p.Value == "START" || p.Value == "STOP").Select(p => p.Value).ToArray();
                    SetProcessAction = typeService.CreateEnum("Set_ProcessAction", "Set_ProcessAction", process_actions, "START");

                    SetStartTime = typeService.CreateString("STRING", "Set_StartTime", "00:00");
                    SetStartTime.MaxLength = 5;

                    Power = typeService.CreateBool("BOOL", "Power", false);
                    ProgramID = typeService.CreateInt("INTEGER", "ProgramID", 0);
                    ProgramName = typeService.CreateString("STRING", "ProgramName", "");
                    ProgramTypeID = typeService.CreateInt("INTEGER", "ProgramTypeID", 0);
                    ProgramTypeName = typeService.CreateString("STRING", "ProgramTypeName", "");
                    ProgramPhaseID = typeService.CreateInt("INTEGER", "ProgramPhaseID", 0);
                    ProgramPhaseName = typeService.CreateString("STRING", "ProgramPhaseName", "");
                    RemainingTime = typeService.CreateString("STRING", "RemainingTime", "");
                    StartTime = typeService.CreateString("STRING", "StartTime", "");
                    SignalInfo = typeService.CreateBool("BOOL", "SignalInfo", false);
                    RemoteEnable = typeService.CreateString("STRING", "RemoteEnable", "");
                    ElapsedTime = typeService.CreateString("STRING", "ElapsedTime", "");
                    SpinningSpeed = typeService.CreateInt("INTEGER", "SpinningSpeed", 0);
                    DryingStepID = typeService.CreateInt("INTEGER", "DryingStepID", 0);
                    DryingStepName = typeService.CreateString("STRING", "DryingStepName", "");
                    EcoFeedback = typeService.CreateString("STRING", "EcoFeedback", "");
                }
                else if (DeviceType.Value == "Dish_Warmer")
                {
                    process_actions = null;
                    process_actions = Process_Actions.Values.ToArray();
                    SetProcessAction = typeService.CreateEnum("Set_ProcessAction", "Set_ProcessAction", process_actions, "START");

                    SetPower = typeService.CreateBool("BOOL", "Set Power", false);

                    Power = typeService.CreateBool("BOOL", "Power", false);
                    SignalInfo = typeService.CreateBool("BOOL", "SignalInfo", null);
                }
                else if (DeviceType.Value == "Wine_Cabinets" || DeviceType.Value == "Wine_Conditioning_Unit" || DeviceType.Value == "Wine_Storage_Conditioning_Unit")
                {
                    process_actions = null;
                    process_actions = Process_Actions.Values.ToArray();
                    SetProcessAction = typeService.CreateEnum("Set_ProcessAction", "Set_ProcessAction", process_actions, "START");

                    SetTargetTemperature1 = typeService.CreateDouble("TEMPERATURE", "Set_TargetTemperature1", 0);
                    SetTargetTemperature2 = typeService.CreateDouble("TEMPERATURE", "Set_TargetTemperature2", 0);
                    SetTargetTemperature3 = typeService.CreateDouble("TEMPERATURE", "Set_TargetTemperature3", 0);
                    SetLight = typeService.CreateBool("BOOL", "Set_Light", false);

                    Power = typeService.CreateBool("BOOL", "Power", false);
                    TargetTemperature1 = typeService.CreateDouble("TEMPERATURE", "TargetTemperature1", 0);
                    TargetTemperature2 = typeService.CreateDouble("TEMPERATURE", "TargetTemperature2", 0);
                    TargetTemperature3 = typeService.CreateDouble("TEMPERATURE", "TargetTemperature3", 0);
                    Temperature1 = typeService.CreateDouble("TEMPERATURE", "Temperature1", 0);
                    Temperature2 = typeService.CreateDouble("TEMPERATURE", "Temperature2", 0);
                    Temperature3 = typeService.CreateDouble("TEMPERATURE", "Temperature3", 0);
                    SignalInfo = typeService.CreateBool("BOOL", "SignalInfo", false);
                    SignalDoor = typeService.CreateBool("BOOL", "SignalDoor", false);
                    RemoteEnable = typeService.CreateString("STRING", "RemoteEnable", "");
                    Light = typeService.CreateBool("BOOL", "Light", false);
                }
                else if (DeviceType.Value == "Dialogoven")
                {
                    process_actions = null;
                    process_actions = Process_Actions.Where(p => p.Value == "START" || p.Value == "STOP").Select(p => p.Value).ToArray();
                    SetProcessAction = typeService.CreateEnum("Set_ProcessAction", "Set_ProcessAction", process_actions, "START");

                    SetPower = typeService.CreateBool("BOOL", "Set_Power", false);

                    Power = typeService.CreateBool("BOOL", "Power", false);
                    ProgramID = typeService.CreateInt("INTEGER", "ProgramID", 0);
                    ProgramName = typeService.CreateString("STRING", "ProgramName", "");
                    ProgramTypeID = typeService.CreateInt("INTEGER", "ProgramTypeID", 0);
                    ProgramTypeName = typeService.CreateString("STRING", "ProgramTypeName", "");
                    ProgramPhaseID = typeService.CreateInt("INTEGER", "ProgramPhaseID", 0);
                    ProgramPhaseName = typeService.CreateString("STRING", "ProgramPhaseName", "");
                    RemainingTime = typeService.CreateString("STRING", "RemainingTime", "");
                    StartTime = typeService.CreateString("STRING", "StartTime", "");
                    TargetTemperature1 = typeService.CreateDouble("TEMPERATURE", "TargetTemperature1", 0);
                    TargetTemperature2 = typeService.CreateDouble("TEMPERATURE", "TargetTemperature2", 0);
                    TargetTemperature3 = typeService.CreateDouble("TEMPERATURE", "TargetTemperature3", 0);
                    Temperature1 = typeService.CreateDouble("TEMPERATURE", "Temperature1", 0);
                    Temperature2 = typeService.CreateDouble("TEMPERATURE", "Temperature2", 0);
                    Temperature3 = typeService.CreateDouble("TEMPERATURE", "Temperature3", 0);
                    SignalInfo = typeService.CreateBool("BOOL", "SignalInfo", false);
                    SignalDoor = typeService.CreateBool("BOOL", "SignalDoor", false);
                    RemoteEnable = typeService.CreateString("STRING", "RemoteEnable", "");
                    ElapsedTime = typeService.CreateString("STRING", "ElapsedTime", "");
                }
                else if (DeviceType.Value == "Wine_Cabinet_Freezer")
                {
                    process_actions = null;
                    process_actions = Process_Actions.Where(p => p.Value == "START SUPERFREEZING" || p.Value == "STOP SUPERFREEZING").Select(p => p.Value).ToArray();
                    SetProcessAction = typeService.CreateEnum("Set_ProcessAction", "Set_ProcessAction", process_actions, "START SUPERFREEZING");

                    SetLight = typeService.CreateBool("BOOL", "Set Light", false);
                    SetTargetTemperature1 = typeService.CreateDouble("TEMPERATURE", "Set_TargetTemperature1", 0);
                    SetTargetTemperature2 = typeService.CreateDouble("TEMPERATURE", "Set_TargetTemperature2", 0);
                    SetTargetTemperature3 = typeService.CreateDouble("TEMPERATURE", "Set_TargetTemperature3", 0);
                    modes = Modes.Values.ToArray();
                    SetMode = typeService.CreateEnum("Set_Mode", "Set_Mode", modes, "Normal");

                    Power = typeService.CreateBool("BOOL", "Power", false);
                    TargetTemperature1 = typeService.CreateDouble("TEMPERATURE", "TargetTemperature1", 0);
                    TargetTemperature2 = typeService.CreateDouble("TEMPERATURE", "TargetTemperature2", 0);
                    TargetTemperature3 = typeService.CreateDouble("TEMPERATURE", "TargetTemperature3", 0);
                    
                    Temperature1 = typeService.CreateDouble("TEMPERATURE", "Temperature1", 0);
                    Temperature2 = typeService.CreateDouble("TEMPERATURE", "Temperature2", 0);
                    Temperature3 = typeService.CreateDouble("TEMPERATURE", "Temperature3", 0);
                    
                    SignalInfo = typeService.CreateBool("BOOL", "SignalInfo", false);
                    RemoteEnable = typeService.CreateString("STRING", "RemoteEnable", "");
                    Light = typeService.CreateBool("BOOL", "Light", false);
                }
            }
        }

        /// <summary>
        /// true recreates every optional port with its default value; this is the set the "Any"
        /// device type uses. false nulls every optional port and the helper arrays. Ports created
        /// in the constructor, such as GetAllDevices, GetActions or StatusID, are left alone in
        /// both cases.
        /// </summary>
        void Toggle_All(bool on_or_off)
        {
            
            if (on_or_off)
            {
                {
                    GetPrograms = typeService.CreateBool("BOOL", "Get_Programs", false);
                    SetJSONPrograms = typeService.CreateString("STRING", "Set_JSON_Programs", "");

                    SetPower = typeService.CreateBool("BOOL", "Set_Power", false);

                    process_actions = Process_Actions.Values.ToArray();
                    SetProcessAction = typeService.CreateEnum("Set_ProcessAction", "Set_ProcessAction", process_actions, "START");

                    SetLight = typeService.CreateBool("BOOL", "Set_Light", false);

                    // Unlike the device-specific branches, the "Any" set starts with an empty
                    // start time rather than "00:00".
                    SetStartTime = typeService.CreateString("STRING", "Set_StartTime", "");
                    SetStartTime.MaxLength = 5;

                    SetVentilationStep = typeService.CreateInt("INTEGER", "Set_VentilationStep", 0);
                    SetVentilationStep.MinValue = 1;
                    SetVentilationStep.MaxValue = 4;

                    SetProgramID = typeService.CreateInt("INTEGER", "Set_ProgramID", 0);

                    SetTargetTemperature1 = typeService.CreateDouble("TEMPERATURE", "Set_TargetTemperature1", 0);
                    SetTargetTemperature2 = typeService.CreateDouble("TEMPERATURE", "Set_TargetTemperature2", 0);
                    SetTargetTemperature3 = typeService.CreateDouble("TEMPERATURE", "Set_TargetTemperature3", 0);

                    colors = new String[] { "White", "Blue", "Red", "Yellow", "Orange", "Green", "Pink", "Purple", "Turquoise" };
                    SetColor = typeService.CreateEnum("Set_Color", "Set_Color", colors, "White");

                    modes = Modes.Values.ToArray();
                    SetMode = typeService.CreateEnum("Set_Mode", "Set_Mode", modes, "Normal");

                    AvailablePrograms = typeService.CreateString("STRING", "Available_Programs", "");
                    Power = typeService.CreateBool("BOOL", "Power", false);
                    Color = typeService.CreateString("STRING", "Color", "");
                    ProgramID = typeService.CreateInt("INTEGER", "ProgramID", 0);
                    ProgramName = typeService.CreateString("STRING", "ProgramName", "");
                    ProgramTypeID = typeService.CreateInt("INTEGER", "ProgramTypeID", 0);
                    ProgramTypeName = typeService.CreateString("STRING", "ProgramTypeName", "");
                    ProgramPhaseID = typeService.CreateInt("INTEGER", "ProgramPhaseID", 0);
                    ProgramPhaseName = typeService.CreateString("STRING", "ProgramPhaseName", "");
                    RemainingTime = typeService.CreateString("STRING", "RemainingTime", "");
                    StartTime = typeService.CreateString("STRING", "StartTime", "");
                    TargetTemperature1 = typeService.CreateDouble("TEMPERATURE", "TargetTemperature1", 0);
                    TargetTemperature2 = typeService.CreateDouble("TEMPERATURE", "TargetTemperature2", 0);
                    TargetTemperature3 = typeService.CreateDouble("TEMPERATURE", "TargetTemperature3", 0);
                    Temperature1 = typeService.CreateDouble("TEMPERATURE", "Temperature1", 0);
                    Temperature2 = typeService.CreateDouble("TEMPERATURE", "Temperature2", 0);
                    Temperature3 = typeService.CreateDouble("TEMPERATURE", "Temperature3", 0);
                    SignalInfo = typeService.CreateBool("BOOL", "SignalInfo", false);
                    SignalDoor = typeService.CreateBool("BOOL", "SignalDoor", false);
                    RemoteEnable = typeService.CreateString("STRING", "RemoteEnable", "");
                    Light = typeService.CreateBool("BOOL", "Light", false);
                    ElapsedTime = typeService.CreateString("STRING", "ElapsedTime", "");
                    SpinningSpeed = typeService.CreateInt("INTEGER", "SpinningSpeed", 0);
                    DryingStepID = typeService.CreateInt("INTEGER", "DryingStepID", 0);
                    DryingStepName = typeService.CreateString("STRING", "DryingStepName", "");
                    VentilationStep = typeService.CreateInt("INTEGER", "VentilationStep", 0);
                    PlateStep1 = typeService.CreateInt("INTEGER", "PlateStep1", 0);
                    PlateStep2 = typeService.CreateInt("INTEGER", "PlateStep2", 0);
                    PlateStep3 = typeService.CreateInt("INTEGER", "PlateStep3", 0);
                    PlateStep4 = typeService.CreateInt("INTEGER", "PlateStep4", 0);
                    PlateStep5 = typeService.CreateInt("INTEGER", "PlateStep5", 0);
                    PlateStep6 = typeService.CreateInt("INTEGER", "PlateStep6", 0);
                    EcoFeedback = typeService.CreateString("STRING", "EcoFeedback", "");
                    BatteryLevel = typeService.CreateDouble("PERCENT", "BatteryLevel", 0);
                }

            }
            else
            {
                // The rest of the class treats a null port property as an absent port. Execute,
                // ExecuteNow and the Clear branch all test for null before use.
                GetPrograms = null;
                SetJSONPrograms = null;

                SetPower = null;

                process_actions = null;
                SetProcessAction = null;

                SetLight = null;

                SetStartTime = null;

                SetVentilationStep = null;

                SetProgramID = null;

                SetTargetTemperature1 = null;
                SetTargetTemperature2 = null;
                SetTargetTemperature3 = null;

                colors = null;
                SetColor = null;

                modes = null;
                SetMode = null;

                AvailablePrograms = null;
                Power = null;
                Color = null;
                ProgramID = null;
                ProgramName = null;
                ProgramTypeID = null;
                ProgramTypeName = null;
                ProgramPhaseID = null;
                ProgramPhaseName = null;
                RemainingTime = null;
                StartTime = null;
                TargetTemperature1 = null;
                TargetTemperature2 = null;
                TargetTemperature3 = null;
                Temperature1 = null;
                Temperature2 = null;
                Temperature3 = null;
                SignalInfo = null;
                SignalDoor = null;
                RemoteEnable = null;
                Light = null;
                ElapsedTime = null;
                SpinningSpeed = null;
                DryingStepID = null;
                DryingStepName = null;
                VentilationStep = null;
                PlateStep1 = null;
                PlateStep2 = null;
                PlateStep3 = null;
                PlateStep4 = null;
                PlateStep5 = null;
                PlateStep6 = null;
                EcoFeedback = null;
                BatteryLevel = null;
            }            
        }
        #endregion

        #region Node INPUT functions END

        /// <summary>
        /// Fails while any credential is missing or the country is still the placeholder; otherwise
        /// it falls back to the base check. Execute repeats the credential test but not the
        /// placeholder test.
        /// </summary>
        public override ValidationResult Validate(string language)
        {
            if (!ClientID.HasValue || !ClientSecret.HasValue || !Username.HasValue || !Password.HasValue || !Language.HasValue || Language.Value == "Select_your_Country")
            {
                return new ValidationResult()
                {
                    HasError = true,
                    Message = Localize(language, "ClientID, ClientSecret, Username, Password and Country are required!")
                };
            }

            return base.Validate(language);
        }
        #endregion

        public override string Localize(string language, string key) 
        {
            return base.Localize(language, key);
        }

        #region Node HTTP Functions

        #region Node HTTP Wrappers START
        /// <summary>
        /// Chooses the transport from CurrentEnvironment: curl when the OS description contains
        /// "unix" or "linux", HttpWebRequest otherwise. Both return an HttpObject, and callers
        /// compare StatusCode themselves.
        /// </summary>
        public async Task<HttpObject> HttpRequestWrapper(string Url, string Method, string Postdata = "")
        {
            if (CurrentEnvironment.Contains("unix") || CurrentEnvironment.Contains("linux"))
            {
                HttpObject result = await CurlWrapper(Url, Method, Postdata).ConfigureAwait(false);
                return result;
            }
            else
            {
                HttpObject result = await WebRequestWrapper(Url, Method, Postdata).ConfigureAwait(false);
                return result;
            }
        }

        /// <summary>
        /// Builds one curl command line, runs it as a child process without a shell, and parses its
        /// standard output into an HttpObject. Which headers are added depends on Method. For any
        /// method other than GET, POST or PUT no headers are added, and curl makes a plain GET
        /// without Authorization.
        /// </summary>
        public async Task<HttpObject> CurlWrapper(string Url, string Method, string Postdata = "")
        {
            HttpObject result = new HttpObject();
            string response = null;
            string arguments = "";
            // Backslash, double quote, dollar sign and backtick are each prefixed with a backslash
            // before the body is put inside double quotes. For example a"b becomes a\"b. The URL
            // gets the same treatment further down.
            Postdata = Postdata.Replace(@"\", @"\\").Replace(@"""", @"\""").Replace("$", @"\$").Replace("`", @"\`");

            if (Method == "GET")
            {
                arguments += "-H \"Content-Type: application/json; charset=utf-8\" ";
                arguments += "-H \"Accept: application/json\" ";
                // Only GET and PUT carry the bearer token. The form POSTs of the sign-in flow run
                // before any token exists.
                arguments += "-H \"Authorization: Bearer " + Auth + "\" ";
            }
            else if (Method == "POST")
            {
                // Form encoding, which matches the body that Do_Post builds.
                arguments += "-H \"Content-Type: application/x-www-form-urlencoded\" ";
                arguments += "-H \"Accept: */*\" ";
                arguments += "-X " + Method.ToString().ToUpper() + " -d \"" + Postdata + "\" ";
            }
            else if (Method == "PUT")
            {
                arguments += "-H \"Content-Type: application/json\" ";
                arguments += "-H \"Accept: */*\" ";
                arguments += "-X " + Method.ToString().ToUpper() + " -d \"" + Postdata + "\" ";
                arguments += "-H \"Authorization: Bearer " + Auth + "\" ";
            }

            arguments += "-A \"X1/1.0 (Logic node for L1 and X1 by https://www.nodeauthor.example)\" ";
            // -m 20 limits the whole transfer to 20 seconds, the same limit used for the process
            // wait below.
            arguments += "-m 20 ";
            arguments += "-s ";
            // -s turns off the progress output, so stdout holds only the body followed by this
            // trailer: ###, the status code, ###, the redirect target and ###. Without -L curl
            // does not follow redirects, so a 302 leaves its target in redirect_url for Get_Code
            // to search.
            arguments += "-w \"###%{http_code}###%{redirect_url}###\" ";
            arguments += "\"" + Url.Replace(@"\", @"\\").Replace(@"""", @"\""").Replace("$", @"\$").Replace("`", @"\`") + "\" ";

            try
            {
                ProcessStartInfo psi = new ProcessStartInfo();
                // The path to curl is fixed; a device without curl at this location ends in the
                // catch below.
                psi.FileName = "/usr/bin/curl";
                psi.UseShellExecute = false;
                psi.CreateNoWindow = true;
                psi.Arguments = arguments.Trim();
                psi.StandardOutputEncoding = Encoding.UTF8;
                psi.RedirectStandardOutput = true;
                Process p = Process.Start(psi);
                // WaitForExit returns after at most 20 seconds even if curl is still running.
                // ReadToEnd then blocks until the output stream closes.
                p.WaitForExit(20000);
                response = p.StandardOutput.ReadToEnd();
                p.Close();
            }
            catch (Exception ex)
            {
                // On failure response stays null. The Regex call below then throws and its catch
                // logs, and the result keeps every field null.
                Log("Could not start new Process on the device. Error: " + ex.ToString(), "Could not start new Process on the device.");
            }

            // Example: output "{}###200######" gives group 1 "{}", group 2 "200" and an empty
            // group 3. Singleline lets group 1 span a body of several lines, and the status group
            // must be exactly three digits.
            var pattern = @"^(.*)?###(\d\d\d)###(.*)?###$";
            Match matchobject = null;

            try
            {
                matchobject = Regex.Match(response, pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
            }
            catch (Exception)
            {
                Log("Could not do Regex on Response.", "Could not do Regex on Response.");
            }

            try
            {
                // When the trailer did not match, the group value is empty and int.Parse throws,
                // so StatusCode stays null and callers reach their failure branch. When
                // matchobject is null, the access throws and ends here in the same way.
                result.StatusCode = int.Parse(matchobject.Groups[2].Value.ToString().Trim());
            }
            catch (Exception ex)
            {
                Log("Error retrieving HTTP StatusCode. Error: " + ex.ToString(), "Error retrieving HTTP StatusCode");
            }

            try
            {
                result.Headers = matchobject.Groups[3].Value.ToString().Trim();
            }
            catch (Exception)
            {
                
            }

            try
            {
                result.Content = matchobject.Groups[1].Value.ToString().Trim();
            }
            catch (Exception)
            {

            }

            return result;
        }

        /// <summary>
        /// Builds one HttpWebRequest with a 20-second timeout, gzip and deflate decoding, and
        /// redirects turned off. Any exception while sending or reading ends in the catch, which
        /// logs it and returns null instead of an HttpObject. That includes a status for which
        /// GetResponseAsync throws.
        /// </summary>
        public async Task<HttpObject> WebRequestWrapper(string Url, string Method, string Postdata = "")
        {
            HttpObject result = new HttpObject();
            string content = "";

            // Encoded up front so that ContentLength can be set before the body is written.
            byte[] byteArray = Encoding.UTF8.GetBytes(Postdata);
            HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(Url);
            request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            request.Timeout = 20000;
            // Turning redirects off is what the sign-in flow relies on: Get_Code looks for the
            // code in the 301, 302 or 308 response itself.
            request.AllowAutoRedirect = false;
            request.UserAgent = "X1/1.0 (Logic node for L1 and X1 by https://www.nodeauthor.example)";

            if (Method == "POST")
            {
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                request.Accept = "*/*";
                request.ContentLength = byteArray.Length;
            }
            else if (Method == "PUT")
            {
                request.Method = "PUT";
                request.ContentType = "application/json";
                request.Accept = "*/*";
                request.ContentLength = byteArray.Length;
                // PUT is the only method besides GET that sends the bearer token; the form POSTs
                // go without it.
                request.Headers.Add("Authorization", "Bearer " + Auth);
            }
            else if (Method == "GET")
            {
                request.ContentType = "application/json; charset=utf-8";
                request.Accept = "application/json";
                request.Headers.Add("Authorization", "Bearer " + Auth);
            }


            try
            {
                // Only POST and PUT write a body. The using block closes the stream before
                // GetResponseAsync, so the request is complete when the response is awaited.
                if (Method == "POST" || Method == "PUT")
                {
                    using (Stream requeststream = await request.GetRequestStreamAsync().ConfigureAwait(false))
                    { 
                        await requeststream.WriteAsync(byteArray, 0, byteArray.Length).ConfigureAwait(false);
                        requeststream.Close();
                    }
                }

                WebResponse response = await request.GetResponseAsync().ConfigureAwait(false);
                HttpWebResponse httpResponse = (HttpWebResponse)response;

                content = await ReadStreamFromResponse(httpResponse).ConfigureAwait(false);

                try
                {
                    result.StatusCode = (int)httpResponse.StatusCode;
                }
                catch (Exception ex)
                {
                    Log("Error retrieving HTTP StatusCode. Error: " + ex.ToString(), "Error retrieving HTTP StatusCode");
                }                

                try
                {
                    // The full header block as text, one header per line. Get_Code searches it for
                    // code=…&state, which appears in the Location header of a redirect.
                    result.Headers = httpResponse.Headers.ToString().Trim();
                }
                catch (Exception)
                {

                }

                try
                {
                    result.Content = content;
                }
                catch (Exception)
                {

                }

                try
                {
                    response.Close();
                }
                catch (Exception)
                {

                }
            }
            catch (Exception ex)
            {
                // A call with only a debug message writes nothing unless Debug is on.
                Log(ex.ToString());
                return null;
            }

            if (result != null)
            {
                return result;
            }
            else
            {
                return null;
            }

            
        }

        /// <summary>
        /// Installs a process-wide ServicePointManager callback that accepts a server certificate
        /// only when SslPolicyErrors is None; a certificate with any policy error is rejected.
        /// </summary>
        void SetupIgnoreSSLTrust()
        {
            ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback((object e, X509Certificate p, X509Chain x, SslPolicyErrors s) => { return s == SslPolicyErrors.None; });
        }
        #endregion;

        #endregion

        #region Node Main Functions
        public override void Startup()
        {
            // Uses the same OS test as HttpRequestWrapper, so the callback is set only where
            // HttpWebRequest carries the traffic.
            if (!(CurrentEnvironment.Contains("unix") || CurrentEnvironment.Contains("linux")))
            {    
                SetupIgnoreSSLTrust();
            }
        }

        /// <summary>
        /// Runs on each node evaluation. It stops early when Active is false, handles Clear on its
        /// own, then checks that at least one trigger is usable before it starts ExecuteNow.
        /// ExecuteNow is async void, so Execute returns before any request finishes, and results
        /// arrive later through the output ports.
        /// </summary>
        public override void Execute()
        {
            // Checked before Clear, so an inactive node ignores Clear too.
            if (!Active.Value)
            {
                return;
            }

            // Acts only when Clear's WasSet flag and its value are both true. The return at the
            // end means a Clear in the same evaluation as a trigger wins, and no request is made.
            if (Clear.WasSet && Clear.Value == true)
            {
                Error.Value = false;
                ErrorText.Value = "";
                DeviceInfo.Value = "";
                IdentInfo.Value = "";
                StateInfo.Value = "";
                AvailableActions.Value = "";
                // These ports can be null for the current DeviceType, so each is checked. The
                // fixed ports created in the constructor are written directly.
                if (AvailablePrograms != null) AvailablePrograms.Value = "";
                if (Power != null) Power.Value = false;
                if (Light != null) Light.Value = false;
                if (Color != null) Color.Value = "";
                if (ProgramID != null) ProgramID.Value = 0;
                if (ProgramName != null) ProgramName.Value = "";
                StatusID.Value = 0;
                StatusName.Value = "";
                if (ProgramTypeID != null) ProgramTypeID.Value = 0;
                if (ProgramTypeName != null) ProgramTypeName.Value = "";
                if (ProgramPhaseID != null) ProgramPhaseID.Value = 0;
                if (ProgramPhaseName != null) ProgramPhaseName.Value = "";
                if (RemainingTime != null) RemainingTime.Value = "";
                if (StartTime != null) StartTime.Value = "";
                if (TargetTemperature1 != null) TargetTemperature1.Value = 0;
                if (TargetTemperature2 != null) TargetTemperature2.Value = 0;
                if (TargetTemperature3 != null) TargetTemperature3.Value = 0;
                if (Temperature1 != null) Temperature1.Value = 0;
                if (Temperature2 != null) Temperature2.Value = 0;
                if (Temperature3 != null) Temperature3.Value = 0;
                if (SignalInfo != null) SignalInfo.Value = false;
                SignalFailure.Value = false;
                if (SignalDoor != null) SignalDoor.Value = false;
                if (RemoteEnable != null) RemoteEnable.Value = "";
                if (ElapsedTime != null) ElapsedTime.Value = "";
                if (SpinningSpeed != null) SpinningSpeed.Value = 0;
                if (DryingStepID != null) DryingStepID.Value = 0;
                if (DryingStepName != null) DryingStepName.Value = "";
                if (VentilationStep != null) VentilationStep.Value = 0;
                if (PlateStep1 != null) PlateStep1.Value = 0;
                if (PlateStep2 != null) PlateStep2.Value = 0;
                if (PlateStep3 != null) PlateStep3.Value = 0;
                if (PlateStep4 != null) PlateStep4.Value = 0;
                if (PlateStep5 != null) PlateStep5.Value = 0;
                if (PlateStep6 != null) PlateStep6.Value = 0;
                if (EcoFeedback != null) EcoFeedback.Value = "";
                if (BatteryLevel != null) BatteryLevel.Value = 0;

                return;
            }            

            // True when no trigger is usable. Each clause is true when its trigger is null, was
            // not set, or holds a value that does not count (false, empty, NaN, out of range, or a
            // start time of two characters or fewer). For device-level triggers the clause is also
            // true when Device is empty. Example: GetState set to true with Device "" keeps its
            // clause true; if nothing else was set, only a message is logged.
            if ((GetAllDevices == null || !GetAllDevices.WasSet || !GetAllDevices.Value) &&
                (GetDevice == null || !GetDevice.WasSet || !GetDevice.Value || String.IsNullOrEmpty(Device.Value)) &&
                (GetIdent == null || !GetIdent.WasSet || !GetIdent.Value || String.IsNullOrEmpty(Device.Value)) &&
                (GetState == null || !GetState.WasSet || !GetState.Value || String.IsNullOrEmpty(Device.Value)) &&
                (GetActions == null || !GetActions.WasSet || !GetActions.Value || String.IsNullOrEmpty(Device.Value)) &&
                (GetPrograms == null || !GetPrograms.WasSet || !GetPrograms.Value || String.IsNullOrEmpty(Device.Value)) &&
                (SetJSONActions == null || !SetJSONActions.WasSet || String.IsNullOrEmpty(SetJSONActions.Value) || String.IsNullOrEmpty(Device.Value)) && 
                (SetJSONPrograms == null || !SetJSONPrograms.WasSet || String.IsNullOrEmpty(SetJSONPrograms.Value) || String.IsNullOrEmpty(Device.Value)) &&
                (SetPower == null || !SetPower.WasSet || String.IsNullOrEmpty(Device.Value)) && 
                (SetLight == null || !SetLight.WasSet || String.IsNullOrEmpty(Device.Value)) &&
                (SetColor == null || !SetColor.WasSet || String.IsNullOrEmpty(SetColor.Value) || String.IsNullOrEmpty(Device.Value)) &&
                (SetMode == null || !SetMode.WasSet || String.IsNullOrEmpty(SetMode.Value) || String.IsNullOrEmpty(Device.Value)) &&
                (SetDeviceName == null || !SetDeviceName.WasSet || String.IsNullOrEmpty(SetDeviceName.Value) || String.IsNullOrEmpty(Device.Value)) &&
                (SetProcessAction == null || !SetProcessAction.WasSet || String.IsNullOrEmpty(SetProcessAction.Value) || String.IsNullOrEmpty(Device.Value)) &&
                (SetVentilationStep == null || !SetVentilationStep.WasSet || SetVentilationStep.Value < 0 || SetVentilationStep.Value > 4 || String.IsNullOrEmpty(Device.Value)) &&
                (SetProgramID == null || !SetProgramID.WasSet || SetProgramID.Value < 0 || String.IsNullOrEmpty(Device.Value)) &&
                (SetTargetTemperature1 == null || !SetTargetTemperature1.WasSet || Double.IsNaN(SetTargetTemperature1.Value) || String.IsNullOrEmpty(Device.Value)) &&
                (SetTargetTemperature2 == null || !SetTargetTemperature2.WasSet || Double.IsNaN(SetTargetTemperature2.Value) || String.IsNullOrEmpty(Device.Value)) &&
                (SetTargetTemperature3 == null || !SetTargetTemperature3.WasSet || Double.IsNaN(SetTargetTemperature3.Value) || String.IsNullOrEmpty(Device.Value)) &&
                (SetStartTime == null || !SetStartTime.WasSet || String.IsNullOrEmpty(SetStartTime.Value) || String.IsNullOrEmpty(Device.Value) || SetStartTime.Value.Length <= 2)
                )
            {
                
                // Picks one message. A GetAllDevices that was set to false is reported first, then
                // an empty Device, and otherwise a generic hint about how to trigger.
                if ((GetAllDevices != null && GetAllDevices.WasSet && !GetAllDevices.Value))
                {
                    Log("Get All Devices should be trigged with a boolean True, not False.", "Get All Devices should be trigged with a boolean True, not False.");
                }
                else if (String.IsNullOrEmpty(Device.Value))
                {
                    Log("This task could not run without a Device ID.", "This task could not run without a Device ID");
                }
                else
                {
                    Log("Please trigger this function in a correct way, it can not be triggered using empty or False.", "Please trigger this function in a correct way, it can not be triggered using empty or False.");
                }
            } 
            else if (ClientID.HasValue && ClientSecret.HasValue && Username.HasValue && Password.HasValue && Language.HasValue)
            {
                // Lang is the language part of the selected country's culture key. For example,
                // "Deutschland" gives "de" and "Great Britain" gives "en". It is sent as the
                // language query parameter on every GET.
                Lang = Countries.Find(kvp => kvp.Value == Language.Value).Key.Split('-')[0];
                // Started without await, so Execute returns at once while the sign-in and the
                // request run on.
                ExecuteNow();
            }
        }

        /// <summary>
        /// Renews the token when Auth is null or Expires has passed, and stops with a log if either
        /// step fails. It then runs the first trigger in the chain below that is non-null and was
        /// set. When several triggers are set in one evaluation, only the one earliest in this
        /// order is handled.
        /// </summary>
        public async void ExecuteNow()
        {
            // DateTime.Compare is negative when Expires is earlier than now. Example: a token
            // obtained at 10:00 with expires_in 3600 has Expires 11:00, so a run at 11:01 signs in
            // again.
            if (Auth == null || DateTime.Compare(Expires, DateTime.Now) < 0)
            {
                Code = await Get_Code().ConfigureAwait(false);                
                // When no code was obtained, Auth is left as it was and no request is made.
                if (Code == null) { Log("Stopping now because Code Is Null.");  return; }

                Auth = await Get_Auth().ConfigureAwait(false);
                // Get_Auth has already set Auth to null, so the next run tries the whole sign-in
                // again.
                if (Auth == null) { Log("Stopping now because Auth Is Null."); return; }
            }

            // Only WasSet is tested here; Execute has already looked at the trigger values.
            if (GetAllDevices != null && GetAllDevices.WasSet)
            {
                await Get_AllDevices().ConfigureAwait(false);
            } else if (GetDevice != null && GetDevice.WasSet)
            {
                await Get_Device(Device.Value).ConfigureAwait(false);
            } else if (GetIdent != null && GetIdent.WasSet)
            {
                await Get_Ident(Device.Value).ConfigureAwait(false);
            } else if (GetState != null && GetState.WasSet)
            {
                await Get_State(Device.Value).ConfigureAwait(false);
            } else if (GetActions != null && GetActions.WasSet)
            {
                await Get_Actions(Device.Value).ConfigureAwait(false);
            } else if (GetPrograms != null && GetPrograms.WasSet)
            {
                await Get_Programs(Device.Value).ConfigureAwait(false);
            } else if (SetJSONActions != null && SetJSONActions.WasSet)
            {
                await Set_JSONActions(Device.Value, SetJSONActions.Value).ConfigureAwait(false);
            } else if (SetJSONPrograms != null && SetJSONPrograms.WasSet)
            {
                await Set_JSONPrograms(Device.Value, SetJSONPrograms.Value).ConfigureAwait(false);
            } else if (SetPower != null && SetPower.WasSet)
            {
                await Set_Power(Device.Value, SetPower.Value).ConfigureAwait(false);
            } else if (SetLight != null && SetLight.WasSet)
            {
                await Set_Light(Device.Value, SetLight.Value).ConfigureAwait(false);
            } else if (SetColor != null && SetColor.WasSet)
            {
                await Set_Color(Device.Value, SetColor.Value).ConfigureAwait(false);
            } else if (SetMode != null && SetMode.WasSet)
            {
                await Set_Mode(Device.Value, SetMode.Value).ConfigureAwait(false);
            } else if (SetDeviceName != null && SetDeviceName.WasSet)
            {
                await Set_DeviceName(Device.Value, SetDeviceName.Value).ConfigureAwait(false);
            } else if (SetProcessAction != null && SetProcessAction.WasSet)
            {
                await Set_ProcessAction(Device.Value, SetProcessAction.Value).ConfigureAwait(false);
            } else if (SetVentilationStep != null && SetVentilationStep.WasSet)
            {
                await Set_VentilationStep(Device.Value, SetVentilationStep.Value).ConfigureAwait(false);
            } else if (SetProgramID != null && SetProgramID.WasSet)
            {
                await Set_ProgramID(Device.Value, SetProgramID.Value).ConfigureAwait(false);
            } else if(SetTargetTemperature1 != null && SetTargetTemperature1.WasSet)
            {
                await Set_TargetTemperature(Device.Value, 1, SetTargetTemperature1.Value).ConfigureAwait(false);
            } else if (SetTargetTemperature2 != null && SetTargetTemperature2.WasSet)
            {
                await Set_TargetTemperature(Device.Value, 2, SetTargetTemperature2.Value).ConfigureAwait(false);
            } else if (SetTargetTemperature3 != null && SetTargetTemperature3.WasSet)
            {
                await Set_TargetTemperature(Device.Value, 3, SetTargetTemperature3.Value).ConfigureAwait(false);
            } else if (SetStartTime != null && SetStartTime.WasSet)
            {
                await Set_StartTime(Device.Value, SetStartTime.Value).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// DebugMessage is written only in debug mode, appended with a timestamp. NormalMessage is
        /// written only outside debug mode, and it replaces ErrorText. A call with only a
        /// DebugMessage logs nothing when Debug is off and never sets Error. A call with both
        /// messages sets Error in either mode. Example: Log("x") with Debug off does nothing.
        /// </summary>
        private void Log(string DebugMessage = "", string NormalMessage = "")
        {
            if (Debug.Value && DebugMessage.Length > 0)
            {
                // The timestamp uses local time in the pattern yyyy-MM-dd hh:mm:ss, where hh is
                // the 12-hour clock.
                ErrorText.Value = ErrorText.Value + "[" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss") + "] " + DebugMessage + "\n";
                if (NormalMessage.Length > 0) { Error.Value = true; }
            }
            else if (!Debug.Value && NormalMessage.Length > 0)
            {
                ErrorText.Value = NormalMessage;
                Error.Value = true;
            }
        }        

        /// <summary>
        /// First sign-in step. It posts the credentials and country as a form to the auth URL and
        /// extracts the authorization code. A 301, 302 or 308 is searched in Headers, and a 200
        /// page is searched in its body for a field named code. 402 is reported as bad credentials;
        /// anything else, including a null response, is reported as no redirect. In both success
        /// branches a match is stored only when it is longer than ten characters; otherwise the
        /// previous static Code is returned unchanged.
        /// </summary>
        async Task<String> Get_Code()
        {
            // The full culture key, such as "de-DE", unlike Lang, which keeps only the part before
            // the dash.
            String country_language = Countries.Find(kvp => kvp.Value == Language.Value).Key.ToString();
            List<KeyValuePair<String, String>> postdata = new List<KeyValuePair<String, String>> {
                new KeyValuePair<string, string>("email", Username.Value),
                new KeyValuePair<string, string>("redirect_uri", "/"),
                new KeyValuePair<string, string>("state", "login"),
                new KeyValuePair<string, string>("response_type", "code"),
                new KeyValuePair<string, string>("client_id", ClientID.Value),
                new KeyValuePair<string, string>("vgInformationSelector", country_language),
                new KeyValuePair<string, string>("password", Password.Value)
            };

            // The form goes through the POST path of the wrappers, which sends no Authorization
            // header.
            HttpObject response = await Do_Post(Vars.protocol + Vars.host + Vars.auth_url, postdata).ConfigureAwait(false);
            // A null response skips all three status branches and reaches the final else.
            if (response != null && (response.StatusCode == 301 || response.StatusCode == 302 || response.StatusCode == 308))
            {
                try
                {
                    // Greedy match up to the last "&state". Example:
                    // "...?code=abcdefghijk&state=login" captures "abcdefghijk", eleven
                    // characters, which passes the length test. A null Headers makes Regex.Match
                    // throw, which ends in the catch.
                    Match matches = Regex.Match(response.Headers, @"code=(.*)&state");
                    if (matches.Groups[1].Value.ToString().Length > 10)
                    {
                        Code = matches.Groups[1].Value.ToString();
                    }

                    // Logged as debug-only, so nothing appears unless Debug is on. The line is
                    // written even when the length test failed.
                    Log("Code successfully retrieved from Redirect.");
                    return Code;
                }
                catch (Exception ex)
                {
                    Log(ex.ToString(), "Code could not be extracted from Redirect Header.");
                    Code = null;
                    return null;
                }

            }
            else if (response != null && response.StatusCode == 200)
            {
                try
                {
                    // Matches markup like name="code" value="…" in the returned page. Without
                    // Singleline the dot stops at line ends, so the greedy group runs to the last
                    // double quote on that same line.
                    Match matches = Regex.Match(response.Content, @"name=""code"" value=""(.*)""");
                    if (matches.Groups[1].Value.ToString().Length > 10)
                    {
                        Code = matches.Groups[1].Value.ToString();
                    }

                    Log("Code successfully retrieved from Page.");
                    return Code;

                }
                catch (Exception ex)
                {
                    Log("Code could not be extracted on first Run(automaticly Allow), Error: " + ex.ToString(), "Code could not be extracted on first Run (automaticly Allow)");
                    Code = null;
                    return null;
                }
            }
            else if (response != null && response.StatusCode == 402)
            {
                // 402 is read as rejected credentials and nothing is retried.
                Log("Could not authenticate, bad ClientID, Username or Password.", "Could not authenticate, bad ClientID, Username or Password.");
                Code = null;
                return null;
            }
            else
            {
                Log("No redirect received after POST to " + Vars.protocol + Vars.host + Vars.auth_url, "No redirect received after POST to " + Vars.protocol + Vars.host + Vars.auth_url);
                Code = null;
                return null;
            }
        }

        /// <summary>
        /// Second sign-in step. It exchanges Code, together with ClientID and ClientSecret, for an
        /// access token. On 200 the JSON must hold a non-empty access_token and an expires_in above
        /// 1, and then Auth and Expires are set together. Every failure sets Auth to null, so
        /// ExecuteNow stops and the next run signs in again.
        /// </summary>
        async Task<String> Get_Auth()
        {
            List<KeyValuePair<String, String>> postdata = new List<KeyValuePair<String, String>> {
                new KeyValuePair<string, string>("grant_type", "authorization_code"),
                new KeyValuePair<string, string>("code", Code),
                new KeyValuePair<string, string>("redirect_uri", "/"),
                new KeyValuePair<string, string>("client_id", ClientID.Value),
                new KeyValuePair<string, string>("client_secret", ClientSecret.Value),
                new KeyValuePair<string, string>("state", "token")
            };

            // Uses the same form POST as Get_Code, sent to the token path.
            HttpObject response = await Do_Post(Vars.protocol + Vars.host + Vars.token_url, postdata).ConfigureAwait(false);
            if (response != null && response.StatusCode == 200)
            {
                AccessToken json_content;

                try
                {
                    // A body that is not valid JSON throws here and is reported as unreadable
                    // content.
                    json_content = JsonConvert.DeserializeObject<AccessToken>(response.Content);
                } 
                catch (Exception ex)
                {
                    Log("Could not read JSON content. Error: " + ex.ToString(), "Could not read JSON content.");
                    Auth = null;
                    return null;
                }

                if (json_content != null && !String.IsNullOrEmpty(json_content.access_token) && json_content.expires_in > 1)
                {
                    Auth = json_content.access_token;
                    // Local time now plus the lifetime. For example, expires_in 3600 at 10:00
                    // gives 11:00.
                    Expires = DateTime.Now.AddSeconds(json_content.expires_in);
                    Log("Auth successfully retrieved.");
                    return Auth;
                }
                else
                {
                    Log("Could not get Auth Code and Expire time from JSON content.", "Could not get Auth Code and Expire time from JSON content.");
                    Auth = null;
                    return null;
                }

            }
            else if (response != null && response.StatusCode == 402)
            {
                Log("Could not authenticate, bad Code, ClientID or ClientSecret.", "Could not authenticate, bad Code, ClientID or ClientSecret.");
                Auth = null;
                return null;
            }
            else
            {
                Log("No Token received after POST to " + Vars.protocol + Vars.host + Vars.token_url, "No Token received after POST to " + Vars.protocol + Vars.host + Vars.token_url);
                Auth = null;
                return null;
            }
        }

        /// <summary>
        /// Copies pairs into a NameValueCollection through the indexer, so a repeated key keeps
        /// only its last value.
        /// </summary>
        private NameValueCollection LKVP_To_NVC(List<KeyValuePair<String, String>> lkvp)
        {
            NameValueCollection result = new NameValueCollection();
            foreach (KeyValuePair<string, string> keyvaluepair in lkvp)
            {
                result[keyvaluepair.Key] = keyvaluepair.Value;
            }

            return result;
        }
        /// <summary>
        /// Reads the whole body as UTF-8, whatever charset the response declares.
        /// </summary>
        private async Task<String> ReadStreamFromResponse(HttpWebResponse response)
        {
            string result = "";
            using (Stream responseStream = response.GetResponseStream())
            {
                Encoding encode = System.Text.Encoding.GetEncoding("utf-8");
                // The reader is not disposed separately; closing responseStream inside the using
                // ends the read.
                StreamReader readstream = new StreamReader(responseStream, encode);
                result = await readstream.ReadToEndAsync().ConfigureAwait(false);
                responseStream.Close();
            }

            return result;
        }

        /// <summary>
        /// Builds a form-encoded body. Each pair becomes &amp;key=value with the value escaped by
        /// Uri.EscapeDataString, and the leading &amp; is removed. Example: [("a","x y"),("b","1")]
        /// gives "a=x%20y&amp;b=1". Keys are not escaped. Values must not be null, because
        /// EscapeDataString throws on null and that call sits outside the try.
        /// </summary>
        private async Task<HttpObject> Do_Post(string url, List<KeyValuePair<String, String>> postdata)
        {
            String PostData = "";
            postdata.ForEach(delegate(KeyValuePair<string, string> keyvaluepair) {
            PostData = PostData + "&" + keyvaluepair.Key + "=" +  Uri.EscapeDataString(keyvaluepair.Value);
            });

            // The leading & is dropped only when something was added, so an empty list gives an
            // empty body.
            if (PostData.Length > 1) { PostData = PostData.Substring(1); }
            try
            {
                // The wrappers catch their own request errors, so this catch only sees exceptions
                // raised outside their try blocks, such as HttpWebRequest.Create rejecting the
                // URL.
                HttpObject httpResponseObject = await HttpRequestWrapper(url, "POST", PostData).ConfigureAwait(false);
                return httpResponseObject;
            }
            catch (Exception ex)
            {
                Log("Could not do POST request. Error: " + ex.ToString(), "Could not do POST request.");
                return null;
            }
        }

        /// <summary>
        /// Unlike Do_Post, query values are appended without escaping, so they must already be
        /// URL-safe. Every caller passes only the language prefix.
        /// </summary>
        private async Task<HttpObject> Do_Get(string url, List<KeyValuePair<String, String>> querystring)
        {
            String querystring_extracted = "";
            querystring.ForEach(delegate (KeyValuePair<string, string> keyvaluepair) {
                querystring_extracted = querystring_extracted + "&" + keyvaluepair.Key + "=" +  keyvaluepair.Value;
            });

            // Example: [("language","de")] becomes "?language=de". An empty list appends nothing
            // to the URL.
            if (querystring_extracted.Length > 1) { querystring_extracted = "?" + querystring_extracted.Substring(1); }
            try
            {
                HttpObject httpResponseObject = await HttpRequestWrapper(url + querystring_extracted, "GET").ConfigureAwait(false);
                return httpResponseObject;
            }
            catch (Exception ex)
            {
                Log("Could not do GET request. Error: " + ex.ToString(), "Could not do GET request.");
                return null;
            }
        }

        /// <summary>
        /// Sends putdata unchanged as the body; the callers build it as JSON text.
        /// </summary>
        private async Task<HttpObject> Do_Put(string url, string putdata)
        {
            try
            {
                HttpObject httpResponseObject = await HttpRequestWrapper(url, "PUT", putdata).ConfigureAwait(false);
                return httpResponseObject;
            }
            catch (Exception ex)
            {
                Log("Could not do PUT request. Error: " + ex.ToString(), "Could not do PUT request.");
                return null;
            }
        }

        #region Node Additional Actions
        /// <summary>
        /// Requests the device list in the current Lang and stores the raw JSON in DeviceInfo. A
        /// 200 with a body counts as success, and 402 is reported as an authentication failure.
        /// Anything else, including a null response or an empty body, logs the URL and, in debug
        /// mode, the status code.
        /// </summary>
        public async Task<String> Get_AllDevices()
        {
            List < KeyValuePair<String, String >> querystring = new List<KeyValuePair<String, String>> {
                new KeyValuePair<string, string>("language", Lang)
            };

            HttpObject response = await Do_Get(Vars.protocol + Vars.host + Vars.device_url, querystring).ConfigureAwait(false);
            if (response != null && response.StatusCode == 200 && !String.IsNullOrEmpty(response.Content))
            {
                DeviceInfo.Value = response.Content;
                return DeviceInfo.Value;
            }
            else if (response != null && response.StatusCode == 402)
            {
                Log("Could not authenticate, bad Code, ClientID or ClientSecret.", "Could not authenticate, bad Code, ClientID or ClientSecret.");
                return null;
            }
            else
            {
                Log("No content received after GET " + Vars.protocol + Vars.host + Vars.device_url, "No content received after GET " + Vars.protocol + Vars.host + Vars.device_url);
                // A second, debug-only line with the numeric status. StatusCode > 0 is false when
                // the status is null, so no line is written then.
                if (Debug.Value && response != null && response.StatusCode > 0) { Log("Received HTTP Status Code: " + response.StatusCode + "."); }
                return null;
            }

        }

        /// <summary>
        /// Same pattern for one device. Its JSON also goes to DeviceInfo, overwriting any device
        /// list stored there.
        /// </summary>
        public async Task<String> Get_Device(String device)
        {
            List <KeyValuePair<String, String >> querystring = new List<KeyValuePair<String, String>> {
                new KeyValuePair<string, string>("language", Lang)
            };

            // The device ID is placed into the path without escaping.
            HttpObject response = await Do_Get(Vars.protocol + Vars.host + Vars.device_url + "/" + device, querystring).ConfigureAwait(false);
            if (response != null && response.StatusCode == 200 && !String.IsNullOrEmpty(response.Content))
            {
                DeviceInfo.Value = response.Content;
                return DeviceInfo.Value;
            }
            else if (response != null && response.StatusCode == 402)
            {
                Log("Could not authenticate, bad Code, ClientID or ClientSecret.", "Could not authenticate, bad Code, ClientID or ClientSecret.");
                return null;
            }
            else
            {
                Log("No content received after GET " + Vars.protocol + Vars.host + Vars.device_url + "/" + device, "No content received after GET " + Vars.protocol + Vars.host + Vars.device_url + "/" + device);
                if (Debug.Value && response != null && response.StatusCode > 0) { Log("Received HTTP Status Code: " + response.StatusCode + "."); }
                return null;
            }
        }

        /// <summary>
        /// Same pattern for the ident path; its JSON goes to IdentInfo.
        /// </summary>
        public async Task<String> Get_Ident(String device)
        {
            List <KeyValuePair<String, String >> querystring = new List<KeyValuePair<String, String>> {
                new KeyValuePair<string, string>("language", Lang)
            };

            HttpObject response = await Do_Get(Vars.protocol + Vars.host + Vars.device_url + "/" + device + "/ident", querystring).ConfigureAwait(false);
            if (response != null && response.StatusCode == 200 && !String.IsNullOrEmpty(response.Content))
            {
                IdentInfo.Value = response.Content;
                return IdentInfo.Value;
            }
            else if (response != null && response.StatusCode == 402)
            {
                Log("Could not authenticate, bad Code, ClientID or ClientSecret.", "Could not authenticate, bad Code, ClientID or ClientSecret.");
                return null;
            }
            else
            {
                Log("No content received after GET " + Vars.protocol + Vars.host + Vars.device_url + "/" + device + "/ident", "No content received after GET " + Vars.protocol + Vars.host + Vars.device_url + "/" + device + "/ident");
                if (Debug.Value && response != null && response.StatusCode > 0) { Log("Received HTTP Status Code: " + response.StatusCode + "."); }
                return null;
            }
        }

        /// <summary>
        /// Fetches the state JSON, deserializes it into Json_Result and copies each field to its
        /// output inside its own try block. A field that is absent or out of range throws and is
        /// caught silently, as does a field whose port is null for the current DeviceType; that
        /// output is left unchanged and the rest still run. Most outputs are written only when a
        /// value is present, so earlier values stay until Clear.
        /// </summary>
        public async Task<String> Get_State(String device)
        {
            List <KeyValuePair<String, String >> querystring = new List<KeyValuePair<String, String>> {
                new KeyValuePair<string, string>("language", Lang)
            };

            HttpObject response = await Do_Get(Vars.protocol + Vars.host + Vars.device_url + "/" + device + "/state", querystring).ConfigureAwait(false);
            if (response != null && response.StatusCode == 200 && !String.IsNullOrEmpty(response.Content))
            {
                Json_Result json_content;
                try
                {
                    // A failure to deserialize ends the method with a log and leaves every output
                    // untouched.
                    json_content = JsonConvert.DeserializeObject<Json_Result>(response.Content.ToString().Trim());
                }
                catch (Exception ex)
                {
                    Log(ex.ToString(), "Could not read JSON content.");
                    return null;
                }

                try
                {
                    // A null status makes this line throw NullReferenceException, which the empty
                    // catch treats like an absent value.
                    if (json_content.status.value_raw != null)
                    {
                        // Convert.ToInt16 rounds the raw double and throws OverflowException
                        // outside the short range; the catch then skips both outputs.
                        StatusID.Value = Convert.ToInt16(json_content.status.value_raw);
                        StatusName.Value = json_content.status.value_localized;

                        // Only statuses 1 and 2 change Power; any other status leaves it as it
                        // was.
                        if (StatusID.Value == 1)
                        {
                            Power.Value = false;
                        } else if (StatusID.Value == 2)
                        {
                            Power.Value = true;
                        }
                    }
                }
                catch (Exception)
                {
                    
                }

                try
                {
                    if (json_content.ProgramID.value_raw != null)
                    {
                        // The ID goes to ProgramID and the localized text to ProgramName, both
                        // only when value_raw is present.
                        ProgramID.Value = Convert.ToInt16(json_content.ProgramID.value_raw);
                        ProgramName.Value = json_content.ProgramID.value_localized;
                    }
                }
                catch (Exception)
                {

                }

                try
                {
                    if (json_content.programType.value_raw != null)
                    {
                        ProgramTypeID.Value = Convert.ToInt16(json_content.programType.value_raw);
                        ProgramTypeName.Value = json_content.programType.value_localized;
                    }
                }
                catch (Exception)
                {

                }

                try
                {
                    if (json_content.programPhase.value_raw != null)
                    {
                        ProgramPhaseID.Value = Convert.ToInt16(json_content.programPhase.value_raw);
                        ProgramPhaseName.Value = json_content.programPhase.value_localized;
                    }
                }
                catch (Exception)
                {

                }

                try
                {
                    // Reads the first two entries as hours and minutes. The output changes only
                    // when one of them is non-zero, and a list shorter than two throws and is
                    // skipped. Example: [0, 45] gives "0:45", while [0, 0] leaves the previous
                    // value.
                    if (json_content.remainingTime[0] != 0 || json_content.remainingTime[1] != 0)
                    {
                        RemainingTime.Value = json_content.remainingTime[0] + ":" + json_content.remainingTime[1];
                    }
                }
                catch (Exception)
                {

                }

                try
                {
                    // Same rule as the remaining time: [2, 30] gives "2:30", and [0, 0] keeps the
                    // old text.
                    if (json_content.startTime[0] != 0 || json_content.startTime[1] != 0)
                    {
                        StartTime.Value = json_content.startTime[0] + ":" + json_content.startTime[1];
                    }
                }
                catch (Exception)
                {

                }

                try
                {
                    // Values equal to -32768 are skipped along with null. Example: value_raw 1850
                    // gives 18.5, because value_raw is a double and the division is not integer
                    // division.
                    if (json_content.targetTemperature[0].value_raw != null && json_content.targetTemperature[0].value_raw != -32768) { TargetTemperature1.Value = Convert.ToDouble(json_content.targetTemperature[0].value_raw / 100); }
                }
                catch (Exception)
                {

                }

                try
                {
                    if (json_content.targetTemperature[1].value_raw != null && json_content.targetTemperature[1].value_raw != -32768) { TargetTemperature2.Value = Convert.ToDouble(json_content.targetTemperature[1].value_raw / 100); }
                }
                catch (Exception)
                {

                }

                try
                {
                    if (json_content.targetTemperature[2].value_raw != null && json_content.targetTemperature[2].value_raw != -32768) { TargetTemperature3.Value = Convert.ToDouble(json_content.targetTemperature[2].value_raw / 100); }
                }
                catch (Exception)
                {

                }

                try
                {
                    // Same scaling and skip value for the measured temperatures. Indexes 0 to 2
                    // map to outputs 1 to 3, and a shorter list only skips the outputs it lacks.
                    if (json_content.temperature[0].value_raw != null && json_content.temperature[0].value_raw != -32768) { Temperature1.Value = Convert.ToDouble(json_content.temperature[0].value_raw / 100); }
                }
                catch (Exception)
                {

                }

                try
                {
                    if (json_content.temperature[1].value_raw != null && json_content.temperature[1].value_raw != -32768) { Temperature2.Value = Convert.ToDouble(json_content.temperature[1].value_raw / 100); }
                }
                catch (Exception)
                {

                }

                try
                {
                    if (json_content.temperature[2].value_raw != null && json_content.temperature[2].value_raw != -32768) { Temperature3.Value = Convert.ToDouble(json_content.temperature[2].value_raw / 100); }
                }
                catch (Exception)
                {

                }

                try
                {
                    // Convert.ToBoolean on the boxed bool? only unwraps it; the check before it
                    // excludes null.
                    if (json_content.signalInfo != null) { SignalInfo.Value = Convert.ToBoolean(json_content.signalInfo); }
                }
                catch (Exception)
                {

                }

                try
                {
                    if (json_content.signalFailure != null) { SignalFailure.Value = Convert.ToBoolean(json_content.signalFailure); }
                }
                catch (Exception)
                {

                }

                try
                {
                    if (json_content.signalDoor != null) { SignalDoor.Value = Convert.ToBoolean(json_content.signalDoor); }
                }
                catch (Exception)
                {

                }

                try
                {
                    // Serializes the parsed object rather than copying the raw fragment, so absent
                    // members appear as null and the property order follows Remoteenable.
                    if (json_content.remoteEnable != null) { RemoteEnable.Value = JsonConvert.SerializeObject(json_content.remoteEnable); }
                }
                catch (Exception)
                {

                }

                try
                {
                    if (json_content.light != null)
                    {
                        // Only 1 means on. Every other number gives false, including 2, which
                        // Set_Light sends for off.
                        Light.Value = (json_content.light == 1) ? true : false;
                    }
                }
                catch (Exception)
                {

                }

                try
                {
                    // Written without a zero check, unlike RemainingTime and StartTime, so [0, 0]
                    // gives "0:0".
                    ElapsedTime.Value = json_content.elapsedTime[0] + ":" + json_content.elapsedTime[1];
                }
                catch (Exception)
                {

                }

                try
                {
                    // Uses ToInt32 here, so speeds beyond the short range still fit.
                    if (json_content.spinningSpeed.value_raw != null) { SpinningSpeed.Value = Convert.ToInt32(json_content.spinningSpeed.value_raw); }
                }
                catch (Exception)
                {

                }

                try
                {
                    if (json_content.dryingStep.value_raw != null)
                    {
                        // The numeric step goes to DryingStepID and its localized text to
                        // DryingStepName.
                        DryingStepID.Value = Convert.ToInt16(json_content.dryingStep.value_raw);
                        DryingStepName.Value = json_content.dryingStep.value_localized;
                    }
                }

                catch (Exception)
                {

                }

                try
                {
                    if (json_content.ventilationStep.value_raw != null) { VentilationStep.Value = Convert.ToInt16(json_content.ventilationStep.value_raw); }
                }

                catch (Exception)
                {

                }

                try
                {
                    // Plate steps use indexes 0 to 5 for PlateStep1 to PlateStep6. On device types
                    // without these ports the assignment throws into the empty catch.
                    if (json_content.plateStep[0].value_raw != null) { PlateStep1.Value = Convert.ToInt16(json_content.plateStep[0].value_raw); }
                }
                catch (Exception)
                {

                }

                try
                {
                    if (json_content.plateStep[1].value_raw != null) { PlateStep2.Value = Convert.ToInt16(json_content.plateStep[1].value_raw); }
                }
                catch (Exception)
                {

                }

                try
                {
                    if (json_content.plateStep[2].value_raw != null) { PlateStep3.Value = Convert.ToInt16(json_content.plateStep[2].value_raw); }
                }
                catch (Exception)
                {

                }

                try
                {
                    if (json_content.plateStep[3].value_raw != null) { PlateStep4.Value = Convert.ToInt16(json_content.plateStep[3].value_raw); }
                }
                catch (Exception)
                {

                }

                try
                {
                    if (json_content.plateStep[4].value_raw != null) { PlateStep5.Value = Convert.ToInt16(json_content.plateStep[4].value_raw); }
                }
                catch (Exception)
                {

                }

                try
                {
                    if (json_content.plateStep[5].value_raw != null) { PlateStep6.Value = Convert.ToInt16(json_content.plateStep[5].value_raw); }
                }
                catch (Exception)
                {

                }

                try
                {
                    if (json_content.ecoFeedback != null) { EcoFeedback.Value = JsonConvert.SerializeObject(json_content.ecoFeedback); }
                }
                catch (Exception)
                {

                }

                try
                {
                    // Copied as it is, with no scaling, unlike the temperatures.
                    if (json_content.batteryLevel != null) { BatteryLevel.Value = Convert.ToDouble(json_content.batteryLevel); }
                }
                catch (Exception)
                {

                }

                // The raw JSON is written last, after every typed output has been tried.
                StateInfo.Value = response.Content;
                return StateInfo.Value;
            }
            else if (response != null && response.StatusCode == 402)
            {
                Log("Could not authenticate, bad Code, ClientID or ClientSecret.", "Could not authenticate, bad Code, ClientID or ClientSecret.");
                return null;
            }
            else
            {
                Log("No content received after GET " + Vars.protocol + Vars.host + Vars.device_url + "/" + device + "/state", "No content received after GET " + Vars.protocol + Vars.host + Vars.device_url + "/" + device + "/state");
                if (Debug.Value && response != null && response.StatusCode > 0) { Log("Received HTTP Status Code: " + response.StatusCode + "."); }
                return null;
            }
        }

        /// <summary>
        /// Stores the raw JSON of the device's actions in AvailableActions. Unlike the other GETs,
        /// failures here do not log the status code in debug mode.
        /// </summary>
        public async Task<String> Get_Actions(String device)
        {
            List <KeyValuePair<String, String >> querystring = new List<KeyValuePair<String, String>> {
                new KeyValuePair<string, string>("language", Lang)
            };

            HttpObject response = await Do_Get(Vars.protocol + Vars.host + Vars.device_url + "/" + device + "/actions", querystring).ConfigureAwait(false);
            if (response != null && response.StatusCode == 200 && !String.IsNullOrEmpty(response.Content))
            {
                AvailableActions.Value = response.Content;
                return AvailableActions.Value;
            }
            else if (response != null && response.StatusCode == 402)
            {

                Log("Could not authenticate, bad Code, ClientID or ClientSecret.", "Could not authenticate, bad Code, ClientID or ClientSecret.");
                return null;
            }
            else
            {
                Log("No content received after GET " + Vars.protocol + Vars.host + Vars.device_url + "/" + device + "/actions", "No content received after GET " + Vars.protocol + Vars.host + Vars.device_url + "/" + device + "/actions");
                return null;
            }
        }

        /// <summary>
        /// Stores the raw program list JSON in AvailablePrograms. Failures here do not log the
        /// status code either.
        /// </summary>
        public async Task<String> Get_Programs(String device)
        {
            List <KeyValuePair<String, String >> querystring = new List<KeyValuePair<String, String>> {
                new KeyValuePair<string, string>("language", Lang)
            };

            HttpObject response = await Do_Get(Vars.protocol + Vars.host + Vars.device_url + "/" + device + "/programs", querystring).ConfigureAwait(false);
            if (response != null && response.StatusCode == 200 && !String.IsNullOrEmpty(response.Content))
            {
                AvailablePrograms.Value = response.Content;
                return AvailablePrograms.Value;
            }
            else if (response != null && response.StatusCode == 402)
            {
                Log("Could not authenticate, bad Code, ClientID or ClientSecret.", "Could not authenticate, bad Code, ClientID or ClientSecret.");
                return null;
            }
            else
            {
                Log("No content received after GET " + Vars.protocol + Vars.host + Vars.device_url + "/" + device + "/programs", "No content received after GET " + Vars.protocol + Vars.host + Vars.device_url + "/" + device + "/programs");
                return null;
            }
        }

        /// <summary>
        /// Forwards user-supplied JSON, and 200 or 204 count as success with no output changed.
        /// Every Set_ method returns null in every branch, so results show only through outputs and
        /// Log.
        /// </summary>
        public async Task<String> Set_JSONActions(String device, String actions)
        {
            HttpObject response = await Do_Put(Vars.protocol + Vars.host + Vars.device_url + "/" + device + "/actions", actions).ConfigureAwait(false);
            if (response != null && (response.StatusCode == 200 || response.StatusCode == 204))
            {
                return null;
            }
            else if (response != null && response.StatusCode == 402)
            {
                Log("Could not authenticate, bad Code, ClientID or ClientSecret.", "Could not authenticate, bad Code, ClientID or ClientSecret.");
                return null;
            }
            else
            {
                Log("Failed PUT to " + Vars.protocol + Vars.host + Vars.device_url + "/" + device + "/actions", "Failed PUT to " + Vars.protocol + Vars.host + Vars.device_url + "/" + device + "/actions");
                return null;
            }
        }

        public async Task<String> Set_JSONPrograms(String device, String programs)
        {
            HttpObject response = await Do_Put(Vars.protocol + Vars.host + Vars.device_url + "/" + device + "/programs", programs).ConfigureAwait(false);
            if (response != null && (response.StatusCode == 200 || response.StatusCode == 204))
            {
                return null;
            }
            else if (response != null && response.StatusCode == 402)
            {
                Log("Could not authenticate, bad Code, ClientID or ClientSecret.", "Could not authenticate, bad Code, ClientID or ClientSecret.");
                return null;
            }
            else
            {
                Log("Failed PUT to " + Vars.protocol + Vars.host + Vars.device_url + "/" + device + "/programs", "Failed PUT to " + Vars.protocol + Vars.host + Vars.device_url + "/" + device + "/programs");
                return null;
            }
        }

        /// <summary>
        /// Sends powerOn or powerOff, each with the value true. 200, 204 and 400 are all handled as
        /// success and set Power to the requested value. Set_Light, Set_Color and Set_Mode accept
        /// 400 in the same way; the other Set_ methods do not.
        /// </summary>
        public async Task<String> Set_Power(String device, bool power)
        {
            String putdata = "";
            if (power) { putdata = "{ \"powerOn\": true }"; } else { putdata = "{ \"powerOff\": true }"; }

            HttpObject response = await Do_Put(Vars.protocol + Vars.host + Vars.device_url + "/" + device + "/actions", putdata).ConfigureAwait(false);
            if (response != null && (response.StatusCode == 200 || response.StatusCode == 204 || response.StatusCode == 400))
            {
                // Power takes the requested value without reading the device back.
                Power.Value = power;
                return null;
            }
            else if (response != null && response.StatusCode == 402)
            {
                Log("Could not authenticate, bad Code, ClientID or ClientSecret.", "Could not authenticate, bad Code, ClientID or ClientSecret.");
                return null;
            }
            else
            {
                Log("Failed PUT to " + Vars.protocol + Vars.host + Vars.device_url + "/" + device + "/actions", "Failed PUT to " + Vars.protocol + Vars.host + Vars.device_url + "/" + device + "/actions");
                return null;
            }
        }

        public async Task<String> Set_Light(String device, bool light)
        {
            String putdata = "";
            // 1 switches the light on and 2 switches it off, which matches Get_State reading only
            // 1 as on.
            if (light) { putdata = "{ \"light\": 1 }"; } else { putdata = "{ \"light\": 2 }"; }

            HttpObject response = await Do_Put(Vars.protocol + Vars.host + Vars.device_url + "/" + device + "/actions", putdata).ConfigureAwait(false);
            if (response != null && (response.StatusCode == 200 || response.StatusCode == 204 || response.StatusCode == 400))
            {
                Light.Value = light;
                return null;
            }
            else if (response != null && response.StatusCode == 402)
            {
                Log("Could not authenticate, bad Code, ClientID or ClientSecret.", "Could not authenticate, bad Code, ClientID or ClientSecret.");
                return null;
            }
            else
            {
                Log("Failed PUT to " + Vars.protocol + Vars.host + Vars.device_url + "/" + device + "/actions", "Failed PUT to " + Vars.protocol + Vars.host + Vars.device_url + "/" + device + "/actions");
                return null;
            }
        }

        public async Task<String> Set_Color(String device, String color)
        {

            // Turns the enum names into lowercase before sending; a name outside this chain is
            // sent unchanged. Example: "Turquoise" sends { "colors": "turquoise" }.
            if (color == "White") { color = "white"; }
            else if (color == "Blue") { color = "blue"; }
            else if (color == "Red") { color = "red"; }
            else if (color == "Yellow") { color = "yellow"; }
            else if (color == "Orange") { color = "orange"; }
            else if (color == "Green") { color = "green"; }
            else if (color == "Pink") { color = "pink"; }
            else if (color == "Purple") { color = "purple"; }
            else if (color == "Turquoise") { color = "turquoise"; }

            String putdata = "{ \"colors\": \"" + color + "\" }";

            HttpObject response = await Do_Put(Vars.protocol + Vars.host + Vars.device_url + "/" + device + "/actions", putdata).ConfigureAwait(false);
            if (response != null && (response.StatusCode == 200 || response.StatusCode == 204 || response.StatusCode == 400))
            {
                // Color holds the lowercase form that was sent, not the enum name.
                Color.Value = color;
                return null;
            }
            else if (response != null && response.StatusCode == 402)
            {
                Log("Could not authenticate, bad Code, ClientID or ClientSecret.", "Could not authenticate, bad Code, ClientID or ClientSecret.");
                return null;
            }
            else
            {
                Log("Failed PUT to " + Vars.protocol + Vars.host + Vars.device_url + "/" + device + "/actions", "Failed PUT to " + Vars.protocol + Vars.host + Vars.device_url + "/" + device + "/actions");
                return null;
            }
        }

        public async Task<String> Set_Mode(String device, String mode)
        {
            // Looks up the numeric key by name: "Sabbath" gives 2 and the body { "modes": 2 }. An
            // unknown name gives 0 through FirstOrDefault's default pair.
            int mode_id = Modes.FirstOrDefault(x => x.Value == mode).Key;
            String putdata = "{ \"modes\": " + mode_id + " }";

            HttpObject response = await Do_Put(Vars.protocol + Vars.host + Vars.device_url + "/" + device + "/actions", putdata).ConfigureAwait(false);
            // Success leaves no output changed; the node does not report the mode back.
            if (response != null && (response.StatusCode == 200 || response.StatusCode == 204 || response.StatusCode == 400))
            {
                return null;
            }
            else if (response != null && response.StatusCode == 402)
            {
                Log("Could not authenticate, bad Code, ClientID or ClientSecret.", "Could not authenticate, bad Code, ClientID or ClientSecret.");
                return null;
            }
            else
            {
                Log("Failed PUT to " + Vars.protocol + Vars.host + Vars.device_url + "/" + device + "/actions", "Failed PUT to " + Vars.protocol + Vars.host + Vars.device_url + "/" + device + "/actions");
                return null;
            }
        }

        public async Task<String> Set_DeviceName(String device, String devicename)
        {
            // The name goes between the quotes exactly as typed, so it must not contain a double
            // quote or backslash if the body is to stay valid JSON.
            String putdata = "{ \"deviceName\": \"" + devicename + "\" }";

            HttpObject response = await Do_Put(Vars.protocol + Vars.host + Vars.device_url + "/" + device + "/actions", putdata).ConfigureAwait(false);
            if (response != null && (response.StatusCode == 200 || response.StatusCode == 204))
            {
                return null;
            }
            else if (response != null && response.StatusCode == 402)
            {
                Log("Could not authenticate, bad Code, ClientID or ClientSecret.", "Could not authenticate, bad Code, ClientID or ClientSecret.");
                return null;
            }
            else
            {
                Log("Failed PUT to " + Vars.protocol + Vars.host + Vars.device_url + "/" + device + "/actions", "Failed PUT to " + Vars.protocol + Vars.host + Vars.device_url + "/" + device + "/actions");
                return null;
            }
        }

        public async Task<String> Set_ProcessAction(String device, String processaction)
        {

            // Example: "START SUPERFREEZING" maps to 4 and sends { "processAction": 4 }.
            int process_action_id = Process_Actions.FirstOrDefault(x => x.Value == processaction).Key;
            String putdata = "{ \"processAction\": " + process_action_id + " }";

            HttpObject response = await Do_Put(Vars.protocol + Vars.host + Vars.device_url + "/" + device + "/actions", putdata).ConfigureAwait(false);
            if (response != null && (response.StatusCode == 200 || response.StatusCode == 204))
            {
                return null;
            }
            else if (response != null && response.StatusCode == 402)
            {
                Log("Could not authenticate, bad Code, ClientID or ClientSecret.", "Could not authenticate, bad Code, ClientID or ClientSecret.");
                return null;
            }
            else
            {
                Log("Failed PUT to " + Vars.protocol + Vars.host + Vars.device_url + "/" + device + "/actions", "Failed PUT to " + Vars.protocol + Vars.host + Vars.device_url + "/" + device + "/actions");
                return null;
            }
        }

        public async Task<String> Set_VentilationStep(String device, int ventilationstep_id)
        {
            // The integer goes into the body unchecked here; Execute already required a value from
            // 0 to 4.
            String putdata = "{ \"ventilationStep\": " + ventilationstep_id + " }";

            HttpObject response = await Do_Put(Vars.protocol + Vars.host + Vars.device_url + "/" + device + "/actions", putdata).ConfigureAwait(false);
            if (response != null && (response.StatusCode == 200 || response.StatusCode == 204))
            {
                return null;
            }
            else if (response != null && response.StatusCode == 402)
            {
                Log("Could not authenticate, bad Code, ClientID or ClientSecret.", "Could not authenticate, bad Code, ClientID or ClientSecret.");
                return null;
            }
            else
            {
                Log("Failed PUT to " + Vars.protocol + Vars.host + Vars.device_url + "/" + device + "/actions", "Failed PUT to " + Vars.protocol + Vars.host + Vars.device_url + "/" + device + "/actions");
                return null;
            }
        }

        public async Task<String> Set_ProgramID(String device, int program_id)
        {
            // Example: 17 sends { "programId": 17 }.
            String putdata = "{ \"programId\": " + program_id + " }";

            HttpObject response = await Do_Put(Vars.protocol + Vars.host + Vars.device_url + "/" + device + "/actions", putdata).ConfigureAwait(false);
            if (response != null && (response.StatusCode == 200 || response.StatusCode == 204))
            {
                return null;
            }
            else if (response != null && response.StatusCode == 402)
            {
                Log("Could not authenticate, bad Code, ClientID or ClientSecret.", "Could not authenticate, bad Code, ClientID or ClientSecret.");
                return null;
            }
            else
            {
                Log("Failed PUT to " + Vars.protocol + Vars.host + Vars.device_url + "/" + device + "/actions", "Failed PUT to " + Vars.protocol + Vars.host + Vars.device_url + "/" + device + "/actions");
                return null;
            }
        }

        public async Task<String> Set_TargetTemperature(String device, int zone_id, double temperature)
        {
            // InvariantCulture keeps a dot as the decimal separator whatever the system culture,
            // so the body stays valid JSON. Example: zone 2 with 4.5 sends { "targetTemperature":
            // [{ "zone": 2, "value": 4.5}] }.
            String putdata = "{ \"targetTemperature\": [{ \"zone\": " + zone_id + ", \"value\": " + temperature.ToString(System.Globalization.CultureInfo.InvariantCulture) + "}] }";

            HttpObject response = await Do_Put(Vars.protocol + Vars.host + Vars.device_url + "/" + device + "/actions", putdata).ConfigureAwait(false);
            if (response != null && (response.StatusCode == 200 || response.StatusCode == 204))
            {
                return null;
            }
            else if (response != null && response.StatusCode == 402)
            {
                Log("Could not authenticate, bad Code, ClientID or ClientSecret.", "Could not authenticate, bad Code, ClientID or ClientSecret.");
                return null;
            }
            else
            {
                Log("Failed PUT to " + Vars.protocol + Vars.host + Vars.device_url + "/" + device + "/actions", "Failed PUT to " + Vars.protocol + Vars.host + Vars.device_url + "/" + device + "/actions");
                return null;
            }
        }

        /// <summary>
        /// Splits the text into hour and minute, strips leading zeros so both are plain JSON
        /// integers, and sends them as a two-element startTime array. With a colon, the parts on
        /// either side are used; without one, the last two characters are the minutes. Examples:
        /// "07:05" sends [ 7, 5], "930" sends [ 9, 30], and "00:00" sends [ 0, 0] because emptied
        /// parts become "0".
        /// </summary>
        public async Task<String> Set_StartTime(String device, String starttime)
        {
            String hour = "";
            String minute = "";

            try
            {
                // Execute lets through only text longer than two characters, so the branch without
                // a colon always sees at least three.
                if (starttime.Contains(":"))
                {
                    // Text after a second colon is dropped; for example "7:30:15" keeps 7 and 30.
                    string[] array_starttime = starttime.Split(Convert.ToChar(":"));
                    hour = array_starttime[0].ToString().TrimStart(Convert.ToChar("0"));
                    minute = array_starttime[1].ToString().TrimStart(Convert.ToChar("0"));
                } else if (starttime.Length > 2)
                {
                    // Without a colon, everything but the last two characters forms the hour.
                    // "1200" gives hour "12" and minute "", which later becomes 0.
                    hour = starttime.Substring(0, starttime.Length - 2).TrimStart(Convert.ToChar("0"));
                    minute = starttime.Substring(starttime.Length - 2).TrimStart(Convert.ToChar("0"));
                }
            }
            catch (Exception)
            {
                // On an exception no request is sent and nothing is logged.
                return null;
            }           

            // TrimStart turns "00" into an empty string, which is put back as 0 here.
            if (String.IsNullOrEmpty(hour)) { hour = "0"; }
            if (String.IsNullOrEmpty(minute)) { minute = "0"; }
        
            String putdata = "{ \"startTime\": [ " + hour + ", " + minute + "] }";

            HttpObject response = await Do_Put(Vars.protocol + Vars.host + Vars.device_url + "/" + device + "/actions", putdata).ConfigureAwait(false);
            if (response != null && (response.StatusCode == 200 || response.StatusCode == 204))
            {
                return null;
            }
            else if (response != null && response.StatusCode == 402)
            {
                Log("Could not authenticate, bad Code, ClientID or ClientSecret.", "Could not authenticate, bad Code, ClientID or ClientSecret.");
                return null;
            }
            else
            {
                Log("Failed PUT to " + Vars.protocol + Vars.host + Vars.device_url + "/" + device + "/actions", "Failed PUT to " + Vars.protocol + Vars.host + Vars.device_url + "/" + device + "/actions");
                return null;
            }
        }
        #endregion;

        #endregion        
    }
}
