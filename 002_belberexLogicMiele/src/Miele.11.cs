/*
 * Sends a single HTTP request and gathers its status code, headers and body into an ApiResponse.
 * It also declares nested constants and types for colors, numbered device commands and API host,
 * paths and node details. The request's content type, accept value and authorization header depend
 * on which of three table strings the method argument equals, and only the first two of those send
 * a body. Failures while sending or reading are logged and turn into a null result, so callers
 * must check for null before using the response.
 */
using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Net;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using LogicModule.ObjectModel;
using LogicModule.ObjectModel.TypeConverter;
using LogicModule.Nodes.Helpers;
using LogicModule.Nodes;
using Strings;

namespace belberex.Logic.Miele
{
    public partial class Miele : LogicNodeBase
    {
        /// <summary>
        /// Returns a filled ApiResponse, or null when the request or response stream throws. An
        /// error status from the server lands here too, since HttpWebRequest raises a WebException
        /// for it.
        /// </summary>
        private async Task<ApiResponse> GetAsync(string url, string method, string body)
        {
            ApiResponse result = new ApiResponse();
            HttpWebResponse httpResponse = null;
            string content = StringTable.GetString25();
            // This runs outside the try block, so a null body throws ArgumentNullException to the
            // caller instead of returning null. An invalid url on the next line does the same.
            byte[] bodyBytes = Encoding.UTF8.GetBytes(body);
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.AutomaticDecompression = (DecompressionMethods.GZip | DecompressionMethods.Deflate);
            // The timeout is 20000 milliseconds, which is 20 seconds.
            request.Timeout = 20000;
            // Redirect responses are not followed, so the redirect response itself is what gets
            // read.
            request.AllowAutoRedirect = false;
            request.UserAgent = StringTable.GetString531();
            if (method == StringTable.GetString402())
            {
                request.Method = StringTable.GetString402();
                request.ContentType = StringTable.GetString532();
                request.Accept = StringTable.GetString533();
                // ContentLength must equal the number of bytes written to the request stream
                // below, or the send fails.
                request.ContentLength = (long)bodyBytes.Length;
            }
            else if (method == StringTable.GetString403())
            {
                request.Method = StringTable.GetString403();
                request.ContentType = StringTable.GetString420();
                request.Accept = StringTable.GetString533();
                request.ContentLength = (long)bodyBytes.Length;
                // The header is added only when Auth is non-empty, and the ?. also covers a null
                // CB.
                if (!string.IsNullOrEmpty(this.CB?.Auth))
                    request.Headers.Add(StringTable.GetString534(), StringTable.GetString535() + this.CB.Auth);
            }
            else if (method == StringTable.GetString419())
            {
                // This branch leaves Method at HttpWebRequest's default of GET and sets no
                // ContentLength, because no body is written for it.
                request.ContentType = StringTable.GetString421();
                request.Accept = StringTable.GetString420();
                if (!string.IsNullOrEmpty(this.CB?.Auth))
                    request.Headers.Add(StringTable.GetString534(), StringTable.GetString535() + this.CB.Auth);
            }
            try
            {
                // Only the two body-carrying methods open the request stream, since a body is
                // written only for them.
                if (method == StringTable.GetString402() || method == StringTable.GetString403())
                {
                    using (Stream requestStream = await request.GetRequestStreamAsync().ConfigureAwait(false))
                    {
                        await requestStream.WriteAsync(bodyBytes, 0, bodyBytes.Length).ConfigureAwait(false);
                        requestStream.Close();
                    }
                }
                WebResponse response = await request.GetResponseAsync().ConfigureAwait(false);
                httpResponse = (HttpWebResponse)response;
                content = await this.ReadBodyAsync(httpResponse).ConfigureAwait(false);
                // Each field is filled in its own try block, so one failure does not stop the
                // rest. Only a status-code failure is logged, and a partial result is still
                // returned.
                try
                {
                    result.StatusCode = new int?((int)httpResponse.StatusCode);
                }
                catch (Exception ex)
                {
                    this.AppendLog(StringTable.GetString436() + ex.ToString(), StringTable.GetString437());
                }
                try
                {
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
                    // The response is closed only on this success path, which frees its
                    // connection. The catch below does not close it.
                    response.Close();
                }
                catch (Exception)
                {
                }
            }
            catch (Exception ex)
            {
                // The full exception text is logged before the null result is returned.
                this.AppendLog(ex.ToString(), StringTable.GetString25());
                return null;
            }
            return result;
        }

        private struct MemoryStatus
        {
            public uint FirstCount;

            public uint SecondCount;

            public ulong FirstTotal;

            public ulong SecondTotal;

            public ulong FirstLimit;

            public ulong SecondLimit;

            public ulong FirstMark;

            public ulong SecondMark;

            public ulong ThirdMark;
        }

        private static class ColorNames
        {
            public const string White = "White";

            public const string Blue = "Blue";

            public const string Red = "Red";

            public const string Yellow = "Yellow";

            public const string Orange = "Orange";

            public const string Green = "Green";

            public const string Pink = "Pink";

            public const string Purple = "Purple";

            public const string Turquoise = "Turquoise";
        }

        /// <summary>
        /// The enum values are assigned explicitly, so the integer code for each command stays
        /// fixed even if members are reordered.
        /// </summary>
        private enum DeviceCommand : int
        {
            ValueZero = 0,

            SetVentilationStep = 1,

            WhiteKey = 2,

            BlueKey = 3,

            RedKey = 4,

            YellowKey = 5,

            OrangeKey = 6,

            GreenKey = 7,

            PinkKey = 8,

            PurpleKey = 9,

            TurquoiseKey = 10,

            SetColor = 11,

            ColorKey = 12,

            VentilationStepKey = 13,

            SetTargetTemperature1 = 14,

            SetTargetTemperature2 = 15,

            SetTargetTemperature3 = 16,

            SetMode = 17,

            BatteryLevelKey = 18,

            ValueNineteen = 19,

            ValueTwenty = 20,

            SetProgramID = 21,

            ValueTwentyTwo = 22,
        }

        /// <summary>
        /// The scheme, host and each path are stored as separate constants rather than as one full
        /// URL.
        /// </summary>
        private static class ApiConstants
        {
            public const bool IsDisabled = false;

            public const string HttpsScheme = "https://";

            public const string ApiHost = "api.mcs3.miele.com";

            public const string AuthPath = "/oauth/auth";

            public const string TokenPath = "/thirdparty/token/";

            public const string DevicesPath = "/v1/devices";

            public const string EmptySuffix = "";

            public const string NodeCode = "X1";

            public const string NodeVersion = "1.0";

            public const string NodeDescription = "Logic node for L1 and X1 by https://www.nodeauthor.example";
        }
    }
}
