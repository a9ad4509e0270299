/*
 * These members of the node class fetch an authorization code and token from a remote API and then
 * load appliance data into node properties. GetAuthCode posts the user's credentials, client id
 * and a mapped language and stores the captured code in Session.Code. GetAuthToken sends that code
 * with the client id and secret, so it needs GetAuthCode to have run first, and stores the token
 * and its expiry in Session. The device methods build request paths from StringTable fragments
 * plus an identifier, write successful responses into node properties and return the content. On
 * failure they log through AppendLog and return null instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net.Sockets;
using System.Threading.Tasks;
using LogicModule.ObjectModel;
using LogicModule.ObjectModel.TypeSystem;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using LogicModule.Nodes.Helpers;
using System.Net.NetworkInformation;
using Strings;

namespace belberex.Logic.Miele
{
    public partial class Miele : LogicNodeBase
    {
        /// <summary>
        /// <para>Method: GetAuthToken</para>
        /// <para>Returns the auth token</para>
        /// <para> </para>
        /// </summary>
        /// <returns></returns>
        /// 

        private async Task<string> GetAuthToken()
        {
            // The form combines fixed StringTable pairs with the code stored by GetAuthCode and
            // the configured client id and secret; if Session.Code is null or stale, the request
            // is still sent and the failure surfaces through the status checks below.
            var ArrayPairs = new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>(StringTable.GetString454 (), StringTable.GetString455 ()),
                    new KeyValuePair<string, string>(StringTable.GetString456 (), this.Session.Code),
                    new KeyValuePair<string, string>(StringTable.GetString457 (), StringTable.GetString412 ()),
                    new KeyValuePair<string, string>(StringTable.GetString458 (), this.ClientID.Value),
                    new KeyValuePair<string, string>(StringTable.GetString459 (), this.ClientSecret.Value),
                    new KeyValuePair<string, string>(StringTable.GetString460 (), StringTable.GetString461 ()),
                };

            // SendFormAsync may return null, and every branch below checks for that before reading
            // StatusCode or Content.
            var AuthResult = await this.SendFormAsync(StringTable.GetString462 (), ArrayPairs).ConfigureAwait(false);

            if (AuthResult != null && AuthResult.StatusCode == 200)
            {

                // Declared outside the try so the validity check after the catch can use it.
                TokenResponse JSONResult = null;

                try
                {
                    // A malformed body throws here; a body of literal JSON null yields a null
                    // result that the check at the next branch rejects.
                    JSONResult = JsonConvert.DeserializeObject<TokenResponse>(AuthResult.Content);

                }
                catch (Exception exJSON)
                {
                    // Any deserialization failure clears Session.Auth, so no earlier token
                    // survives a failed refresh.
                    string sJSONException = exJSON.ToString ();
                    this.AppendLog(StringTable.GetString463 () + sJSONException, StringTable.GetString464 ());
                    this.Session.Auth = null;
                    return null;
                }

                // A token is accepted only when it is non-empty and expires_in is at least 2; a
                // lifetime of 0 or 1 second is treated as a failure.
                if (JSONResult != null && !string.IsNullOrEmpty(JSONResult.access_token) && JSONResult.expires_in > 1)
                {
                    this.Session.Auth = JSONResult.access_token;
                    // Expiry uses local time; for example, expires_in 3600 at 10:00 gives
                    // Session.Expires of 11:00 the same day.
                    this.Session.Expires = DateTime.Now.AddSeconds(JSONResult.expires_in);
                    this.AppendLog(StringTable.GetString465 () + StringTable.GetString0 (), StringTable.GetString25 ());
                    // The returned string and Session.Auth are the same value, so callers can use
                    // either.
                    return this.Session.Auth;
                }
                else
                {
                    // A successful status with an unusable body also clears the stored token.
                    this.AppendLog(StringTable.GetString466 (), StringTable.GetString466 ());
                    this.Session.Auth = null;
                    return null;
                }
            }


            else if (AuthResult != null && (AuthResult.StatusCode == 401 || AuthResult.StatusCode == 402 || AuthResult.StatusCode == 403))
            {
                // Statuses 401, 402 and 403 share one log message, which is distinct from the
                // generic failure below.
                this.AppendLog(StringTable.GetString449 (), StringTable.GetString449 ());
                this.Session.Auth = null;
                return null;
            }
            else
            {
                // This covers a null response as well as any status not handled above, such as 500
                // or a redirect.
                this.AppendLog(StringTable.GetString467 (), StringTable.GetString467 ());
                this.Session.Auth = null;
                return null;
            }

        }

        /// <summary>
        /// <para>Method: GetAuthCode</para>
        /// <para>Returns the auth code</para>
        /// <para> </para>
        /// </summary>
        /// <returns></returns>
        /// 
        private async Task<string> GetAuthCode()
        {
            //Get the language code.
            var ItemFound       = this.languageOptions.Find(this.MatchesLanguage);

            //If not found, just return.
            if (ItemFound.Key is null) { this.AppendLog(StringTable.GetString468 () + this.Language.Value, StringTable.GetString469 ()); return null; }

            // The language entry's Key is sent to the server; if no entry matched, Find returned a
            // default pair with a null Key and the method already returned.
            var AuthLanguage    = ItemFound.Key;

            //Prepare the Arraypairs.
            var ArrayPairs      = new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>(StringTable.GetString470 (), this.Username.Value),
                    new KeyValuePair<string, string>(StringTable.GetString457 (), StringTable.GetString412 ()),
                    new KeyValuePair<string, string>(StringTable.GetString460 (), StringTable.GetString471 ()),
                    new KeyValuePair<string, string>(StringTable.GetString472 (), StringTable.GetString456 ()),
                    new KeyValuePair<string, string>(StringTable.GetString458 (), this.ClientID.Value),
                    new KeyValuePair<string, string>(StringTable.GetString473 (), AuthLanguage),
                    new KeyValuePair<string, string>(StringTable.GetString474 (), this.Password.Value),
                };

            //Send to the Miele module for the auth code using the right path.
            var AuthResult = await this.SendFormAsync(StringTable.GetString475 (), ArrayPairs).ConfigureAwait(false);

            //Check for a redirect.
            //The code is expected in the redirect headers, so a regex is used to get it.
            if (AuthResult != null && (AuthResult.StatusCode == 301 || AuthResult.StatusCode == 302 || AuthResult.StatusCode == 308))
            {
                // Statuses 301, 302 and 308 are treated as success here, with the code read from
                // the raw header text rather than from the body.
                try
                {
                    // Regex.Match throws on null input, which the catch below turns into a cleared
                    // code and a null result.
                    var RegexPatten = Regex.Match(AuthResult.Headers, StringTable.GetString476 ());

                    // The code is overwritten only when group 1 is longer than 10 characters; with
                    // no match the group is empty, so Session.Code keeps its previous value and
                    // that value is returned.
                    if (RegexPatten.Groups[1].Value.ToString().Length > 10) this.Session.Code = RegexPatten.Groups[1].Value.ToString();
                    // The success message is logged even when the length check above left
                    // Session.Code unchanged.
                    this.AppendLog(StringTable.GetString477 () + StringTable.GetString0 (), StringTable.GetString25 ());

                    return this.Session.Code;
                }
                catch (Exception ExRegs)
                {
                    // A failure in this branch clears Session.Code, so GetAuthToken would then
                    // send a null code.
                    string sRegS = ExRegs.ToString();
                    this.AppendLog(sRegS, StringTable.GetString478 ());
                    this.Session.Code = null;
                    return null;
                }
            }

            //In case Miele doesn't redirect, check the body for a result.
            else if (AuthResult != null && AuthResult.StatusCode == 200)
            {
                // A 200 reply is searched with a different pattern from the redirect branch,
                // applied to the body instead of the headers.
                try
                {
                    var RegexPatten = Regex.Match(AuthResult.Content, StringTable.GetString479 ());

                    // The same length rule as the redirect branch applies: a capture of 10
                    // characters or fewer leaves the earlier code in place.
                    if (RegexPatten.Groups[1].Value.ToString().Length > 10) this.Session.Code = RegexPatten.Groups[1].Value.ToString();
                    this.AppendLog(StringTable.GetString480 (), StringTable.GetString25 ());

                    return this.Session.Code;
                }
                catch (Exception ExRegs)
                {
                    // Unlike the redirect branch, this log prefixes the exception text with a
                    // fixed message.
                    string sRegS = ExRegs.ToString();
                    this.AppendLog(StringTable.GetString481 () + sRegS, StringTable.GetString482 ());
                    this.Session.Code = null;
                    return null;
                }
            }

            //Different error, returning null.
            else if (AuthResult != null && (AuthResult.StatusCode == 401 ||
                                            AuthResult.StatusCode == 402 ||
                                            AuthResult.StatusCode == 403))
            {
                // Statuses 401, 402 and 403 clear the code and are logged with one shared message.
                this.AppendLog(StringTable.GetString483 (), StringTable.GetString483 ());
                this.Session.Code = null;
                return null;
            }

            //Different error, returning null.
            else
            {
                // A fallback string stands in for the body when no response came back, so the
                // format call never reads Content from null.
                string sAuthContent     = AuthResult != null ? AuthResult.Content : StringTable.GetString484 ();
                // Five arguments fill the format string, and the status is -1 when the response
                // was null; the same text is passed for both log parameters.
                this.AppendLog(string.Format(StringTable.GetString485 (), StringTable.GetString486 (), StringTable.GetString487 (), StringTable.GetString488 (), AuthResult != null ? AuthResult.StatusCode : -1, sAuthContent), string.Format(StringTable.GetString485 (), StringTable.GetString486 (), StringTable.GetString487 (), StringTable.GetString488 (), AuthResult != null ? AuthResult.StatusCode : -1, sAuthContent));

                // Any unhandled status resets Session.Code so a later token request cannot reuse
                // it.
                this.Session.Code = null;
                return null;
            }

        }

        /// <summary>
        /// <para>Method: GetDeviceInformation</para>
        /// <para>Gets and stores in the node property the device information.</para> 
        /// </summary>
        /// <returns></returns>
        private async Task<string> GetDeviceInformation(string path)
        {

            //Calling the API with the language.
            var         HeaderPairs     = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>(StringTable.GetString58 (), this.CurrentLang)
            };

            // The base fragment is joined directly to the caller's path, and a single header
            // carries CurrentLang so the server can return localized text.
            var         APIResult       = await this.SendFormWithHeadersAsync(StringTable.GetString447 () + path, HeaderPairs).ConfigureAwait(false);

            //Check the result.
            if (APIResult != null && APIResult.StatusCode == 200 && !string.IsNullOrEmpty(APIResult.Content))
            {
                //Fill in the DeviceInfo property with the string content.
                this.DeviceInfo.Value   = APIResult.Content;

                //Now call FillInMachineInfo(), which reads the property and fills in the machine info.
                this.FillInMachineInfo();

                //Return the content.
                return this.DeviceInfo.Value;
            }

            //If statuscode is 402, log it.
            else if (APIResult != null && APIResult.StatusCode == 402)
            {
                // Only 402 gets this special message here; 401 and 403 fall through to the generic
                // failure log, unlike the token, filling-level and program methods.
                this.AppendLog(StringTable.GetString449 (), StringTable.GetString449 ());
                // No property is changed on this path, so DeviceInfo keeps its last successful
                // value.
                return null;;
            }

            // A null response, a non-200 status, or a 200 with empty content all reach this log,
            // which includes the requested path.
            this.AppendLog(StringTable.GetString450 () + path, StringTable.GetString450 () + path);

            // The status detail is added only in debug mode and only when a response with a
            // positive status exists.
            if (this.Debug.Value && APIResult != null && APIResult.StatusCode > 0) this.AppendLog(StringTable.GetString453 () + APIResult.StatusCode.ToString() + StringTable.GetString0 (), StringTable.GetString25 ());
            // Callers get null for every failure, so they can't tell the cases apart without the
            // log.
            return null;

        }

        /// <summary>
        /// <para>Method: FillInMachineInfo</para>
        /// <para>Fills IdentInfo from the ident part of the device information.</para>
        /// </summary>
        private void FillInMachineInfo()
        {
            // Parsing errors are logged and swallowed, so a bad DeviceInfo never stops
            // GetDeviceInformation from returning its content.
            try
            {
                // JObject.Parse throws if the stored text is not a JSON object; the indexer yields
                // null when the ident key is absent.
                JToken Ident = JObject.Parse(this.DeviceInfo.Value)["ident"];
                // IdentInfo is written as compact JSON and only when the key exists, otherwise it
                // keeps its previous value; GetIdentDetails also writes this property, so
                // whichever runs last wins.
                if (Ident != null) this.IdentInfo.Value = Ident.ToString(Formatting.None);
            }
            catch (Exception exJSON)
            {
                // Only the exception text is logged; IdentInfo is left untouched.
                this.AppendLog(exJSON.ToString(), StringTable.GetString464 ());
            }
        }

        /// <summary>
        /// <para>Method: GetErrorDetails</para>
        /// <para>Gets error information from the device.</para> 
        /// </summary>
        /// <returns></returns>
        private async Task<string> GetErrorDetails(string name)
        {

            // The request is sent without extra headers, so unlike the device and ident calls no
            // language header is added.
            ApiResponse APIResult = null;

            //Send
            APIResult   = await this.SendFormWithHeadersAsync(StringTable.GetString447 () + name + StringTable.GetString489 (), null).ConfigureAwait(false);

            //Check the result.
            if (APIResult != null && APIResult.StatusCode == 200 && !string.IsNullOrEmpty(APIResult.Content))
            {
                //Machine responds with JSON
                ErrorInfo objJsonClass = null;

                try
                {
                    var JsonSerializer  = new JsonSerializerSettings
                    {
                        TypeNameHandling    = TypeNameHandling.All
                    };

                    // The body is trimmed before deserializing; a body of JSON null yields a null
                    // object that the next try block handles.
                    objJsonClass                = JsonConvert.DeserializeObject<ErrorInfo> (APIResult.Content.ToString ().Trim ());
                    JsonSerializer              = null;

                }
                catch (Exception exJSON)
                {
                    // A parse failure leaves DeviceErrorNumber and DeviceErrorMessage at their
                    // previous values.
                    string sJsonConvert         = exJSON.ToString();
                    this.AppendLog(sJsonConvert, StringTable.GetString464 ());
                    return null;;

                }

                // A null object throws on member access, and an error number outside the Int16
                // range, for example 40000, throws OverflowException; either way the catch returns
                // null before any property changes.
                try
                {
                    //Fill in the properties.

                    if (objJsonClass.errorNumber.HasValue) this.DeviceErrorNumber.Value = Convert.ToInt16(objJsonClass.errorNumber);
                    else this.DeviceErrorNumber.Value   = 0;

                    // A missing message is replaced by a StringTable default rather than left
                    // null.
                    if (objJsonClass.message != null) this.DeviceErrorMessage.Value     = objJsonClass.message;
                    else this.DeviceErrorMessage.Value                                  = StringTable.GetString25 ();

                    // Even after the properties are filled the method returns null, so callers
                    // must read DeviceErrorNumber and DeviceErrorMessage instead of the result.
                    return null;;

                }
                catch (Exception)
                {
                    // Conversion errors are swallowed without a log entry.
                    return null;;
                }

            }

            //If statuscode is 401/402/403, log it.
            if (APIResult != null && (APIResult.StatusCode == 401 || APIResult.StatusCode == 402 || APIResult.StatusCode == 403))
            {
                // Statuses 401, 402 and 403 are logged together without further detail.
                this.AppendLog(StringTable.GetString449 (), StringTable.GetString449 ());
                return null;;
            }


            //If APIResult is null or the above failed, log it.
            this.AppendLog(StringTable.GetString450 () + name + StringTable.GetString489 (), StringTable.GetString450 () + name + StringTable.GetString489 ());
            // A null response, other statuses and an empty 200 body all end here with the path
            // logged.
            return null;;

        }

        /// <summary>
        /// <para>Method: GetFillingLevels</para>
        /// <para>Sets and stores the filling level.</para> 
        /// </summary>
        /// <returns></returns>
        private async Task<string> LoadAsync(string identifier)
        {

            // Both locals are set on every path before the request, so the initial values are
            // never sent.
            ApiResponse APIResult       = null;
            var DeviceFillingAddress    = string.Empty;


            // A null, empty or whitespace identifier selects a standalone address instead of a
            // device-specific one.
            if (string.IsNullOrWhiteSpace(identifier)) 
            {
                DeviceFillingAddress    = StringTable.GetString490 ();
            }

            else
            {
                // For a given identifier the address is the base fragment, the identifier and a
                // fixed suffix joined with no separator.
                DeviceFillingAddress    = StringTable.GetString447 () + identifier + StringTable.GetString491 ();
            }

            //Send
            APIResult   = await this.SendFormWithHeadersAsync(DeviceFillingAddress, null).ConfigureAwait(false);



            //Check the result.
            if (APIResult != null && APIResult.StatusCode == 200 && APIResult != null && !string.IsNullOrEmpty(APIResult.Content))
            {

                // The raw response body is stored without parsing or validation.
                this.FillingLevels.Value    = APIResult.Content;
                return                      this.FillingLevels.Value;

            }

            //If statuscode is 401/402/403, log it.
            if (APIResult != null && (APIResult.StatusCode == 401 || APIResult.StatusCode == 402 || APIResult.StatusCode == 403))
            {
                // Statuses 401, 402 and 403 leave FillingLevels at its previous value.
                this.AppendLog(StringTable.GetString449 (), StringTable.GetString449 ());
                return null;;
            }


            // The log line contains the address, then the status or a placeholder, then the body
            // or a placeholder, so it stays readable when the response is null.
            this.AppendLog(StringTable.GetString492 () + DeviceFillingAddress + StringTable.GetString494 () + (APIResult != null ? APIResult.StatusCode.ToString () : StringTable.GetString493 ()) + StringTable.GetString495 () + (APIResult != null ? APIResult.Content : StringTable.GetString484 ()) + StringTable.GetString414 (), StringTable.GetString492 () + DeviceFillingAddress + StringTable.GetString494 () + (APIResult != null ? APIResult.StatusCode.ToString() : StringTable.GetString493 ()) + StringTable.GetString495 () + (APIResult != null ? APIResult.Content : StringTable.GetString484 ()) + StringTable.GetString414 ());
            // This path leaves FillingLevels unchanged as well.
            return null;;

        }

        /// <summary>
        /// <para>Method: GetIdentDetails</para>
        /// <para>Sets and stores the identification details.</para> 
        /// </summary>
        /// <returns></returns>
        private async Task<string> GetIdentDetails(string identifier)
        {

            //Calling the API with the language.
            var HeaderPairs = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>(StringTable.GetString58 (), this.CurrentLang)
            };

            //Get result.
            var APIResult   = await this.SendFormWithHeadersAsync(StringTable.GetString447 () + identifier + StringTable.GetString496 (), HeaderPairs).ConfigureAwait(false);

            //Check the result.
            if (APIResult != null && APIResult.StatusCode == 200 && !string.IsNullOrEmpty(APIResult.Content))
            {
                // The response is stored as given, replacing any value FillInMachineInfo wrote
                // from DeviceInfo.
                this.IdentInfo.Value    = APIResult.Content;
                // The property and the return value hold the same string.
                return                  this.IdentInfo.Value;
            }

            //If statuscode is 402, log it.
            if (APIResult != null && APIResult.StatusCode == 402)
            {
                // As in GetDeviceInformation, only 402 is handled here; 401 and 403 reach the
                // generic log.
                this.AppendLog(StringTable.GetString449 (), StringTable.GetString449 ());
                return null;;
            }

            //This operation failed.
            this.AppendLog(StringTable.GetString450 () + identifier + StringTable.GetString496 (), StringTable.GetString450 () + identifier + StringTable.GetString496 ());
            // The extra status line appears only when debug logging is on and a response exists.
            if (this.Debug.Value && APIResult != null && APIResult.StatusCode > 0) this.AppendLog(StringTable.GetString453 () + APIResult.StatusCode.ToString() + StringTable.GetString0 (), StringTable.GetString25 ());
            // IdentInfo is not cleared on failure.
            return null;;

        }

        /// <summary>
        /// <para>Method: GetSupportedPrograms</para>
        /// <para>Sets and stores the available programs of the device.</para> 
        /// </summary>
        /// <returns></returns>
        private async Task<string> GetSupportedPrograms(string identifier)
        {

            //Calling the API with the language.
            var HeaderPairs = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>(StringTable.GetString58 (), this.CurrentLang)
            };

            //Get result.
            var APIResult   = await this.SendFormWithHeadersAsync(StringTable.GetString447 () + identifier + StringTable.GetString497 (), HeaderPairs).ConfigureAwait(false);

            //Check the result.
            if (APIResult != null && APIResult.StatusCode == 200 && !string.IsNullOrEmpty(APIResult.Content))
            {
                // The program list is stored as raw response text under the language sent in the
                // header.
                this.AvailablePrograms.Value    = APIResult.Content;
                return                          this.AvailablePrograms.Value;
            }

            //If statuscode is 401/402/403, log it.
            if (APIResult != null && (APIResult.StatusCode == 401 || APIResult.StatusCode == 402 || APIResult.StatusCode == 403))
            {
                // Statuses 401, 402 and 403 leave AvailablePrograms at its previous value.
                this.AppendLog(StringTable.GetString449 (), StringTable.GetString449 ());
                return null;;
            }

            // Other failures, including a null response or an empty body, are logged with the full
            // path and return null.
            this.AppendLog(StringTable.GetString450 () + identifier + StringTable.GetString497 (), StringTable.GetString450 () + identifier + StringTable.GetString497 ());
            return null;;

        }

    }
}
