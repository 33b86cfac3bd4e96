/*
 * Contract for app configuration, sign-in and the token lifecycle. The config can be read,
 * refreshed from the server with device parameters, or invalidated. Sign-in works either through a
 * social provider's token or through an existing access token. Tokens can then be checked for
 * expiry, read, and refreshed, with a separate refresh path for devices.
 */
using System.Threading.Tasks;
using Core.Domain.Constants;
using Core.Domain.Exceptions;
using Core.Domain.Models;
using Core.Domain.Repository;
using IdentityModel.Client;
using Newtonsoft.Json;

namespace Core.Domain
{
    public interface IAppService
    {
        CatalogType CurrentCatalogType { get; set; }

        AppConfig GetAppConfig();
        Task<AppConfig> RefreshAppConfig(ApiRequestParameters deviceParameters);
        void InvalidateAppConfig();
        /// <summary>
        /// The clientId parameter is optional and defaults to null.
        /// </summary>
        Task<SigninResult> SignIn(ApiRequestParameters deviceParameters, Loginprovider provider, string authToken, string clientId = null);

        Task SignIn(ApiRequestParameters deviceParameters, string accessToken);

        Task SignOut();
        Profile GetProfile();
        bool HasAccesstokenExpired();
        string GetAccessToken();
        Task<SigninResult> RefreshToken(string refreshToken);
        Task<SigninResult> RefreshTokenOnDevice(string refreshToken);

        /// <summary>
        /// Builds an app token string from the request parameters, with no async call.
        /// </summary>
        string GenerateAppToken(ApiRequestParameters requestParams);
    }
}
