/*
 * These methods send setting commands for one appliance, named by its id, through
 * RequestTokenAsync. Each one builds the URL from StringTable fragments around sDevice, and builds
 * the body from fragments around a value. It then sorts the reply: 200 or 204 counts as success,
 * while 401, 402 or 403 logs one fixed message. Any other code, and a null response, log a message
 * that names the device. Every path of every method returns null, so results show only through
 * AppendLog and the Light and Power values. SpinSpeed and Temperature first turn a name into an
 * integer key through the levelNames and optionNames pairs held by the class.
 */
using System;
using System.Threading.Tasks;
using LogicModule.ObjectModel.TypeSystem;
using LogicModule.Nodes.Helpers;
using LogicModule.ObjectModel.Widgets;
using System.Linq;
using Newtonsoft.Json;
using System.Collections.Generic;
using Strings;

namespace belberex.Logic.Miele
{
    /// <summary>
    /// Class Miele.
    /// Implements the <see cref="LogicModule.Nodes.Helpers.LogicNodeBase" />
    /// </summary>
    /// <seealso cref="LogicModule.Nodes.Helpers.LogicNodeBase" />
    public partial class Miele : LogicModule.Nodes.Helpers.LogicNodeBase
    {

        /// <summary>
        /// Sends a query for a Miele appliance
        /// </summary>
        /// <param name="sDevice">Appliance id</param>
        /// <param name="sQuery">Body</param>
        private async Task<string> Status(string sDevice, string sQuery)
        {
            // Unlike the other senders, this one uses the GetString497 suffix instead of
            // GetString448, and it passes sQuery through untouched, so the caller must supply the
            // complete body.
            ApiResponse response = await RequestTokenAsync(StringTable.GetString447() + sDevice + StringTable.GetString497(), sQuery).ConfigureAwait(false);

            // A null response fails both null checks and falls into the final else branch, so it
            // is logged like any other non-success code.
            if (response != null && (response.StatusCode == 200 || response.StatusCode == 204))
            {
                //All OK
                return null;
            }
            else if (response != null && (response.StatusCode == 401 || response.StatusCode == 402 || response.StatusCode == 403))
            {
                //Unauthorized
                AppendLog(StringTable.GetString449(), StringTable.GetString449());
                // This auth message uses the same text for both log arguments and does not include
                // the device id, so the log cannot tell which appliance was refused.
                return null;
            }
            else
            {
                //Problem with connecation
                AppendLog(StringTable.GetString511() + sDevice + StringTable.GetString497(), StringTable.GetString511() + sDevice + StringTable.GetString497());
                // The connection-problem message puts sDevice between two fixed fragments in both
                // log arguments.
                return null;
            }
        }
        
        /// <summary>
        /// To switch the Light on or of Miele Washmachine
        /// </summary>
        /// <param name="sDevice">Appliance id</param>
        /// <param name="bLight">Value for Light on (true) or off (false)</param>
        private async Task<string> ReadStatusRawAsync(string sDevice, bool bLight)
        {
            // The initial value never survives, because either branch below overwrites it.
            string parameters = StringTable.GetString25();
            // bLight only picks between two fixed bodies, and no value is formatted into them.
            if (bLight) parameters = StringTable.GetString513(); else parameters = StringTable.GetString514();
            // ConfigureAwait(false) means the code after the await, including the Light.Value
            // write, may run on a thread-pool thread rather than the caller's context.
            ApiResponse response = await RequestTokenAsync(StringTable.GetString447() + sDevice + StringTable.GetString448(), parameters).ConfigureAwait(false);

            // Light.Value is set to the requested state only here and in the 400 branch. On auth
            // or connection failure it keeps its previous value.
            if (response != null && (response.StatusCode == 200 || response.StatusCode == 204))
            {
                //All OK
                Light.Value = bLight;
                return null;
            }
            else if (response != null && response.StatusCode == 400)
            {
                // A 400 reply is handled like success: Light takes the requested state and nothing
                // is logged.
                Light.Value = bLight;
                return null;
            }
            else if (response != null && (response.StatusCode == 401 || response.StatusCode == 402 || response.StatusCode == 403))
            {
                //Unauthorized
                AppendLog(StringTable.GetString449(), StringTable.GetString449());
                return null;
            }
            else
            {
                //Problem with connecation
                AppendLog(StringTable.GetString511() + sDevice + StringTable.GetString448(), StringTable.GetString511() + sDevice + StringTable.GetString448());
                return null;
            }
        }

        /// <summary>
        /// To switch the Power on or of Miele Washmachine
        /// </summary>
        /// <param name="sDevice">Appliance id</param>
        /// <param name="bPower">Value for Power on (true) or off (false)</param>
        private async Task<string> ReadStatusAsync(string sDevice, bool bPower)
        {
            string parameters = StringTable.GetString25();
            // This works like the light switch above, but it uses its own pair of bodies and
            // updates Power instead of Light.
            if (bPower) parameters = StringTable.GetString520(); else parameters = StringTable.GetString521();
            ApiResponse response = await RequestTokenAsync(StringTable.GetString447() + sDevice + StringTable.GetString448(), parameters).ConfigureAwait(false);

            if (response != null && (response.StatusCode == 200 || response.StatusCode == 204))
            {
                //All OK
                Power.Value = bPower;
                return null;
            }
            else if (response != null && response.StatusCode == 400)
            {
                // A 400 reply also sets Power to the requested state without logging.
                Power.Value = bPower;
                return null;
            }
            else if (response != null && (response.StatusCode == 401 || response.StatusCode == 402 || response.StatusCode == 403))
            {
                //Unauthorized
                AppendLog(StringTable.GetString449(), StringTable.GetString449());
                return null;
            }
            else
            {
                //Problem with connecation
                AppendLog(StringTable.GetString511() + sDevice + StringTable.GetString448(), StringTable.GetString511() + sDevice + StringTable.GetString448());
                return null;
            }
        }
        
        /// <summary>
        /// To switch Time Delay for Miele Washmachine
        /// </summary>
        /// <param name="sDevice">Appliance id</param>
        /// <param name="sTimeDelay">Value for time delay xx:ww</param>
        private async Task<string> TimeDelay(string sDevice, string sTimeDelay)
        {
            // If neither parsing branch runs, for example with a two-character input that has no
            // separator, sHH and sMM keep this value, subject to the null-or-empty check further
            // down.
            string sHH = StringTable.GetString25();
            string sMM = StringTable.GetString25();
            try
            {
                // A null sTimeDelay throws here and the exception is caught below. When the split
                // gives only one part, temp[1] throws IndexOutOfRangeException, which is caught
                // the same way. Parts after the second are ignored, so "1:30:00" yields hours "1"
                // and minutes "30".
                if (sTimeDelay.Contains(StringTable.GetString66()))
                {
                    string[] temp = sTimeDelay.Split(':');
                    // TrimStart('0') turns "00" into an empty string; it is sent as 0 below.
                    sHH = temp[0].ToString().TrimStart('0');
                    sMM = temp[1].ToString().TrimStart('0');
                }
                else if (sTimeDelay.Length > 2)
                {
                    // Without a separator, the last two characters are the minutes and the rest
                    // are the hours. For example, "0130" gives "1" and "30", and "1230" gives "12"
                    // and "30". Nothing checks the range, so "199" sends hours 1 and minutes 99.
                    sHH = sTimeDelay.Substring(0, sTimeDelay.Length - 2).TrimStart('0');
                    sMM = sTimeDelay.Substring(sTimeDelay.Length - 2).TrimStart('0');
                }
            }
            catch (Exception)
            {
                // Any parsing exception ends the call silently: no request is sent and nothing is
                // logged.
                return null;
            }

            // Trimming an all-zero field leaves it empty. For example, "00:00" trims to two empty
            // strings, which these two lines turn into "0" and "0" before the body is built.
            if (string.IsNullOrEmpty(sHH)) sHH = "0";
            if (string.IsNullOrEmpty(sMM)) sMM = "0";

            ApiResponse response = null;
            // Hours and minutes go into the body as the digits parsed above, placed between three
            // fixed fragments.
            string parameters = StringTable.GetString524() + sHH + StringTable.GetString525() + sMM + StringTable.GetString526();
            response = await RequestTokenAsync(StringTable.GetString447() + sDevice + StringTable.GetString448(), parameters).ConfigureAwait(false);

            if (response != null && (response.StatusCode == 200 || response.StatusCode == 204))
            {
                //All OK
                return null;
            }
            else if (response != null && (response.StatusCode == 401 || response.StatusCode == 402 || response.StatusCode == 403))
            {
                //Unauthorized
                AppendLog(StringTable.GetString449(), StringTable.GetString449());
                return null;
            }
            else
            {
                //Problem with connecation
                AppendLog(StringTable.GetString511() + sDevice + StringTable.GetString448(), StringTable.GetString511() + sDevice + StringTable.GetString448());
                return null;
            }
        }

        /// <summary>
        /// To switch Spin speed for Miele Washmachine
        /// </summary>
        /// <param name="sDevice">Appliance id</param>
        /// <param name="sSpinSpeed">Value with name of spin speed</param>
        private async Task<string> SpinSpeed(string sDevice, string sSpinSpeed)
        {
            // With no matching name, FirstOrDefault returns the default pair (key 0, null value),
            // which the next line detects. If several entries share a name, the first in
            // enumeration order wins. A null sSpinSpeed matches no entry with a non-null Value.
            KeyValuePair<int, string> spinSpeedEntry = levelNames.Where(x => x.Value.Equals(sSpinSpeed)).FirstOrDefault();
            // Comparing against the default pair is how a missing name is recognised, because
            // KeyValuePair is a struct and FirstOrDefault never returns null.
            if (spinSpeedEntry.Equals(default(KeyValuePair<int, string>)))
            {
                // The first log argument includes the requested name and the device id, while the
                // second is a fixed text. No request is sent.
                AppendLog(StringTable.GetString515() + sSpinSpeed + StringTable.GetString516() + sDevice + StringTable.GetString0(), StringTable.GetString517());
                return null;
            }
            // The body carries the integer key, not the name. For example, if levelNames held
            // (1200, "x"), asking for "x" would send 1200.
            int spinSpeedValue = spinSpeedEntry.Key;
            string parameters = StringTable.GetString518() + spinSpeedValue.ToString() + StringTable.GetString519();

            ApiResponse response = null;
            response = await RequestTokenAsync(StringTable.GetString447() + sDevice + StringTable.GetString448(), parameters).ConfigureAwait(false);

            if (response != null && (response.StatusCode == 200 || response.StatusCode == 204))
            {
                //All OK
                return null;
            }
            else if (response != null && (response.StatusCode == 400))
            {
                // In this method a 400 reply ends the call quietly, with no log entry and no
                // output changed.
                return null;
            }
            else if (response != null && (response.StatusCode == 401 || response.StatusCode == 402 || response.StatusCode == 403))
            {
                //Unauthorized
                AppendLog(StringTable.GetString449(), StringTable.GetString449());
                return null;
            }
            else
            {
                //Problem with connecation
                AppendLog(StringTable.GetString511() + sDevice + StringTable.GetString448(), StringTable.GetString511() + sDevice + StringTable.GetString448());
                return null;
            }
        }

        /// <summary>
        /// To switch Temperature for Miele Washmachine
        /// </summary>
        /// <param name="sDevice">Appliance id</param>
        /// <param name="sTemperature">Value with name of temperature</param>
        private async Task<string> Temperature(string sDevice, string sTemperature)
        {
            // As in SpinSpeed, an unmatched name yields the default pair: it is logged and nothing
            // is sent.
            KeyValuePair<int, string> temperatureEntry = optionNames.Where(x => x.Value.Equals(sTemperature)).FirstOrDefault();
            if (temperatureEntry.Equals(default(KeyValuePair<int, string>)))
            {
                AppendLog(StringTable.GetString515() + sTemperature + StringTable.GetString516() + sDevice + StringTable.GetString0(), StringTable.GetString517());
                return null;
            }
            // As with spin speed, the optionNames key is what gets sent.
            int temperatureValue = temperatureEntry.Key;

            ApiResponse response = null;
            // This body uses its own prefix (GetString522) but the same closing fragment
            // (GetString519) as the spin-speed and numeric senders. There is no 400 branch here,
            // so a 400 reply is logged as a connection problem.
            string parameters = StringTable.GetString522() + temperatureValue.ToString() + StringTable.GetString519();
            response = await RequestTokenAsync(StringTable.GetString447() + sDevice + StringTable.GetString448(), parameters).ConfigureAwait(false);

            if (response != null && (response.StatusCode == 200 || response.StatusCode == 204))
            {
                // All OK.
                return null;
            }
            else if (response != null && (response.StatusCode == 401 || response.StatusCode == 402 || response.StatusCode == 403))
            {
                // Unauthorized.
                AppendLog(StringTable.GetString449(), StringTable.GetString449());
                return null;
            }
            else
            {
                //Problem with connection.
                AppendLog(StringTable.GetString511() + sDevice + StringTable.GetString448(), StringTable.GetString511() + sDevice + StringTable.GetString448());
                return null;
            }
        }

        /// <summary>
        /// Sends a numeric setting for a Miele appliance
        /// </summary>
        /// <param name="sDevice">Appliance id</param>
        /// <param name="iLevel">Numeric value</param>
        private async Task<string> ReadValueRawAsync(string sDevice, int iLevel)
        {
            ApiResponse response = null;
            // iLevel is neither range-checked nor mapped; it is written with int.ToString between
            // the GetString523 prefix and the shared closing fragment.
            string parameters = StringTable.GetString523() + iLevel.ToString() + StringTable.GetString519();
            response = await RequestTokenAsync(StringTable.GetString447() + sDevice + StringTable.GetString448(), parameters).ConfigureAwait(false);

            if (response != null && (response.StatusCode == 200 || response.StatusCode == 204))
            {
                //All OK
                return null;
            }
            else if (response != null && (response.StatusCode == 401 || response.StatusCode == 402 || response.StatusCode == 403))
            {
                //Unauthorized
                AppendLog(StringTable.GetString449(), StringTable.GetString449());
                return null;
            }
            else
            {
                //Problem with connecation
                AppendLog(StringTable.GetString511() + sDevice + StringTable.GetString448(), StringTable.GetString511() + sDevice + StringTable.GetString448());
                return null;
            }
        }

        /// <summary>
        /// Sends a numbered temperature setting for a Miele appliance
        /// </summary>
        /// <param name="sDevice">Appliance id</param>
        /// <param name="iWholePart">Numeric value</param>
        /// <param name="dTemperature">Temperature, rounded to a whole number</param>
        private async Task<string> ReadScaledValueAsync(string sDevice, int iWholePart, double dTemperature)
        {
            ApiResponse response = null;
            // Math.Round uses banker's rounding by default, so 20.5 becomes 20, 21.5 becomes 22
            // and 20.6 becomes 21 before the cast to int. iWholePart is inserted unchanged between
            // its own pair of fragments.
            string parameters = StringTable.GetString527() + iWholePart.ToString() + StringTable.GetString528() + ((int)Math.Round(dTemperature)).ToString() + StringTable.GetString529();
            response = await RequestTokenAsync(StringTable.GetString447() + sDevice + StringTable.GetString448(), parameters).ConfigureAwait(false);

            if (response != null && (response.StatusCode == 200 || response.StatusCode == 204))
            {
                //All OK
                return null;
            }
            else if (response != null && (response.StatusCode == 401 || response.StatusCode == 402 || response.StatusCode == 403))
            {
                //Unauthorized
                AppendLog(StringTable.GetString449(), StringTable.GetString449());
                return null;
            }
            else
            {
                //Problem with connecation
                AppendLog(StringTable.GetString511() + sDevice + StringTable.GetString448(), StringTable.GetString511() + sDevice + StringTable.GetString448());
                return null;
            }
        }

        /// <summary>
        /// Sends a numeric setting for a Miele appliance
        /// </summary>
        /// <param name="sDevice">Appliance id</param>
        /// <param name="iLevel">Numeric value</param>
        private async Task<string> ReadValueAsync(string sDevice, int iLevel)
        {
            ApiResponse response = null;
            // This differs from ReadValueRawAsync only in its opening fragment (GetString530); the
            // URL, the status handling and the logging are the same.
            string parameters = StringTable.GetString530() + iLevel.ToString() + StringTable.GetString519();
            response = await RequestTokenAsync(StringTable.GetString447() + sDevice + StringTable.GetString448(), parameters).ConfigureAwait(false);

            if (response != null && (response.StatusCode == 200 || response.StatusCode == 204))
            {
                //All OK
                return null;
            }
            else if (response != null && (response.StatusCode == 401 || response.StatusCode == 402 || response.StatusCode == 403))
            {
                //Unauthorized
                AppendLog(StringTable.GetString449(), StringTable.GetString449());
                return null;
            }
            else
            {
                //Problem with connecation
                AppendLog(StringTable.GetString511() + sDevice + StringTable.GetString448(), StringTable.GetString511() + sDevice + StringTable.GetString448());
                return null;
            }
        }

    }

}
