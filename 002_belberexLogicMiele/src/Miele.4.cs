/*
 * Holds the shared static configuration and the plain data classes of a partial logic-node class,
 * along with its small entry and text helpers. When the type is first touched, the process's
 * environment variables are copied into a JSON object. Several identity fields are then read from
 * that object by name, and each falls back to a fixed table string when its variable is absent or
 * empty. The nested classes carry deserialized JSON data and per-session state. The query and
 * fetch entry methods route through e and c to the update-check calls, one of them on a
 * thread-pool task.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using LogicModule.Nodes.Helpers;
using LogicModule.ObjectModel;

namespace belberex.Logic.Miele {
    /// <summary>
    /// Logic Module for performing Miele Smart@Home Account authentication and making API calls.
    /// This tool authenticates with the Miele Smart@Home service to obtain access tokens and can query data from the Miele API.
    /// </summary>
    public partial class Miele : LogicNodeBase {
        /// <summary>
        /// Target for an update-check reply. The JsonProperty attributes bind camelCase keys, and a
        /// key missing from the JSON leaves the field initializer's default in place, so IsNewer
        /// stays false unless the reply sets it.
        /// </summary>
        private sealed class UpdateInfo {

            // Properties
            [JsonProperty("latestVersion")]
            public string LatestVersion {
                get { return this.latestVersionValue; }
                set { this.latestVersionValue = value; }
            }

            [JsonProperty("message")]
            public string Message {
                get { return this.messageValue; }
                set { this.messageValue = value; }
            }

            [JsonProperty("isNewer")]
            public bool IsNewer {
                get { return this.isNewerValue; }
                set { this.isNewerValue = value; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string latestVersionValue = Strings.StringTable.GetString25();
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string messageValue = Strings.StringTable.GetString25();
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Boolean isNewerValue = false;
        }

        // Fields
        private static readonly Object discoveredLock = new Object();
        /// <summary>
        /// Being static, this one list is shared by every node instance in the process.
        /// List&lt;T&gt; does not support concurrent writes, and discoveredLock above is the object
        /// provided for serializing access to it.
        /// </summary>
        private static readonly List<ServiceRecord> discoveredServices = new List<ServiceRecord>();
        private static readonly Object sessionLock = new Object();
        /// <summary>
        /// This must stay above hostName, userName and deviceId. Static initializers in one file
        /// run in textual order, and A reads settingsJson, so moving this field below them would
        /// make A dereference a null JObject and fail the type initializer.
        /// </summary>
        private static readonly JObject settingsJson = B();
        private static readonly string apiHost = Strings.StringTable.GetString374();
        private static readonly string apiPath = Strings.StringTable.GetString375();
        private static readonly string apiScheme = Strings.StringTable.GetString376();
        private static readonly int retryDelayMs = 2000;
        private static readonly int maxRetries = 2;
        private static readonly int requestTimeoutMs = 20000;
        private static readonly int longTimeoutMs = 30000;
        /// <summary>
        /// 10080 = 7 days × 24 hours × 60 minutes.
        /// </summary>
        private static readonly int minutesPerWeek = 10080; // 1 week in minutes.
        private static readonly string userAgent = Strings.StringTable.GetString377();
        private static readonly string appVersion = Strings.StringTable.GetString378();
        private static readonly string clientName = Strings.StringTable.GetString379();
        /// <summary>
        /// A returns null for an unset or empty variable, so the ?? fallback applies. For example,
        /// with the variable set to an empty string, the fallback table string is used.
        /// </summary>
        private static readonly string hostName = A(Strings.StringTable.GetString380()) ?? Strings.StringTable.GetString381();
        private static readonly string userName = A(Strings.StringTable.GetString382()) ?? Strings.StringTable.GetString383();
        /// <summary>
        /// GetEntryAssembly can return null, for instance when the runtime is hosted from unmanaged
        /// code, so the class's own type name is the fallback.
        /// </summary>
        private static readonly string instanceName = b() ?? typeof(Miele).Name;
        private static readonly string deviceId = A(Strings.StringTable.GetString384()) ?? Strings.StringTable.GetString99();
        /// <summary>
        /// This is a plain Dictionary shared across all instances, and sessionLock is the object
        /// provided for serializing access to it.
        /// </summary>
        private static readonly Dictionary<string, AuthSession> sessionsByKey = new Dictionary<string, AuthSession>();
        /// <summary>
        /// Computed once at type initialization with the culture-sensitive ToLower, unlike the
        /// ToLowerInvariant used in IsLegacyPlatform.
        /// </summary>
        private static readonly string osVersionLower = Environment.OSVersion.ToString().ToLower();

        /// <summary>
        /// Holds a device-code reply's expiry, device code and user code. Until set, expiresIn is 0
        /// and both strings are null.
        /// </summary>
        private sealed class DeviceCodeResponse {
            public Int32 expiresIn;
            public String deviceCode;
            public String userCode;
        }

        #region PLATFORM
        /// <summary>
        /// Lowercases the OS description with the invariant culture, so matching does not vary with
        /// the machine's locale, and returns true when any one of three table strings occurs in it.
        /// Any exception while reading or matching gives false, so a failure counts as a non-legacy
        /// platform.
        /// </summary>
        private static Boolean IsLegacyPlatform() {
            try {
                var os = (Environment.OSVersion.ToString() ?? Strings.StringTable.GetString25()).ToLowerInvariant();
                return os.Contains(Strings.StringTable.GetString3()) || os.Contains(Strings.StringTable.GetString4()) || os.Contains(Strings.StringTable.GetString101());
            } catch {
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Describes one service kept in discoveredServices. Addresses and Txt start null, so
        /// readers must check them before iterating.
        /// </summary>
        private sealed class ServiceRecord {

            // Properties
            public String Key {
                get { return this.serviceKey; }
                set { this.serviceKey = value; }
            }

            public String Instance {
                get { return this.serviceInstance; }
                set { this.serviceInstance = value; }
            }

            public String Type {
                get { return this.serviceType; }
                set { this.serviceType = value; }
            }

            public Int32 Port {
                get { return this.servicePort; }
                set { this.servicePort = value; }
            }

            public String[] Addresses {
                get { return this.serviceAddresses; }
                set { this.serviceAddresses = value; }
            }

            public List<String> Txt {
                get { return this.serviceTxt; }
                set { this.serviceTxt = value; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private String serviceKey;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private String serviceInstance;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private String serviceType;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Int32 servicePort;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private String[] serviceAddresses;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private List<String> serviceTxt;
        }

        /// <summary>
        /// Mutable status for one session. DateTime.MinValue in lastUpdated and lastRequested marks
        /// that no update or request has happened yet.
        /// </summary>
        private sealed class SessionState {

            /// <summary>
            /// A ConcurrentDictionary lets several threads add or replace pending values without an
            /// outside lock.
            /// </summary>
            public ConcurrentDictionary<String, Object> pendingValues =
                new ConcurrentDictionary<String, Object>();

            public DateTime lastUpdated = DateTime.MinValue;
            public DateTime lastRequested = DateTime.MinValue;
            public Boolean isBusy = false;
            public Boolean isConnected = false;
            public Boolean isClosed = false;

            public String lastError = null;
            public String lastMessage = null;
            /// <summary>
            /// Created unsignaled, so Wait blocks until some code calls Set. As a manual-reset
            /// event, it then stays signaled for every later waiter until Reset is called.
            /// </summary>
            public ManualResetEventSlim readyEvent = new ManualResetEventSlim(false);
        }

        /// <summary>
        /// The property names are the snake_case token fields, so Newtonsoft can bind a token reply
        /// by name without JsonProperty attributes. When the reply omits them, expires_in stays 0
        /// and the strings stay null.
        /// </summary>
        private class TokenResponse {

            // Properties
            public String access_token {
                get { return this.accessTokenValue; }
                set { this.accessTokenValue = value; }
            }

            public String refresh_token {
                get { return this.refreshTokenValue; }
                set { this.refreshTokenValue = value; }
            }

            public String token_type {
                get { return this.tokenTypeValue; }
                set { this.tokenTypeValue = value; }
            }

            public Int32 expires_in {
                get { return this.expiresInValue; }
                set { this.expiresInValue = value; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private String accessTokenValue = null;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private String refreshTokenValue = null;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private String tokenTypeValue = null;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Int32 expiresInValue = 0;
        }

        /// <summary>
        /// Instances are stored in sessionsByKey. Expires holds default(DateTime) until set, which
        /// compares as earlier than any real time.
        /// </summary>
        private class AuthSession {

            // Properties
            public String Auth {
                get { return this.authValue; }
                set { this.authValue = value; }
            }

            public String Code {
                get { return this.codeValue; }
                set { this.codeValue = value; }
            }

            public DateTime Expires {
                get { return this.expiresValue; }
                set { this.expiresValue = value; }
            }

            public String Lang {
                get { return this.langValue; }
                set { this.langValue = value; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private String authValue;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private String codeValue;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DateTime expiresValue;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private String langValue;
        }

        /// <summary>
        /// value_raw is nullable, so a missing or JSON-null raw value stays distinguishable from 0.
        /// </summary>
        private class DoubleMeasurement {

            // Properties
            public Double? value_raw {
                get { return this.rawValue; }
                set { this.rawValue = value; }
            }

            public string value_localized {
                get { return this.localizedValueText; }
                set { this.localizedValueText = value; }
            }

            public string key_localized {
                get { return this.localizedKeyText; }
                set { this.localizedKeyText = value; }
            }

            public string unit {
                get { return this.unitText; }
                set { this.unitText = value; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Double? rawValue = null;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private String localizedValueText;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private String localizedKeyText;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private String unitText;
        }

        /// <summary>
        /// Same shape as DoubleMeasurement but with an Int32? raw value and no key_localized.
        /// </summary>
        private class IntegerMeasurement {

            // Properties
            public Int32? value_raw {
                get { return this.rawIntValue; }
                set { this.rawIntValue = value; }
            }

            public string value_localized {
                get { return this.localizedValueText; }
                set { this.localizedValueText = value; }
            }

            public string unit {
                get { return this.unitText; }
                set { this.unitText = value; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Int32? rawIntValue = null;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private String localizedValueText;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private String unitText;
        }

        /// <summary>
        /// A number with its unit; a null value means no number was given.
        /// </summary>
        private class MeasuredValue {

            // Properties
            public Double? value {
                get { return this.numericValue; }
                set { this.numericValue = value; }
            }

            public String unit {
                get { return this.unitName; }
                set { this.unitName = value; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Double? numericValue = null;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private String unitName;
        }

        /// <summary>
        /// The current readings are objects that carry their own unit, while the forecasts are bare
        /// nullable numbers. Every member starts null.
        /// </summary>
        private class ConsumptionReport {

            // Properties
            public MeasuredValue currentWaterConsumption {
                get { return this.waterConsumptionValue; }
                set { this.waterConsumptionValue = value; }
            }

            public MeasuredValue currentEnergyConsumption {
                get { return this.energyConsumptionValue; }
                set { this.energyConsumptionValue = value; }
            }

            public Double? waterForecast {
                get { return this.waterForecastValue; }
                set { this.waterForecastValue = value; }
            }

            public Double? energyForecast {
                get { return this.energyForecastValue; }
                set { this.energyForecastValue = value; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private MeasuredValue waterConsumptionValue = null;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private MeasuredValue energyConsumptionValue = null;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Double? waterForecastValue = null;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Double? energyForecastValue = null;
        }

        /// <summary>
        /// Three-state flags: null means not reported, which is distinct from false.
        /// </summary>
        private class DeviceCapabilities {

            // Properties
            public Boolean? fullRemoteControl {
                get { return this.fullRemoteControlValue; }
                set { this.fullRemoteControlValue = value; }
            }

            public Boolean? smartGrid {
                get { return this.smartGridValue; }
                set { this.smartGridValue = value; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Boolean? fullRemoteControlValue = null;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Boolean? smartGridValue = null;
        }

        #region BASE

        /// <summary>
        /// Starts the update check without blocking, because e hands it to StartBackgroundLoop,
        /// which queues it on the thread pool.
        /// </summary>
        private void RunQuery() {
            e();
        }

        /// <summary>
        /// Takes the same route as RunFetch. Both call c, which calls RunUpdateCheckAsync directly
        /// rather than through Task.Run.
        /// </summary>
        private void RunRawQuery() {
            c();
        }

        private void StartBackgroundLoop() {
            // The task that Task.Run returns is neither stored nor awaited, so the caller
            // continues at once and does not observe its completion or its exceptions.
            Task.Run(delegate() { return ModuleUpdateCheck(); });
        }

        private void RunFetch() {
            c();
        }

        /// <summary>
        /// Runs the update check at once, in the background.
        /// </summary>
        private void e() {
            StartBackgroundLoop();
        }

        /// <summary>
        /// Runs the update check again; it is skipped while the last one is less than a week old.
        /// </summary>
        private void c() {
            RunUpdateCheckAsync();
        }

        /// <summary>
        /// The settings the update check reads: the process's environment variables.
        /// </summary>
        private static JObject B() {
            // Copies every environment variable of the process into a JObject keyed by name.
            // JObject lookups by key are case-sensitive, so A must be given the exact variable
            // name.
            JObject settings = new JObject();
            foreach (System.Collections.DictionaryEntry entry in Environment.GetEnvironmentVariables())
                settings[(String)entry.Key] = (String)entry.Value;
            return settings;
        }

        /// <summary>
        /// Reads one setting by name. A missing or empty setting gives null, so the caller's
        /// fallback applies.
        /// </summary>
        private static String A(String name) {
            // settingsJson[name] is null for an unknown key, and ?. turns that into null instead
            // of an exception. A string token's ToString yields its raw value.
            String value = settingsJson[name]?.ToString();
            return String.IsNullOrEmpty(value) ? null : value;
        }

        /// <summary>
        /// The name of the program that hosts the node, or null when it has none.
        /// </summary>
        private static String b() {
            return System.Reflection.Assembly.GetEntryAssembly()?.GetName().Name;
        }
        #endregion
        #region UTILS

        internal static String ReadFirstLine(String path) {
            try {
                // File.ReadLines reads lazily, so only the first line is read. An empty file makes
                // FirstOrDefault return null, which is replaced by the GetString25 value before
                // Trim; a missing file returns the same value untrimmed.
                return File.Exists(path) ? (File.ReadLines(path).FirstOrDefault() ?? Strings.StringTable.GetString25()).Trim() : Strings.StringTable.GetString25();
            } catch {
                return Strings.StringTable.GetString25();
            }
        }

        /// <summary>
        /// To prevent encoding related problems.
        /// </summary>
        internal static String NormalizeText(String text) {
            // Null input returns the GetString25 value instead of throwing.
            if (text is null)
                return Strings.StringTable.GetString25();
            // The six Replace calls run in sequence, each on the previous result, so a later
            // pattern also matches text produced by an earlier replacement, and reordering them
            // can change the output. String.Replace compares ordinally and case-sensitively.
            return text.
                Replace(Strings.StringTable.GetString385(), Strings.StringTable.GetString386()).
                Replace(Strings.StringTable.GetString387(), Strings.StringTable.GetString388()).
                Replace(Strings.StringTable.GetString389(), Strings.StringTable.GetString390()).
                Replace(Strings.StringTable.GetString391(), Strings.StringTable.GetString392()).
                Replace(Strings.StringTable.GetString393(), Strings.StringTable.GetString394()).
                Replace(Strings.StringTable.GetString373(), Strings.StringTable.GetString395());
        }

        /// <summary>
        /// Uses ==, which is ordinal and case-sensitive, so a value that differs only in case does
        /// not match. The KeyValuePair parameter lets it serve as a predicate over a dictionary's
        /// entries.
        /// </summary>
        private Boolean MatchesLanguage(KeyValuePair<String, String> entry) => entry.Value == Language.Value;
        #endregion
    }
}
