/*
 * Sends GET and POST requests with a new HttpClient for each call, adding headers staged
 * beforehand through chained RequestParam and AddHeader calls. The request parameters become a
 * User-Agent header, an HMAC-SHA256 signed JWT app token and, when present, a bearer Authorization
 * header. Staged state is cleared as each request starts, so parameters and headers must be staged
 * again before every call, and staging for two requests on one instance must not overlap.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using JWT;
using JWT.Serializers;
using Newtonsoft.Json;
using Core.Domain.Models;

namespace Core.Domain.Services
{
    internal class HttpApiService
    {
        private ApiRequestParameters _reqParams;
        
        private void Reset()
        {
            _reqParams = null;
            _headers.Clear();
        }

        public HttpApiService RequestParam(ApiRequestParameters reqParams)
        {
            _reqParams = reqParams;
            return this;
        }

        private void SetupRequestParams(HttpClient client, ApiRequestParameters requestParams)
        {
            // Without staged parameters, no User-Agent, app token or Authorization header is
            // added.
            if (requestParams == null) { return; }
            client.DefaultRequestHeaders.TryAddWithoutValidation("User-Agent", requestParams.UserAgent);
            client.DefaultRequestHeaders.Add("app-token", GenerateAppToken(requestParams));
            if (!string.IsNullOrEmpty(requestParams.AuthToken))
            {
                client.DefaultRequestHeaders.Add("Authorization", "Bearer " + requestParams.AuthToken);
            }
        }

        private readonly IDictionary<string, string> _headers = new Dictionary<string, string>();
        
        public HttpApiService AddHeader(string name, string val)
        {
            // Dictionary.Add throws if this name is already staged since the last request.
            _headers.Add(name, val);
            return this;
        }

        public async Task<HttpResponseMessage> Get(string url, bool includeAppToken = true)
        {
            using (var client = new HttpClient())
            {
                // When the token is skipped, Reset below still clears the staged parameters.
                if (includeAppToken)
                {
                    SetupRequestParams(client, _reqParams);
                }
                foreach (var k in _headers)
                {
                    client.DefaultRequestHeaders.TryAddWithoutValidation(k.Key, k.Value);
                }
                // Clearing happens before the await, so the next call on this instance starts with
                // nothing staged, even while this request is still in flight.
                Reset();
                return await client.GetAsync(url);
            }
        }

        public async Task<HttpResponseMessage> Post(string url, HttpContent content, bool includeAppToken = true)
        {
            using (var client = new HttpClient())
            {
                if (includeAppToken)
                {
                    SetupRequestParams(client, _reqParams);
                }
                foreach (var k in _headers)
                {
                    client.DefaultRequestHeaders.TryAddWithoutValidation(k.Key, k.Value);

                }
                Reset();
                return await client.PostAsync(url, content);
            }
        }

        public static string GenerateAppToken(ApiRequestParameters requestParams)
        {
            var secret = "APP_SECRET";
            // exp is the parameters' TimeStamp plus 120, so a stamp of 1000 gives 1120 and the
            // token lapses two minutes after the parameters were built, however late it is
            // generated.
            var payload = new Dictionary<string, object>
            {
                {"exp", requestParams.TimeStamp + 120},
                {"device", requestParams.DeviceId},
                {"appVersion", requestParams.AppVersioncode},
                {"platform", requestParams.Platform },
                {"installId", requestParams.AppcenterInstallId },
                {"purchaseToken", requestParams.PurchaseToken },
                {"idfa", requestParams.IDFA },
                {"devType", requestParams.DeviceType },
                {"devModel", requestParams.DeviceModel },
                {"devMake", requestParams.DeviceManufacturer },
                {"os", requestParams.OsVersion },
                {"network", requestParams.Network },
                {"culture", requestParams.Culture },
                {"lat", requestParams.Lat },
                {"lon", requestParams.Long },
            };
            if (requestParams.FirstBuildLaunch)
            {
                // The first-launch claim is present only when the flag is true and is never sent
                // as false.
                payload.Add("firstVersionLaunch", true);
            }
            // Signs the payload as a JWT with HMAC-SHA256, JSON.NET serialization and base64url
            // encoding.
            var encoder = new JwtEncoder(new JWT.Algorithms.HMACSHA256Algorithm(), new JsonNetSerializer(), new JwtBase64UrlEncoder());
            return encoder.Encode(payload, secret);
        }
    }
}
