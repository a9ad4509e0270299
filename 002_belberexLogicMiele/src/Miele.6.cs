/*
 * Checks a remote update server for a newer version and sends HTTP requests, either in process
 * through HttpWebRequest or by starting an external program whose printed output is parsed with a
 * regular expression. The update check is shared by all instances through Shared: one caller at a
 * time holds the isBusy flag, resets readyEvent, posts a Base64 JSON description of the
 * installation, stores the result, then sets readyEvent again. Other callers wait on readyEvent
 * for up to retryDelayMs and reuse the stored values. The form and token helpers build query
 * strings or bodies and pass them to RequestAsync, logging failures and returning null.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using System.Net;
using System.IO;
using System.Text.RegularExpressions;
using System.Diagnostics;
using LogicModule.Nodes.Helpers;
using Newtonsoft.Json;
using LogicModule.ObjectModel.TypeSystem;
using Strings;

namespace belberex.Logic.Miele
{
    public partial class Miele : LogicNodeBase
    {
        private async Task RunUpdateCheckAsync()
        {
            try
            {
                try
                {
                    DateTime utcNow;
                    bool shouldCheck;

                    lock (sessionLock)
                    {
                        utcNow = DateTime.UtcNow;

                        // A check is due when none has been recorded yet or the last one is older
                        // than minutesPerWeek minutes. Writing lastRequested inside the same lock
                        // lets only one concurrent caller go on to the check.
                        shouldCheck = (Shared.lastRequested == DateTime.MinValue) || (Shared.lastRequested < utcNow - TimeSpan.FromMinutes(minutesPerWeek));

                        if (shouldCheck)
                            Shared.lastRequested = utcNow;
                    }

                    if (!shouldCheck)
                    {
                        // Callers that are not due wait up to retryDelayMs for a running check to
                        // finish, then copy the stored result into UpdateAvailable only when
                        // CheckUpdates is on and the value differs.
                        Shared.readyEvent.Wait(TimeSpan.FromMilliseconds(retryDelayMs));

                        if (CheckUpdates?.Value ?? false)
                            if ((UpdateAvailable is BoolValueObject) && (UpdateAvailable.Value != Shared.isClosed))
                                UpdateAvailable.Value = Shared.isClosed;

                        return;
                    }

                    // The returned task is not awaited, so the scheduling below runs while the
                    // check is still in progress.
                    CheckForUpdateAsync();

                    try
                    {
                        schedulerService.InvokeIn(TimeSpan.FromMinutes(1), StartBackgroundLoop);               // After 1 minute retry...
                    }
                    catch
                    {
                    }
                }
                catch
                {
                }
            }
            finally
            {
                try
                {
                    // Runs on every path, including the early return above, so RunFetch is always
                    // rescheduled minutesPerWeek minutes later unless InvokeIn itself throws.
                    schedulerService.InvokeIn(TimeSpan.FromMinutes(minutesPerWeek), RunFetch);                  // After 1 week retry...
                }
                catch
                {
                }
            }
        }

        private async Task<UpdateInfo> CheckForUpdateAsync()
        {
            bool acquired;

            // Claiming isBusy and resetting readyEvent together means waiters block until this run
            // finishes; each return path below clears isBusy and sets readyEvent again.
            lock (sessionLock)
            {
                if (!Shared.isBusy)
                {
                    acquired = true;
                    Shared.isBusy = true;
                    Shared.readyEvent.Reset();
                }
                else
                    acquired = false;
            }

            if (!acquired)
            {
                Shared.readyEvent.Wait(TimeSpan.FromMilliseconds(retryDelayMs));

                // A caller that lost the race returns the values stored by the last completed
                // check, falling back to StringTable.GetString25() when none are stored.
                return new UpdateInfo { LatestVersion = Shared.lastError ?? StringTable.GetString25(), Message = Shared.lastMessage ?? StringTable.GetString25(), IsNewer = Shared.isClosed };
            }

            var parameters = GetUpdateParameters();
            string payloadJson;

            try
            {
                // Null members are left out of the JSON, so unset installation fields are not
                // sent.
                payloadJson = JsonConvert.SerializeObject(parameters, Formatting.None, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
            }
            catch
            {
                lock (sessionLock)
                {
                    Shared.isBusy = false;
                    Shared.readyEvent.Set();
                }

                return null;
            }

            // The JSON is sent as UTF-8 Base64 text; for example "{}" becomes "e30=".
            string encodedPayload = Base64Encode(payloadJson);

            var response = await SendHttpRequestAsync(apiHost, StringTable.GetString402(), encodedPayload);

            // DeviceCodeResponse is reused as a plain result: expiresIn holds the HTTP status and
            // userCode the response body, so only a status of 200 with a non-empty body counts as
            // success.
            if (string.IsNullOrEmpty(response?.userCode) || (response == null) || (response.expiresIn != 200))
            {
                lock (sessionLock)
                {
                    Shared.isBusy = false;
                }

                Shared.readyEvent.Set();

                return null;
            }

            UpdateInfo updateInfo;

            try
            {
                // The response body itself must be an UpdateInfo JSON document; malformed JSON
                // lands in the catch and yields null.
                updateInfo = JsonConvert.DeserializeObject<UpdateInfo>(response.userCode);
            }
            catch
            {
                lock (sessionLock)
                {
                    Shared.isBusy = false;
                    Shared.readyEvent.Set();
                }

                return null;
            }

            if (updateInfo == null)
            {
                lock (sessionLock)
                {
                    Shared.isBusy = false;
                    Shared.readyEvent.Set();
                }

                return null;
            }

            lock (sessionLock)
            {
                // deviceId is compared as the running version. For example "1.2.0" against
                // "1.10.0" gives true because the parts compare as numbers, not as text.
                Shared.isClosed = CompareVersions(deviceId, updateInfo.LatestVersion);
                Shared.lastError = updateInfo.LatestVersion ?? StringTable.GetString25();
                Shared.lastMessage = updateInfo.Message;
                
                Shared.isBusy = false;
                Shared.readyEvent.Set();
            }

            return new UpdateInfo { LatestVersion = Shared.lastError ?? StringTable.GetString25(), Message = Shared.lastMessage ?? StringTable.GetString25(), IsNewer = Shared.isClosed };
        }

        /// <summary>
        /// What the update check tells the update server about this installation.
        /// </summary>
        private object GetUpdateParameters()
        {
            return new { hostName, userName, instanceName, deviceId, appVersion, clientName };
        }

        private static string Base64Encode(string text)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
        }

        /// <summary>
        /// True when the latest version is newer than the running one; false when either is not a
        /// version number.
        /// </summary>
        private static bool CompareVersions(string running, string latest)
        {
            Version runningVersion, latestVersion;
            // Both strings must parse as System.Version; "1.3" against "1.4" gives true, while
            // "v1.4" fails to parse and gives false.
            return Version.TryParse(running, out runningVersion) && Version.TryParse(latest, out latestVersion) && latestVersion > runningVersion;
        }

        private async Task<DeviceCodeResponse> SendHttpRequestAsync(string url, string method, string body)
        {
            // These defaults are what callers get back on any failure, so a status of 0 means no
            // response was read.
            DeviceCodeResponse result = new DeviceCodeResponse { expiresIn = 0, deviceCode = StringTable.GetString25(), userCode = StringTable.GetString25() };

            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);

                request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
                // Both the connection timeout and the read/write timeout are retryDelayMs
                // milliseconds, the same span the update waiters wait on readyEvent.
                request.Timeout = retryDelayMs;
                request.ReadWriteTimeout = retryDelayMs;
                request.AllowAutoRedirect = true;
                request.KeepAlive = false;
                request.UserAgent = userAgent + StringTable.GetString412() + appVersion + StringTable.GetString413() + clientName + StringTable.GetString414();
                request.Method = (method ?? StringTable.GetString419()).ToUpperInvariant();
                request.Accept = StringTable.GetString420();

                // Only when the uppercased method equals one of these two strings is the body
                // written as UTF-8 with an explicit length; other methods send no body.
                if ((request.Method == StringTable.GetString402()) || (request.Method == StringTable.GetString403()))
                {
                    byte[] bodyBytes = Encoding.UTF8.GetBytes(body ?? StringTable.GetString25());

                    request.ContentType = StringTable.GetString421();
                    request.ContentLength = bodyBytes.Length;

                    using (Stream requestStream = await request.GetRequestStreamAsync().ConfigureAwait(false))
                    {
                        await requestStream.WriteAsync(bodyBytes, 0, bodyBytes.Length).ConfigureAwait(false);
                    }
                }

                // HttpWebRequest throws WebException for error statuses such as 404 or 500; the
                // empty catch then leaves the defaults in place, so only success statuses reach
                // the caller.
                using (HttpWebResponse response = (HttpWebResponse)await request.GetResponseAsync().ConfigureAwait(false))
                {
                    using (Stream responseStream = response.GetResponseStream())
                    {
                        using (StreamReader reader = new StreamReader(responseStream))
                        {
                            result.expiresIn = (int)response.StatusCode;
                            // deviceCode receives the whole header block as text, not a single
                            // header value.
                            result.deviceCode = response.Headers.ToString().Trim();
                            result.userCode = (await reader.ReadToEndAsync().ConfigureAwait(false)).Trim();
                        }
                    }
                }
            }
            catch
            {
            }

            return result;
        }

        private async Task<ApiResponse> PostAsync(string url, string method, string body)
        {
            ApiResponse result = new ApiResponse();
            string output = null;
            string commandLine = StringTable.GetString422();
            // Four substitutions are applied to the body before it is embedded in the command
            // line; the POST and PUT-style branches insert the result between
            // StringTable.GetString426() and StringTable.GetString406().
            body = body.Replace(StringTable.GetString385(), StringTable.GetString386()).Replace(StringTable.GetString387(), StringTable.GetString388()).Replace(StringTable.GetString389(), StringTable.GetString390()).Replace(StringTable.GetString391(), StringTable.GetString392());

            // The method picks which fragments are added; the authSession.Auth value is appended
            // for the GetString419() and GetString403() methods but not for GetString402().
            if (method == StringTable.GetString419())
            {
                commandLine = commandLine ?? StringTable.GetString25();
                commandLine += StringTable.GetString401();

                commandLine += StringTable.GetString400();

                if (!string.IsNullOrEmpty(authSession?.Auth))
                    commandLine += StringTable.GetString423() + authSession.Auth + StringTable.GetString406();
            }
            else if (method == StringTable.GetString402())
            {
                commandLine += StringTable.GetString424();
                commandLine += StringTable.GetString425();
                commandLine += StringTable.GetString404() + method.ToString().ToUpper() + StringTable.GetString426() + body + StringTable.GetString406();
            }
            else if (method == StringTable.GetString403())
            {
                commandLine += StringTable.GetString427();
                commandLine += StringTable.GetString425();
                commandLine += StringTable.GetString404() + method.ToString().ToUpper() + StringTable.GetString426() + body + StringTable.GetString406();

                if (!string.IsNullOrEmpty(authSession?.Auth))
                    commandLine += StringTable.GetString423() + authSession.Auth + StringTable.GetString406();
            }
            commandLine += StringTable.GetString428();
            commandLine += StringTable.GetString429();
            commandLine += StringTable.GetString430();
            commandLine += StringTable.GetString431();

            // The URL is always the last argument, after every method-specific part.
            commandLine += url + StringTable.GetString79();

            try
            {
                var startInfo = new ProcessStartInfo();
                startInfo.FileName = StringTable.GetString415();
                startInfo.UseShellExecute = false;
                startInfo.CreateNoWindow = true;
                startInfo.Arguments = commandLine.Trim();
                startInfo.StandardOutputEncoding = Encoding.UTF8;
                startInfo.RedirectStandardOutput = true;

                using (var process = Process.Start(startInfo))
                {
                    // Waits at most 20000 ms (20 seconds) for the program, then reads everything
                    // it wrote to standard output.
                    process.WaitForExit(20000);

                    output = process.StandardOutput.ReadToEnd();
                    process.Close();
                }
            }
            catch (Exception exception)
            {
                // If the program cannot be started, output stays null and the parsing steps below
                // fail one after another, each caught on its own.
                AppendLog(StringTable.GetString432() + exception, StringTable.GetString433());
            }

            string pattern = StringTable.GetString434();
            Match match = null;

            try
            {
                // A null output makes Regex.Match throw; match then stays null and the group reads
                // below throw and are caught.
                match = Regex.Match(output, pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
            }
            catch (Exception)
            {
                AppendLog(StringTable.GetString435(), StringTable.GetString435());
            }

            try
            {
                // Group 2 of the pattern is the status code, group 3 the headers and group 1 the
                // content. When the pattern does not match, the groups are empty, int.Parse throws
                // and StatusCode keeps its default.
                result.StatusCode = int.Parse(match.Groups[2].Value.ToString().Trim());
            }
            catch (Exception statusException)
            {
                AppendLog(StringTable.GetString436() + statusException, StringTable.GetString437());
            }

            try
            {
                result.Headers = match.Groups[3].Value.ToString().Trim();
            }
            catch (Exception)
            {
            }

            try
            {
                result.Content = match.Groups[1].Value.ToString().Trim();
            }
            catch (Exception)
            {
            }

            // The result is never null; failed steps leave their members unset.
            return result;
        }

        private async Task<ApiResponse> SendFormWithHeadersAsync(string url, List<KeyValuePair<string, string>> queryParams)
        {
            ApiResponse result = null;

            string plainQuery = StringTable.GetString25();

            // A null list is treated as empty; a supplied list is only read, not copied.
            List<KeyValuePair<string, string>> paramsCopy = queryParams ?? new List<KeyValuePair<string, string>>();

            // Values are appended without escaping; for example pairs (a,1) and (b,2) add
            // "&a=1&b=2" to the starting string.
            paramsCopy.ForEach(pair => plainQuery = plainQuery + "&" + pair.Key + "=" + pair.Value);

            // Drops the first character of the joined string and puts StringTable.GetString438()
            // in front of the rest before it is appended to the URL.
            if (plainQuery.Length > 1)
                plainQuery = StringTable.GetString438() + plainQuery.Substring(1);

            try
            {
                // The parameters travel only in the URL; the request body is
                // StringTable.GetString25().
                result = await RequestAsync(url + plainQuery, StringTable.GetString419(), StringTable.GetString25()).ConfigureAwait(false);
            }
            catch (Exception exception)
            {
                AppendLog(StringTable.GetString439() + exception, StringTable.GetString440());

                return null;
            }

            return result;
        }

        private async Task<ApiResponse> SendFormAsync(string url, List<KeyValuePair<string, string>> queryParams)
        {
            ApiResponse result = null;

            string encodedQuery = StringTable.GetString25();

            // queryParams must not be null, since ForEach runs outside the try block. Each value
            // is percent-escaped, so "a b" becomes "a%20b", while keys are used as given.
            queryParams.ForEach(pair => encodedQuery = encodedQuery + "&" + pair.Key + "=" + Uri.EscapeDataString(pair.Value));

            // Removes the first character of the joined string before it is sent as the request
            // body.
            if (encodedQuery.Length > 1)
                encodedQuery = encodedQuery.Substring(1);

            try
            {
                result = await RequestAsync(url, StringTable.GetString402(), encodedQuery).ConfigureAwait(false);
            }
            catch (Exception exception)
            {
                // Any exception from RequestAsync is logged and turned into a null result, so
                // callers must check for null.
                AppendLog(StringTable.GetString441() + exception, StringTable.GetString442());

                return null;
            }

            return result;
        }

        private async Task<ApiResponse> RequestTokenAsync(string url, string body)
        {
            ApiResponse result = null;

            try
            {
                // The body is passed through unchanged, with the method
                // StringTable.GetString403().
                result = await RequestAsync(url, StringTable.GetString403(), body).ConfigureAwait(false);
            }
            catch (Exception exception)
            {
                AppendLog(StringTable.GetString443() + exception, StringTable.GetString444());

                return null;
            }

            return result;
        }
    }
}
