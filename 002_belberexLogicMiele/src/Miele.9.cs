/*
 * Reads one appliance's state from a remote HTTP API and copies its fields onto the node's
 * outputs, and sends write requests (a colour, a command value or a raw payload) to the same
 * per-appliance address. FetchDataAsync posts the current language as a form field, deserializes
 * the JSON body into ApplianceState, and fills each output in its own try block, so one bad field
 * never stops the rest; after that it stores the raw body and stamps the shared last-update time
 * through E. The write methods build a body, send it through RequestTokenAsync and log by status
 * code: 401 to 403 share one message, and other failures get a message naming the appliance.
 * RequestAsync picks between two transport helpers and turns a failed request into a status-0
 * response, while ReadBodyAsync decodes an HTTP response stream into text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using Newtonsoft.Json;
using LogicModule.ObjectModel;
using LogicModule.ObjectModel.TypeSystem;
using LogicModule.Nodes.Helpers;
using System.Net;
using Strings;

namespace belberex.Logic.Miele
{
    public partial class Miele : LogicNodeBase
    {
        /// <summary>
        /// Returns the raw JSON body on a 200 response with non-empty content, and null on every
        /// other outcome, including a body that fails to deserialize; the parsed fields reach
        /// callers only through the outputs, not through the return value.
        /// </summary>
        private async Task<string> FetchDataAsync(string identifier)
        {
            ApiResponse response = null;
            // The current language is the only form field sent, so the localized names copied
            // below follow CurrentLang.
            List<KeyValuePair<string, string>> form = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>(StringTable.GetString58(), CurrentLang)
            };
            // The address is the shared per-appliance prefix, then the identifier, then a suffix
            // used only for reading state; the write methods below use the same prefix with a
            // different suffix.
            response = (await SendFormWithHeadersAsync(StringTable.GetString447() + identifier + StringTable.GetString498(), form).ConfigureAwait(false));
            // A 200 with a null or empty body skips this branch and is logged by the final else
            // like any other failure.
            if (response != null && response.StatusCode == 200 && !string.IsNullOrEmpty(response.Content))
            {
                ApplianceState state = null;
                try
                {
                    // The body is trimmed before parsing; a parse failure logs the exception text
                    // and returns before any output is touched.
                    state = JsonConvert.DeserializeObject<ApplianceState>((response.Content).ToString().Trim());
                }
                catch (Exception ex)
                {
                    AppendLog(ex.ToString(), StringTable.GetString464());
                    return null;
                }
                // Each field below sits in its own empty catch, so a missing sub-object, a null
                // deserialized state or a value Convert rejects only skips that field; skipped
                // outputs keep their previous values rather than being cleared.
                try
                {
                    if (state.status.value_raw != null)
                    {
                        // Convert.ToInt16 throws for text that is not a number or for values
                        // outside -32768 to 32767, which also skips the name and power updates in
                        // this block.
                        StatusID.Value = Convert.ToInt16(state.status.value_raw);
                        StatusName.Value = state.status.value_localized;
                        // Only raw status 1 and 2 drive Power (1 gives false, 2 gives true); any
                        // other status leaves Power as it was.
                        if (StatusID.Value == (double)1) Power.Value = false;
                        else if (StatusID.Value == (double)2) Power.Value = true;
                    }
                }
                catch (Exception)
                {
                }
                try
                {
                    if (state.ProgramID.value_raw != null)
                    {
                        this.ProgramID.Value = Convert.ToInt16(state.ProgramID.value_raw);
                        this.ProgramName.Value = state.ProgramID.value_localized;
                    }
                }
                catch (Exception)
                {
                }
                try
                {
                    if (state.programType.value_raw != null)
                    {
                        this.ProgramTypeID.Value = Convert.ToInt16(state.programType.value_raw);
                        this.ProgramTypeName.Value = state.programType.value_localized;
                    }
                }
                catch (Exception)
                {
                }
                try
                {
                    if (state.programPhase.value_raw != null)
                    {
                        this.ProgramPhaseID.Value = Convert.ToInt16(state.programPhase.value_raw);
                        this.ProgramPhaseName.Value = state.programPhase.value_localized;
                    }
                }
                catch (Exception)
                {
                }
                try
                {
                    if (state.remainingTime != null)
                    {
                        // Both elements are turned into text and joined with a separator from the
                        // string table, so [1, 30] becomes "1", the separator, then "30"; a [0, 0]
                        // pair or a list shorter than two leaves RemainingTime unchanged.
                        if (state.remainingTime.Count >= 2) if ((state.remainingTime[0] != 0) || (state.remainingTime[1] != 0)) this.RemainingTime.Value = state.remainingTime[0].ToString() + StringTable.GetString66() + state.remainingTime[1].ToString();
                    }
                }
                catch (Exception)
                {
                }
                try
                {
                    if (state.startTime != null)
                    {
                        // Same pairing and zero rule as the remaining time above.
                        if (state.startTime.Count >= 2) if ((state.startTime[0] != 0) || (state.startTime[1] != 0)) this.StartTime.Value = state.startTime[0].ToString() + StringTable.GetString66() + state.startTime[1].ToString();
                    }
                }
                catch (Exception)
                {
                }
                try
                {
                    // Entry n is read only when the list has at least n+1 items, so missing zones
                    // leave their outputs alone; a raw value of -32768 is skipped like a missing
                    // one, and any other value is divided by 100, so 2150 gives 21.5.
                    if ((state.targetTemperature != null) && (state.targetTemperature.Count >= 1) && (state.targetTemperature[0].value_raw != null) && ((int)state.targetTemperature[0].value_raw != -32768))
                    {
                        TargetTemperature1.Value = ((double)state.targetTemperature[0].value_raw) / 100;
                    }
                }
                catch (Exception)
                {
                }
                try
                {
                    if ((state.targetTemperature != null) && (state.targetTemperature.Count >= 2) && (state.targetTemperature[1].value_raw != null) && ((int)state.targetTemperature[1].value_raw != -32768))
                    {
                        TargetTemperature2.Value = ((double)state.targetTemperature[1].value_raw) / 100;
                    }
                }
                catch (Exception)
                {
                }
                try
                {
                    if ((state.targetTemperature != null) && (state.targetTemperature.Count >= 3) && (state.targetTemperature[2].value_raw != null) && ((int)state.targetTemperature[2].value_raw != -32768))
                    {
                        TargetTemperature3.Value = ((double)state.targetTemperature[2].value_raw) / 100;
                    }
                }
                catch (Exception)
                {
                }
                try
                {
                    // Current temperatures use the same -32768 check and division by 100 as the
                    // targets above, one zone per block.
                    if ((state.temperature != null) && (state.temperature.Count >= 1) && (state.temperature[0].value_raw != null) && ((int)state.temperature[0].value_raw != -32768))
                    {
                        Temperature1.Value = ((double)state.temperature[0].value_raw) / 100;
                    }
                }
                catch (Exception)
                {
                }
                try
                {
                    if ((state.temperature != null) && (state.temperature.Count >= 2) && (state.temperature[1].value_raw != null) && ((int)state.temperature[1].value_raw != -32768))
                    {
                        Temperature2.Value = ((double)state.temperature[1].value_raw) / 100;
                    }
                }
                catch (Exception)
                {
                }
                try
                {
                    if ((state.temperature != null) && (state.temperature.Count >= 3) && (state.temperature[2].value_raw != null) && ((int)state.temperature[2].value_raw != -32768))
                    {
                        Temperature3.Value = ((double)state.temperature[2].value_raw) / 100;
                    }
                }
                catch (Exception)
                {
                }
                try
                {
                    if (state.signalInfo != null)
                    {
                        // A value that Convert.ToBoolean rejects throws and leaves SignalInfo
                        // unchanged; the failure and door flags below follow the same rule.
                        SignalInfo.Value = Convert.ToBoolean(state.signalInfo);
                    }
                }
                catch (Exception)
                {
                }
                try
                {
                    if (state.signalFailure != null)
                    {
                        SignalFailure.Value = Convert.ToBoolean(state.signalFailure);
                    }
                }
                catch (Exception)
                {
                }
                try
                {
                    if (state.signalDoor != null)
                    {
                        SignalDoor.Value = Convert.ToBoolean(state.signalDoor);
                    }
                }
                catch (Exception)
                {
                }
                try
                {
                    if (state.remoteEnable != null)
                    {
                        // The whole object is passed on as JSON text, so this class does not need
                        // to model its fields.
                        RemoteEnable.Value = JsonConvert.SerializeObject(state.remoteEnable);
                    }
                }
                catch (Exception)
                {
                }
                try
                {
                    if (state.light != null)
                    {
                        // Only a value of exactly 1 turns Light on; any other non-null value sets
                        // it off.
                        Light.Value = (state.light == 1 ? true : false);
                    }
                }
                catch (Exception)
                {
                }
                try
                {
                    if ((state.elapsedTime != null) && (state.elapsedTime.Count >= 2))
                    {
                        // Unlike remaining and start time there is no zero check here, so a [0, 0]
                        // elapsed time is written through.
                        ElapsedTime.Value = state.elapsedTime[0].ToString() + StringTable.GetString66() + state.elapsedTime[1].ToString();
                    }
                }
                catch (Exception)
                {
                }
                try
                {
                    if ((state.spinningSpeed != null) && (state.spinningSpeed.value_raw != null))
                    {
                        SpinningSpeed.Value = Convert.ToInt32(state.spinningSpeed.value_raw);
                    }
                }
                catch (Exception)
                {
                }
                try
                {
                    if ((state.dryingStep != null) && (state.dryingStep.value_raw != null))
                    {
                        DryingStepID.Value = Convert.ToInt16(state.dryingStep.value_raw);
                        DryingStepName.Value = state.dryingStep.value_localized;
                    }
                }
                catch (Exception)
                {
                }
                try
                {
                    if ((state.ventilationStep != null) && (state.ventilationStep.value_raw != null))
                    {
                        VentilationStep.Value = Convert.ToInt16(state.ventilationStep.value_raw);
                    }
                }
                catch (Exception)
                {
                }
                try
                {
                    // Up to six plate entries map by position to PlateStep1 through PlateStep6;
                    // entries past the sixth are ignored, and a shorter list leaves the higher
                    // outputs unchanged.
                    if ((state.plateStep != null) && (state.plateStep.Count >= 1) && (state.plateStep[0].value_raw != null))
                    {
                        PlateStep1.Value = Convert.ToInt16(state.plateStep[0].value_raw);
                    }
                }
                catch (Exception)
                {
                }
                try
                {
                    if ((state.plateStep != null) && (state.plateStep.Count >= 2) && (state.plateStep[1].value_raw != null))
                    {
                        PlateStep2.Value = Convert.ToInt16(state.plateStep[1].value_raw);
                    }
                }
                catch (Exception)
                {
                }
                try
                {
                    if ((state.plateStep != null) && (state.plateStep.Count >= 3) && (state.plateStep[2].value_raw != null))
                    {
                        PlateStep3.Value = Convert.ToInt16(state.plateStep[2].value_raw);
                    }
                }
                catch (Exception)
                {
                }
                try
                {
                    if ((state.plateStep != null) && (state.plateStep.Count >= 4) && (state.plateStep[3].value_raw != null))
                    {
                        PlateStep4.Value = Convert.ToInt16(state.plateStep[3].value_raw);
                    }
                }
                catch (Exception)
                {
                }
                try
                {
                    if ((state.plateStep != null) && (state.plateStep.Count >= 5) && (state.plateStep[4].value_raw != null))
                    {
                        PlateStep5.Value = Convert.ToInt16(state.plateStep[4].value_raw);
                    }
                }
                catch (Exception)
                {
                }
                try
                {
                    if ((state.plateStep != null) && (state.plateStep.Count >= 6) && (state.plateStep[5].value_raw != null))
                    {
                        PlateStep6.Value = Convert.ToInt16(state.plateStep[5].value_raw);
                    }
                }
                catch (Exception)
                {
                }
                try
                {
                    if (state.ecoFeedback != null)
                    {
                        // Passed on as JSON text in the same way as the remote-enable data.
                        EcoFeedback.Value = JsonConvert.SerializeObject(state.ecoFeedback);
                    }
                }
                catch (Exception)
                {
                }
                try
                {
                    if (state.batteryLevel != null)
                    {
                        BatteryLevel.Value = Convert.ToDouble(state.batteryLevel);
                    }
                }
                catch (Exception)
                {
                }
                // The raw body is stored after all field updates, so StateInfo changes on every
                // successful parse even when several fields were skipped.
                StateInfo.Value = response.Content;
                // The timestamp moves only on this path, so a failed request or a parse failure
                // leaves the last-updated time where it was.
                this.E();
                return StateInfo.Value;
            }
            else if ((response != null) && ((response.StatusCode == 401) || (response.StatusCode == 402) || (response.StatusCode == 403)))
            {
                // Statuses 401, 402 and 403 share one message that includes neither the identifier
                // nor the code.
                AppendLog(StringTable.GetString449(), StringTable.GetString449());
            }
            else
            {
                // A null response ends up here too, as does a 200 whose body is empty.
                this.AppendLog(StringTable.GetString450() + identifier + StringTable.GetString498(), StringTable.GetString450() + identifier + StringTable.GetString498());
                // The status code is added only in debug mode and only when it is positive, so a
                // status-0 response gets the generic message alone.
                if ((this.Debug.Value == true) && (response != null) && (response.StatusCode > 0))
                    this.AppendLog(StringTable.GetString453() + response.StatusCode + StringTable.GetString0(), StringTable.GetString25());
            }
            return null;
        }

        /// <summary>
        /// Records when the appliance state was last read.
        /// </summary>
        private void E()
        {
            lock (sessionLock)
            {
                Shared.lastUpdated = DateTime.UtcNow;
            }
        }

        /// <summary>
        /// Instead of throwing when the second helper fails, it returns a response with StatusCode
        /// 0 and the same string-table value in Headers and Content, which any caller checking for
        /// 200 treats as a failure.
        /// </summary>
        private async Task<ApiResponse> RequestAsync(string url, string method, string body)
        {
            ApiResponse response = null;
            ConfigureServicePoint();
            // On a legacy platform the first helper is tried only when a particular file exists;
            // if the file is absent or the call throws, control falls through to the second
            // helper.
            if (IsLegacyPlatform())
            {
                try
                {
                    if (File.Exists(StringTable.GetString415()))
                    {
                        // This result is returned as it is, even with a non-success status; only
                        // an exception triggers the fallback.
                        response = (await PostAsync(url, method, body).ConfigureAwait(false));
                        return response;
                    }
                }
                catch { }
            }
            try
            {
                response = (await GetAsync(url, method, body).ConfigureAwait(false));
                return response;
            }
            catch
            {
                response = new ApiResponse
                {
                    StatusCode = 0,
                    Headers = StringTable.GetString25(),
                    Content = StringTable.GetString25()
                };
                return response;
            }
        }

        /// <summary>
        /// Reads the whole response stream into a string using the encoding named in the string
        /// table; an unknown encoding name or a read error reaches the caller only after the
        /// finally block has disposed the stream.
        /// </summary>
        private async Task<string> ReadBodyAsync(HttpWebResponse webResponse)
        {
            string body = StringTable.GetString25();
            Stream stream = webResponse.GetResponseStream();
            try
            {
                Encoding encoding = Encoding.GetEncoding(StringTable.GetString499());
                StreamReader reader = new StreamReader(stream, encoding);
                string text = (await reader.ReadToEndAsync().ConfigureAwait(false));
                body = text;
                text = null;
                stream.Close();
                encoding = null;
                reader = null;
            }
            finally
            {
                // Runs even when decoding throws, so the stream is released on the failure path as
                // well as after the explicit Close above.
                if (stream != null) ((IDisposable)stream).Dispose();
            }
            stream = null;
            return body;
        }

        /// <summary>
        /// Maps nine known colour inputs to the values to send, writes the body for the given
        /// appliance, and copies the sent value into Color when the request is accepted; it returns
        /// null whatever the outcome, so callers learn the result only through Color and the log.
        /// </summary>
        private async Task<string> SetColorAsync(string identifier, string color)
        {
            ApiResponse response = null;
            // An input that matches none of the nine entries is sent unchanged and, if accepted,
            // stored in Color as it stands.
            if (color == StringTable.GetString339()) color = StringTable.GetString500();
            else if (color == StringTable.GetString340()) color = StringTable.GetString501();
            else if (color == StringTable.GetString341()) color = StringTable.GetString502();
            else if (color == StringTable.GetString342()) color = StringTable.GetString503();
            else if (color == StringTable.GetString343()) color = StringTable.GetString504();
            else if (color == StringTable.GetString344()) color = StringTable.GetString505();
            else if (color == StringTable.GetString345()) color = StringTable.GetString506();
            else if (color == StringTable.GetString346()) color = StringTable.GetString507();
            else if (color == StringTable.GetString347()) color = StringTable.GetString508();
            // The colour is placed between a fixed prefix and suffix, and PostCommandAsync uses
            // the same suffix.
            string body = StringTable.GetString509() + color + StringTable.GetString510();
            response = null;
            response = (await RequestTokenAsync(StringTable.GetString447() + identifier + StringTable.GetString448(), body).ConfigureAwait(false));
            // Status 400 also counts as accepted here, so Color is updated on 200, 204 or 400; any
            // other status leaves Color unchanged.
            if ((response != null) && ((response.StatusCode == 200) || (response.StatusCode == 204) || (response.StatusCode == 400)))
            {
                Color.Value = color;
            }
            else if ((response != null) && ((response.StatusCode == 401) || (response.StatusCode == 402) || (response.StatusCode == 403)))
            {
                AppendLog(StringTable.GetString449(), StringTable.GetString449());
            }
            else
            {
                AppendLog(StringTable.GetString511() + identifier + StringTable.GetString448(), StringTable.GetString511() + identifier + StringTable.GetString448());
            }
            return null;
        }

        /// <summary>
        /// Works like SetColorAsync but with a different body prefix and no output to update; the
        /// value goes in verbatim between the prefix and the shared suffix, and the method returns
        /// null whatever the outcome.
        /// </summary>
        private async Task<string> PostCommandAsync(string identifier, string value)
        {
            ApiResponse response = null;
            string body = StringTable.GetString512() + value + StringTable.GetString510();
            response = (await RequestTokenAsync(StringTable.GetString447() + identifier + StringTable.GetString448(), body).ConfigureAwait(false));
            // A 200 or 204 needs no action, so only failures produce a log entry.
            if ((response != null) && ((response.StatusCode == 200) || (response.StatusCode == 204)))
            {
            }
            else if ((response != null) && ((response.StatusCode == 401) || (response.StatusCode == 402) || (response.StatusCode == 403)))
            {
                AppendLog(StringTable.GetString449(), StringTable.GetString449());
            }
            else
            {
                AppendLog(StringTable.GetString511() + identifier + StringTable.GetString448(), StringTable.GetString511() + identifier + StringTable.GetString448());
            }
            return null;
        }

        /// <summary>
        /// Sends the caller's payload unchanged to the same per-appliance address as the colour and
        /// command writes, so the caller must supply the complete body; status handling and the
        /// null return match PostCommandAsync.
        /// </summary>
        private async Task<string> SendPayloadAsync(string identifier, string payload)
        {
            ApiResponse response = null;
            response = (await RequestTokenAsync(StringTable.GetString447() + identifier + StringTable.GetString448(), payload).ConfigureAwait(false));
            if ((response != null) && ((response.StatusCode == 200) || (response.StatusCode == 204)))
            {
            }
            else if ((response != null) && ((response.StatusCode == 401) || (response.StatusCode == 402) || (response.StatusCode == 403)))
            {
                AppendLog(StringTable.GetString449(), StringTable.GetString449());
            }
            else
            {
                AppendLog(StringTable.GetString511() + identifier + StringTable.GetString448(), StringTable.GetString511() + identifier + StringTable.GetString448());
            }
            return null;
        }
    }
}
