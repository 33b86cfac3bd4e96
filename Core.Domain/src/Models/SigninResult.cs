/*
 * Pairs an access token with a refresh token.
 */
namespace Core.Domain.Models
{
    public class SigninResult
    {
        public string AccessToken { get; set; }
        public string RefreshToken { get; set; }
    }
}
