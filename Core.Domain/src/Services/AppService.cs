/*
 * Manages app configuration and sign-in state on top of a key/value configuration repository. The
 * AppConfig is loaded lazily into a field. Once its CreatedAt plus ExpiryMins has passed, it is
 * re-fetched from the API with an ETag and written back through the repository. Sign-in and
 * refresh methods exchange credentials at the identity server's /connect/token endpoint and
 * persist the returned access token under one key. GetAccessToken, HasAccesstokenExpired and
 * GetProfile later read and decode that token as a JWT. SignOut deletes both the token and the
 * stored config, so the next GetAppConfig reloads or recreates it.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using IdentityModel.Client;
using IdentityModel;
using System.Net;
using JWT.Builder;

using Core.Domain.MediaPlugin;
using Core.Domain.Models;
using Core.Domain.Models.Dto;
using Core.Domain.Repository;
using Core.Domain.Exceptions;
using Core.Domain.Constants;
using Newtonsoft.Json;

namespace Core.Domain.Services
{
    /// <inheritdoc />
    public class AppService : IAppService
    {
        private const string AndroidAppSecret = "YOUR_CLIENT_SECRET";
        /// <summary>
        /// Every sign-in and refresh path stores the current access token under this repository
        /// key, and the expiry check and profile decoding read it back from here.
        /// </summary>
        private const string AccTokenKey = "access_token"; 
        private const string AndroidAppTokenScope = "https://api.streaming.example/catalog.read offline_access";
        private readonly IAppConfRepository _repoConf;
        /// <summary>
        /// Locked only when RefreshAppConfig swaps in a newly downloaded config; the other reads
        /// and writes of _appConfig do not take this lock.
        /// </summary>
        private readonly object _sync = new object();
        /// <summary>
        /// Cached configuration; null means the next GetAppConfig must load it from the repository
        /// or create a default.
        /// </summary>
        private AppConfig _appConfig;
        private readonly HttpApiService _svcApi = new HttpApiService();

        public IAppConfRepository AppRepository { set; get; }

        /// <summary>
        /// The home catalog is persisted as the enum member's name under the home_catalog key,
        /// separate from the AppConfig object.
        /// </summary>
        public CatalogType CurrentCatalogType
        {
            get
            {
                var typeString = _repoConf.Get("home_catalog")?.Value;
                CatalogType type;
                // When the key is missing or its text does not name a member, TryParse fails and
                // leaves type at default(CatalogType), so the getter returns that default instead
                // of throwing.
                Enum.TryParse(typeString, out type);
                return type;
            }
            set
            {
                 _repoConf.SaveUpdate(new KeyValEntity { Key = "home_catalog", Value = value.ToString() });
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:Core.Domain.Services.AppService"/> class.
        /// </summary>
        public AppService(IAppConfRepository repoConf)
        {
            _repoConf = repoConf;
        }

        /// <inheritdoc />
        public AppConfig GetAppConfig()
        {
            try
            {
                // Only the first call, or the first call after InvalidateAppConfig, reaches the
                // repository; later calls return the same cached instance.
                if(_appConfig == null)
                {
                    _appConfig = _repoConf.Get();
                    // When nothing is stored yet, a default AppConfig is created and saved, so the
                    // next load finds a stored copy.
                    if (_appConfig == null)
                    {
                        _appConfig = new AppConfig();
                        _repoConf.SaveUpdate(_appConfig);
                    }
                }
            }
            catch (Exception)
            {
                // Any repository failure falls back to a default config that is not saved, so the
                // method still returns a non-null value.
                _appConfig = new AppConfig();
            }
        
            return _appConfig;
        }

        /// <inheritdoc />
        public void InvalidateAppConfig()
        {
            // Both the stored copy and the in-memory copy are cleared, so the next GetAppConfig
            // rebuilds the config and saves a new default.
            _repoConf.Delete();
            _appConfig = null;
        }

        /// <inheritdoc />
        public async Task<SigninResult> SignIn(ApiRequestParameters deviceParameters, Loginprovider provider, string authToken, string clientId = null)
        {
            // Providers other than Facebook and Google leave the name empty, and the empty value
            // is still sent to the token endpoint.
            var providerName = "";
            if (provider == Loginprovider.Facebook)
            {
                providerName = "facebook";
            }
            else if(provider == Loginprovider.Google)
            {
                providerName = "google";
            }

            // The identity URL comes from the current config; when no client id is passed, the
            // Android client id is used together with the app secret.
            var tokenClient = new TokenClient(new HttpClient(), new TokenClientOptions
                                              {
                                                  Address = GetAppConfig().GetAbsoluteIdentityUrl("/connect/token"),
                                                  ClientId = clientId ?? AppConstants.AndroidAppClientId,
                                                  ClientSecret = AndroidAppSecret
                                              });

            // Custom external_token grant: the social provider's token goes to /connect/token
            // together with device, installation, version and location details.
            var response = await tokenClient.RequestTokenAsync("external_token",
                                                                    new Dictionary<string, string>
                                                                    {
                                                                        ["provider"] = providerName,
                                                                        ["external_token"] = authToken,
                                                                        ["device_model"] = deviceParameters.Platform,
                                                                        ["device_id"] = deviceParameters.DeviceId,
                                                                        ["installation_id"] = deviceParameters.AppcenterInstallId,
                                                                        ["app_version_id"] = deviceParameters.AppVersioncode,
                                                                        ["lat"] = deviceParameters.Lat,
                                                                        ["lon"] = deviceParameters.Long
                                                                    } );
         
            // A failed exchange throws LoginFailedException with the server's description and
            // stores nothing.
            if (response.IsError)
            {
                throw new LoginFailedException(response.ErrorDescription);
            }
            // Only the access token is persisted; the refresh token is just returned to the
            // caller.
            _repoConf.SaveUpdate(new KeyValEntity
            {
                Key = AccTokenKey,
                Value = response.AccessToken
            });
            return new SigninResult { AccessToken = response.AccessToken, RefreshToken = response.RefreshToken };
        }

        /// <inheritdoc />
        public Task SignIn(ApiRequestParameters deviceParameters, string accessToken)
        {
            // Stores an access token obtained elsewhere without contacting the server;
            // deviceParameters is not read.
            _repoConf.SaveUpdate(new KeyValEntity
            {
                Key = AccTokenKey,
                Value = accessToken
            });
            return Task.CompletedTask;
        }

        /// <inheritdoc />
        public Task SignOut()
        {
            _repoConf.Delete(AccTokenKey);
            // Clearing the config as well means the next GetAppConfig after sign-out starts from
            // the repository again.
            InvalidateAppConfig();
            return Task.CompletedTask;
        }

        /// <inheritdoc />
        public async Task<AppConfig> RefreshAppConfig(ApiRequestParameters reqParams)
        {
          
            // GetAppConfig always leaves _appConfig non-null, even on repository errors, so the
            // expiry check below can dereference it.
            if(_appConfig == null)
            {
                GetAppConfig();
            }

            // Example: CreatedAt 10:00 with ExpiryMins 30 gives 10:30, so any call before 10:30
            // local time returns the cached config without a request.
            if (_appConfig.CreatedAt.AddMinutes(_appConfig.ExpiryMins) > DateTime.Now)
            {
                return _appConfig;
            }
            var configUrl = _appConfig.GetAbsoluteApiUrl("/config");
            try
            {
                // The stored ETag is sent as If-None-Match, so the server can answer 304 when the
                // config is unchanged.
                var response = await _svcApi.RequestParam(reqParams)
                                            .AddHeader("If-None-Match", _appConfig.ETag)
                                            .Get(configUrl, true);
                if (response.IsSuccessStatusCode)
                {
                    var configJson = await response.Content.ReadAsStringAsync();
                    var etag = response.Headers.ETag?.ToString();

                    var serializerSettings = new JsonSerializerSettings
                    {
                        ContractResolver = new Newtonsoft.Json.Serialization.CamelCasePropertyNamesContractResolver()
                    };

                    // The API uses camelCase property names, hence the camel-case contract
                    // resolver.
                    var appConfigRes = JsonConvert.DeserializeObject<AppConfig>(configJson, serializerSettings);
                    appConfigRes.ETag = etag;
                    // HomeCatalog is a local value that the server response does not set, so it is
                    // carried over from the previous config before saving.
                    appConfigRes.HomeCatalog = _appConfig.HomeCatalog;

                    _repoConf.SaveUpdate(appConfigRes);
                    lock(_sync)
                    {
                        _appConfig = appConfigRes;
                    }
                }
                else if (response.StatusCode == HttpStatusCode.NotModified)
                {
                    // On 304 only the timestamp is reset, which restarts the ExpiryMins window and
                    // keeps the current content and ETag.
                    _appConfig.CreatedAt = DateTime.Now;
                    _repoConf.SaveUpdate(_appConfig);
                }
            }
            catch (Exception)
            {
            }

            // Other status codes, and any exception thrown inside the try, leave _appConfig
            // unchanged; the existing config is returned in every case.
            return _appConfig;
        }

        /// <inheritdoc />
        public Profile GetProfile()
        {
            // GetAccessToken returns null for a missing or expired token, so neither case produces
            // a profile.
            var token = GetAccessToken();
            if(token == null)
            {
                return null;
            }
            try
            {
                var anonProfile = new
                {
                    sub="",
                    name="",
                    email=""
                };
                // Decode yields the JWT payload as JSON; only its sub, name and email claims are
                // mapped, and any decode or parse failure returns null.
                var payload = JsonConvert.DeserializeAnonymousType(new JwtBuilder().Decode(token), anonProfile);
                return new Profile
                {
                    SubjectId = payload.sub,
                    Name = payload.name,
                    Email = payload.email,
                };
            }
            catch(Exception)
            {
                return null;
            }
        }

        /// <inheritdoc />
        public bool HasAccesstokenExpired()
        {
            // A missing token counts as expired, so GetAccessToken returns null without decoding
            // anything.
            var keyValEntity = _repoConf.Get(AccTokenKey);
            if (keyValEntity == null)
            {
                return true;
            }

            // The number only fixes exp as an int property for DeserializeAnonymousType; the
            // decoded token supplies the value compared below.
            var anonProfile = new
            {
                exp = 1525929418
            };

            // Unlike the decode in GetProfile, failures here are not caught, so they reach callers
            // of this method and of GetAccessToken.
            var payload = JsonConvert.DeserializeAnonymousType(new JwtBuilder().Decode(keyValEntity.Value), anonProfile);
            // exp is seconds since the Unix epoch and is compared in UTC; for example, exp 60 is
            // one minute past midnight on 1 January 1970 UTC, which is in the past, so the result
            // is true.
            var expiryDateTime = DateTimeOffset.FromUnixTimeSeconds(payload.exp).UtcDateTime;
            return expiryDateTime < DateTime.UtcNow;
        }

        /// <inheritdoc />
        public string GetAccessToken()
        {
            // The repository is read twice: once inside the expiry check, and again here for the
            // token text.
            if(HasAccesstokenExpired())
            {
                return null;
            }
            return _repoConf.Get(AccTokenKey)?.Value;
        }

        /// <inheritdoc />
        public async Task<SigninResult> RefreshToken(string refreshToken)
        {
            // The refresh uses the Android client id and secret; an error throws
            // RefreshTokenException and leaves the stored token untouched.
            var tokenClient = new TokenClient(new HttpClient(), new TokenClientOptions
                                              {
                                                  Address = GetAppConfig().GetAbsoluteIdentityUrl("/connect/token"),
                                                  ClientId = AppConstants.AndroidAppClientId,
                                                  ClientSecret = AndroidAppSecret
                                              });

            var response = await tokenClient.RequestRefreshTokenAsync(refreshToken);

            if (response.IsError)
            {
                throw new RefreshTokenException(response.ErrorDescription);
            }
            _repoConf.SaveUpdate(new KeyValEntity
            {
                Key = AccTokenKey,
                Value = response.AccessToken
            });
            return new SigninResult { AccessToken = response.AccessToken, RefreshToken = response.RefreshToken };
        }

        /// <summary>
        /// Device variant of the refresh: it uses the device client id, puts client credentials in
        /// the POST body and sets no secret.
        /// </summary>
        public async Task<SigninResult> RefreshTokenOnDevice(string refreshToken)
        {
            var tokenClient = new TokenClient(new HttpClient(), new TokenClientOptions
                                             {
                                                 Address = GetAppConfig().GetAbsoluteIdentityUrl("/connect/token"),
                                                 ClientId = AppConstants.DeviceClientId,
                                                 ClientCredentialStyle = ClientCredentialStyle.PostBody
                                             });

            var token = await tokenClient.RequestRefreshTokenAsync(refreshToken);
            if (token.IsError)
            {
                // On a failed refresh the user is signed out first, removing the token and config,
                // and then the error is thrown.
                await SignOut();
                throw new RefreshTokenException(token.ErrorDescription);
            }
            _repoConf.SaveUpdate(new KeyValEntity
            {
                Key = AccTokenKey,
                Value = token.AccessToken
            });
            return new SigninResult { AccessToken = token.AccessToken, RefreshToken = token.RefreshToken };
        }

        public string GenerateAppToken(ApiRequestParameters requestParams)
        {
            // Token generation is delegated to HttpApiService's static helper; no state on this
            // instance is involved.
            return HttpApiService.GenerateAppToken(requestParams);
        }
    }

}
