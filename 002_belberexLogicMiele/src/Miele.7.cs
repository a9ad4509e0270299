/*
 * Runs commands against a remote appliance API on behalf of the logic node. ExecuteCommandAsync
 * looks up or creates an auth session shared by key in sessionsByKey and keeps it in the
 * currentSession field. When the session has no token or has expired, it fetches a new code and
 * token. It then hands the command to one request method, passing the Device input and the input
 * paired with that command. The request methods shown post a form carrying the current language.
 * On status 200 with a body they copy the body to an output, otherwise they log and return null.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using LogicModule.ObjectModel;
using LogicModule.ObjectModel.TypeSystem;
using LogicModule.Nodes.Helpers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Strings;

namespace belberex.Logic.Miele
{
    public partial class Miele : LogicNodeBase
    {
        /// <summary>
        /// Being async void, it gives the caller nothing to await. The caller regains control at
        /// the first unfinished await, and any later work runs on its own.
        /// </summary>
        private async void ExecuteCommandAsync(DeviceCommand command)
        {
            // Commands whose BuildSessionKey results are equal share one session, so they also
            // share its token and expiry.
            string cacheKey = BuildSessionKey();
            // The lookup and the insert sit under one lock, so two commands arriving together with
            // the same key end up with a single session object.
            lock (sessionsByKey)
            {
                if (!sessionsByKey.TryGetValue(cacheKey, out currentSession))
                {
                    // An expiry in 1970 is already past, so the check below forces a login for a
                    // fresh session. For the language, "de-DE" becomes "de". A null or
                    // one-character Language falls back to the table string.
                    currentSession = new AuthSession
                    {
                        Auth = null,
                        Code = null,
                        Expires = new DateTime(1970, 1, 1),
                        Lang = Language != null && Language.Value != null && Language.Value.Length >= 2
                            ? Language.Value.Substring(0, 2)
                            : StringTable.GetString28()
                    };
                    sessionsByKey[cacheKey] = currentSession;
                }
            }

            // A login runs when the token is null or empty, or when Expires is earlier than now
            // (Compare returns a negative value). A session that is still valid skips straight to
            // the dispatch.
            if (string.IsNullOrEmpty(currentSession.Auth) || DateTime.Compare(currentSession.Expires, DateTime.Now) < 0)
            {
                // The language is refreshed only on a login, so a change to the Language input
                // takes effect with the next token rather than at once.
                if (Language != null && Language.Value != null && Language.Value.Length >= 2)
                {
                    currentSession.Lang = Language.Value.Substring(0, 2);
                }

                // The code is stored on the session before GetAuthToken runs. If the code comes
                // back empty, the method returns and the previous Auth value stays on the session.
                currentSession.Code = await GetAuthCode().ConfigureAwait(false);
                if (string.IsNullOrEmpty(currentSession.Code))
                {
                    AppendLog(StringTable.GetString445(), StringTable.GetString25());
                    return;
                }

                currentSession.Auth = await GetAuthToken().ConfigureAwait(false);
                if (string.IsNullOrEmpty(currentSession.Auth))
                {
                    AppendLog(StringTable.GetString446(), StringTable.GetString25());
                    return;
                }
            }

            // Each enum value maps to exactly one request method here, and that method receives
            // the input listed beside it. The mapping follows the code, not the look of the enum
            // names.
            switch (command)
            {
                case DeviceCommand.SetVentilationStep:
                    await GetDeviceInfoAsync().ConfigureAwait(false);
                    break;
                case DeviceCommand.WhiteKey:
                    await GetDeviceInformation(Device.Value).ConfigureAwait(false);
                    break;
                case DeviceCommand.BlueKey:
                    await GetIdentDetails(Device.Value).ConfigureAwait(false);
                    break;
                case DeviceCommand.RedKey:
                    await FetchDataAsync(Device.Value).ConfigureAwait(false);
                    break;
                case DeviceCommand.YellowKey:
                    await GetAvailableActionsAsync(Device.Value).ConfigureAwait(false);
                    break;
                case DeviceCommand.OrangeKey:
                    await GetSupportedPrograms(Device.Value).ConfigureAwait(false);
                    break;
                case DeviceCommand.GreenKey:
                    await SendPayloadAsync(Device.Value, SetJSONActions.Value).ConfigureAwait(false);
                    break;
                case DeviceCommand.PinkKey:
                    await Status(Device.Value, SetJSONPrograms.Value).ConfigureAwait(false);
                    break;
                case DeviceCommand.PurpleKey:
                    await ReadStatusAsync(Device.Value, SetPower.Value).ConfigureAwait(false);
                    break;
                case DeviceCommand.TurquoiseKey:
                    await ReadStatusRawAsync(Device.Value, SetLight.Value).ConfigureAwait(false);
                    break;
                case DeviceCommand.SetColor:
                    await SetColorAsync(Device.Value, SetColor.Value).ConfigureAwait(false);
                    break;
                case DeviceCommand.ColorKey:
                    await SpinSpeed(Device.Value, SetMode.Value).ConfigureAwait(false);
                    break;
                case DeviceCommand.VentilationStepKey:
                    await PostCommandAsync(Device.Value, SetDeviceName.Value).ConfigureAwait(false);
                    break;
                case DeviceCommand.SetTargetTemperature1:
                    await Temperature(Device.Value, SetProcessAction.Value).ConfigureAwait(false);
                    break;
                case DeviceCommand.SetTargetTemperature2:
                    await ReadValueAsync(Device.Value, SetVentilationStep.Value).ConfigureAwait(false);
                    break;
                case DeviceCommand.SetTargetTemperature3:
                    await ReadValueRawAsync(Device.Value, SetProgramID.Value).ConfigureAwait(false);
                    break;
                case DeviceCommand.SetMode:
                    // The same method serves three cases, told apart by the index 1, 2 or 3, each
                    // with its own target temperature input.
                    await ReadScaledValueAsync(Device.Value, 1, SetTargetTemperature1.Value).ConfigureAwait(false);
                    break;
                case DeviceCommand.BatteryLevelKey:
                    await ReadScaledValueAsync(Device.Value, 2, SetTargetTemperature2.Value).ConfigureAwait(false);
                    break;
                case DeviceCommand.ValueNineteen:
                    await ReadScaledValueAsync(Device.Value, 3, SetTargetTemperature3.Value).ConfigureAwait(false);
                    break;
                case DeviceCommand.ValueTwenty:
                    await TimeDelay(Device.Value, SetStartTime.Value).ConfigureAwait(false);
                    break;
                case DeviceCommand.SetProgramID:
                    await GetErrorDetails(Device.Value).ConfigureAwait(false);
                    break;
                case DeviceCommand.ValueTwentyTwo:
                    await LoadAsync(Device.Value).ConfigureAwait(false);
                    break;
                // ValueZero and any value not listed do nothing, after the session has already
                // been refreshed.
                case DeviceCommand.ValueZero:
                default:
                    break;
            }
        }

        private async Task<string> GetAvailableActionsAsync(string deviceId)
        {
            // The only form field sent is the language taken from CurrentLang.
            var parameters = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>(StringTable.GetString58(), CurrentLang)
            };
            // The URL is built as prefix + deviceId + suffix, so an empty deviceId still produces
            // a request.
            ApiResponse response = await SendFormWithHeadersAsync(
                string.Concat(StringTable.GetString447(), deviceId, StringTable.GetString448()),
                parameters).ConfigureAwait(false);

            // A 200 response with an empty body does not count as success and falls through to the
            // generic log.
            if (response != null && response.StatusCode == 200 && !string.IsNullOrEmpty(response.Content))
            {
                AvailableActions.Value = response.Content;
                return AvailableActions.Value;
            }

            // Status 401, 402 and 403 share one log message. Nothing here clears the session, so
            // the same token is used again until it expires.
            if (response != null && (response.StatusCode == 401 || response.StatusCode == 402 || response.StatusCode == 403))
            {
                AppendLog(StringTable.GetString449(), StringTable.GetString449());
                return null;
            }

            // Any other status, and a null response, end up here, with the device id included in
            // the log.
            AppendLog(
                string.Concat(StringTable.GetString450(), deviceId, StringTable.GetString448()),
                string.Concat(StringTable.GetString450(), deviceId, StringTable.GetString448()));
            return null;
        }

        private async Task<string> GetDeviceInfoAsync()
        {
            var parameters = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>(StringTable.GetString58(), CurrentLang)
            };
            // Unlike the per-device calls, this request uses a fixed URL with no device id.
            ApiResponse response = await SendFormWithHeadersAsync(StringTable.GetString451(), parameters).ConfigureAwait(false);

            if (response != null && response.StatusCode == 200 && !string.IsNullOrEmpty(response.Content))
            {
                DeviceInfo.Value = response.Content;
                // ProcessDeviceInfo reads DeviceInfo.Value, so the output has to be set before it
                // is called.
                ProcessDeviceInfo();
                return DeviceInfo.Value;
            }

            if (response != null && (response.StatusCode == 401 || response.StatusCode == 402 || response.StatusCode == 403))
            {
                AppendLog(StringTable.GetString449(), StringTable.GetString449());
                return null;
            }

            AppendLog(StringTable.GetString452(), StringTable.GetString452());
            // The status code is logged only in debug mode and only when it is positive, so a null
            // response or a code of 0 adds nothing.
            if (Debug.Value && response != null && response.StatusCode > 0)
            {
                AppendLog(
                    string.Concat(StringTable.GetString453(), response.StatusCode.ToString(), StringTable.GetString0()),
                    StringTable.GetString25());
            }
            return null;
        }

        /// <summary>
        /// Puts the identifiers of the devices in DeviceInfo into the debug log, so the one for the
        /// Device input can be picked from them.
        /// </summary>
        private void ProcessDeviceInfo()
        {
            try
            {
                // The parse succeeds only for a JSON object. If DeviceInfo holds
                // {"A1":{...},"B2":{...}}, the log lists A1 and B2 joined by the table separator.
                JObject devices = JObject.Parse(DeviceInfo.Value);
                AppendLog(string.Join(StringTable.GetString24(), devices.Properties().Select(device => device.Name)), StringTable.GetString25());
            }
            catch (Exception exception)
            {
                // A parse failure is logged and not rethrown, and DeviceInfo keeps the unparsed
                // content.
                AppendLog(exception.ToString(), StringTable.GetString464());
            }
        }
    }
}
