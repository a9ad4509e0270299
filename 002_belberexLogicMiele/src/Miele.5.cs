/*
 * Holds appliance readings, error details and raw API responses, checks for module updates and
 * fetches a DeviceCodeResponse by one of two routes. ModuleUpdateCheck awaits the update check,
 * aligns UpdateAvailable with Shared.isClosed, then logs Shared.lastMessage. ExecuteRequestAsync
 * may run an external program on legacy platforms and parse its standard output, and otherwise
 * goes through SendHttpRequestAsync. When a step fails, the caller gets a DeviceCodeResponse with
 * expiresIn 0 and both codes set to the same default string.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using LogicModule.Nodes.Helpers;
using LogicModule.ObjectModel;
using LogicModule.ObjectModel.TypeSystem;

namespace belberex.Logic.Miele
{
    public partial class Miele : LogicNodeBase
    {
        /// <summary>
        /// Nullable members keep a value that was not reported apart from false or zero, and the
        /// time values are kept as lists of integers.
        /// </summary>
        private class ApplianceState
        {
            public DoubleMeasurement ProgramID { get; set; }

            public DoubleMeasurement status { get; set; }

            public DoubleMeasurement programType { get; set; }

            public DoubleMeasurement programPhase { get; set; }

            public List<int> remainingTime { get; set; }

            public List<int> startTime { get; set; }

            public List<IntegerMeasurement> targetTemperature { get; set; }

            public List<IntegerMeasurement> temperature { get; set; }

            public bool? signalInfo
            {
                get;
                set;
            }

            public bool? signalFailure
            {
                get;
                set;
            }

            public bool? signalDoor
            {
                get;
                set;
            }

            public DeviceCapabilities remoteEnable { get; set; }

            public int? light
            {
                get;
                set;
            }

            public List<int> elapsedTime { get; set; }

            public DoubleMeasurement spinningSpeed { get; set; }

            public DoubleMeasurement dryingStep { get; set; }

            public DoubleMeasurement ventilationStep { get; set; }

            public List<DoubleMeasurement> plateStep { get; set; }

            public ConsumptionReport ecoFeedback { get; set; }

            public double? batteryLevel
            {
                get;
                set;
            }
        }

        /// <summary>
        /// errorNumber is nullable, so a missing number is not confused with error number zero.
        /// </summary>
        private class ErrorInfo
        {
            public string message
            {
                get;
                set;
            }

            public int? errorNumber
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Headers are held as one string, and a null StatusCode stands for a response without a
        /// status.
        /// </summary>
        private class ApiResponse
        {
            public string Content
            {
                get;
                set;
            }

            public string Headers
            {
                get;
                set;
            }

            public int? StatusCode
            {
                get;
                set;
            }
        }

        /// <summary>
        /// The asynchronous check is awaited before Shared is read, so the comparison and the log
        /// step see whatever that check left there.
        /// </summary>
        private async Task ModuleUpdateCheck()
        {
            await CheckForUpdateAsync().ConfigureAwait(false);

            // Only correct UpdateAvailable if it differs from the shared update state
            if ((CheckUpdates?.Value ?? false) && UpdateAvailable != null && UpdateAvailable.Value != Shared.isClosed)
            {
                UpdateAvailable.Value = Shared.isClosed;
            }

            // UpdateCheck reads the same shared state, so it runs after UpdateAvailable has been
            // aligned.
            UpdateCheck();
        }

        /// <summary>
        /// Puts the update server's message into the debug log when a newer version is available.
        /// </summary>
        private void UpdateCheck()
        {
            if ((CheckUpdates?.Value ?? false) && Shared.isClosed && !string.IsNullOrEmpty(Shared.lastMessage))
                AppendLog(Shared.lastMessage, Strings.StringTable.GetString25());
        }

        /// <summary>
        /// Builds a command line from fixed fragments and the inputs, runs the program, and splits
        /// its standard output into the device code and the user code.
        /// </summary>
        private async Task<DeviceCodeResponse> SendExternalRequestAsync(
            string userAgentInput,
            string methodInput,
            string pathInput)
        {
            // This default is returned when the program cannot start or throws, and it keeps any
            // fields that later parsing does not reach.
            DeviceCodeResponse xLocalDetails = new DeviceCodeResponse { expiresIn = 0, deviceCode = Strings.StringTable.GetString25(), userCode = Strings.StringTable.GetString25() };

            StringBuilder xArguments = new StringBuilder();
            xArguments.Append(Strings.StringTable.GetString400());
            xArguments.Append(Strings.StringTable.GetString401());
            // Method and path are added only for the two methods matched case-insensitively, with
            // the method upper-cased invariantly; any other method gets one fixed fragment
            // instead.
            if (string.Equals(methodInput, Strings.StringTable.GetString402(), StringComparison.OrdinalIgnoreCase)
                || string.Equals(methodInput, Strings.StringTable.GetString403(), StringComparison.OrdinalIgnoreCase))
            {
                xArguments.Append(Strings.StringTable.GetString404()).Append(methodInput.ToUpperInvariant()).Append(' ');
                xArguments.Append(Strings.StringTable.GetString405()).Append(NormalizeText(pathInput)).Append(Strings.StringTable.GetString406());
            }
            else
            {
                xArguments.Append(Strings.StringTable.GetString407());
            }
            xArguments.Append(Strings.StringTable.GetString408());
            // maxRetries is written into the arguments as text, and the free-text values are
            // passed through NormalizeText before they are placed between fixed fragments.
            xArguments.Append(Strings.StringTable.GetString409() + maxRetries.ToString() + Strings.StringTable.GetString410());
            xArguments.Append(Strings.StringTable.GetString411()).Append(NormalizeText(userAgent + Strings.StringTable.GetString412() + appVersion + Strings.StringTable.GetString413() + clientName + Strings.StringTable.GetString414())).Append(Strings.StringTable.GetString406());
            xArguments.Append(Strings.StringTable.GetString387()).Append(NormalizeText(userAgentInput)).Append(Strings.StringTable.GetString406());

            string aU = Strings.StringTable.GetString25();
            try
            {
                // Redirecting standard output needs UseShellExecute set to false.
                using (Process xProcess = Process.Start(new ProcessStartInfo
                {
                    FileName = Strings.StringTable.GetString415(),
                    UseShellExecute = false,
                    CreateNoWindow = true,
                    Arguments = xArguments.ToString().Trim(),
                    RedirectStandardOutput = true,
                    StandardOutputEncoding = Encoding.UTF8
                }))
                {
                    if (xProcess == null)
                    {
                        return xLocalDetails;
                    }

                    // Reading starts before the wait, so the child cannot stall on a full output
                    // pipe while this method waits for it to exit.
                    Task<string> xReadTask = xProcess.StandardOutput.ReadToEndAsync();
                    // retryDelayMs serves as the wait limit in milliseconds; on timeout the
                    // process is killed and the read returns whatever output was written.
                    if (!xProcess.WaitForExit(retryDelayMs))
                    {
                        xProcess.Kill();
                    }
                    aU = await xReadTask.ConfigureAwait(false);
                }
            }
            catch
            {
                // Any exception here, such as a failed start, yields the default result.
                return xLocalDetails;
            }

            try
            {
                // The output is split at the first primary separator, or else at the first
                // fallback separator; when neither occurs, the whole output is the first part and
                // the second part is the default string.
                string xSeparator = Strings.StringTable.GetString416();
                int xSeparatorPosition = aU.IndexOf(xSeparator, StringComparison.Ordinal);
                if (xSeparatorPosition < 0)
                {
                    xSeparator = Strings.StringTable.GetString417();
                    xSeparatorPosition = aU.IndexOf(xSeparator, StringComparison.Ordinal);
                }

                string xFirst = xSeparatorPosition >= 0 ? aU.Substring(0, xSeparatorPosition) : aU;
                string xSecond = xSeparatorPosition >= 0 ? aU.Substring(xSeparatorPosition + xSeparator.Length) : Strings.StringTable.GetString25();

                // Only group 2 of a successful match sets expiresIn; without a match it stays 0.
                Match xMatch = Regex.Match(xFirst, Strings.StringTable.GetString418(), RegexOptions.IgnoreCase);

                if (xMatch.Success)
                {
                    xLocalDetails.expiresIn = int.Parse(xMatch.Groups[2].Value);
                }

                // If the output is "abc" + separator + " xyz ", deviceCode becomes "abc" and
                // userCode becomes "xyz".
                xLocalDetails.deviceCode = xFirst.Trim();
                xLocalDetails.userCode = xSecond.Trim();
            }
            catch
            {
            }

            // If int.Parse throws, the catch returns the object with both codes still set to their
            // defaults.
            return xLocalDetails;
        }

        /// <summary>
        /// Picks the external-program route or the HTTP route, and neither route lets an exception
        /// reach the caller.
        /// </summary>
        private async Task<DeviceCodeResponse> ExecuteRequestAsync(
            string userName,
            string password,
            string host)
        {
            // On a legacy platform the external route is used only if the program file exists; an
            // exception there falls through to the HTTP route.
            if (IsLegacyPlatform())
            {
                try
                {
                    ConfigureServicePoint();

                    if (File.Exists(Strings.StringTable.GetString415()))
                    {
                        return await SendExternalRequestAsync(userName, password, host).ConfigureAwait(false);
                    }
                }
                catch
                {
                }
            }

            try
            {
                // ServicePointManager.SecurityProtocol applies to the whole process, so this also
                // affects other requests made through it.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                return await SendHttpRequestAsync(userName, password, host).ConfigureAwait(false);
            }
            catch
            {
                // This failure result has the same shape as the default from
                // SendExternalRequestAsync, so callers see a single failure form.
                return new DeviceCodeResponse
                {
                    expiresIn = 0,
                    deviceCode = Strings.StringTable.GetString25(),
                    userCode = Strings.StringTable.GetString25()
                };
            }
        }
    }
}
