// Stands in for SimpleAuth's Facebook and Google providers: no sign-in service, the sign-in
// completes for the account named in QUASABEX_SIGNIN_ACCOUNT and fails when none is set.
namespace SimpleAuth.Providers
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Threading.Tasks;

    public class FacebookApi
    {
        public FacebookApi(string identifier, string clientId)
        {
            Identifier = identifier;
            ClientId = clientId;
        }

        public string Identifier { get; }

        public string ClientId { get; }

        public Task<Account> Authenticate() => ProviderSignIn.Authenticate(Identifier, "facebook");
    }

    public class GoogleApi
    {
        public GoogleApi(string identifier, string clientId)
        {
            Identifier = identifier;
            ClientId = clientId;
        }

        public string Identifier { get; }

        public string ClientId { get; }

        public Task<Account> Authenticate() => ProviderSignIn.Authenticate(Identifier, "google");
    }

    internal static class ProviderSignIn
    {
        public const string AccountVariable = "QUASABEX_SIGNIN_ACCOUNT";

        // "Ann Lee <ann@example.org>" or "ann@example.org".
        private static readonly Regex NamedEmail = new Regex(@"^(?<name>[^<]*)<(?<email>[^<>]+)>$");

        public static Task<Account> Authenticate(string identifier, string provider)
        {
            try
            {
                var (name, email) = ReadAccount(provider);
                var sub = Sub(email);
                var payload = new JObject
                {
                    ["sub"] = sub,
                    ["name"] = name,
                    ["email"] = email,
                    ["iss"] = provider,
                    ["exp"] = DateTimeOffset.UtcNow.ToUnixTimeSeconds() + 3600,
                };
                // Unlike SimpleAuth, whose providers hand back the token from the provider's own
                // OAuth sign-in, this stub makes that token itself as an unsigned JWT: its header
                // names alg none, its signature part is empty, and its payload's exp is one hour
                // after sign-in.
                var token = Base64Url(@"{""alg"":""none"",""typ"":""JWT""}") + "."
                    + Base64Url(payload.ToString(Formatting.None)) + ".";
                Account account = new OAuthAccount
                {
                    Identifier = identifier,
                    Token = token,
                    UserData = { ["sub"] = sub, ["name"] = name, ["email"] = email },
                };
                return Task.FromResult(account);
            }
            catch (Exception e)
            {
                return Task.FromException<Account>(e);
            }
        }

        private static (string Name, string Email) ReadAccount(string provider)
        {
            var value = (Environment.GetEnvironmentVariable(AccountVariable) ?? "").Trim();
            if (value.Length == 0)
            {
                throw new Exception($"Sign-in with {provider} was cancelled: {AccountVariable} names no account.");
            }
            var match = NamedEmail.Match(value);
            var name = match.Success ? match.Groups["name"].Value.Trim() : "";
            var email = match.Success ? match.Groups["email"].Value.Trim() : value;
            var at = email.IndexOf('@');
            if (at <= 0 || at == email.Length - 1 || email.Any(char.IsWhiteSpace))
            {
                throw new Exception($"Sign-in with {provider} failed: '{value}' in {AccountVariable} is not 'Name <email>' or an email.");
            }
            return (name.Length > 0 ? name : email.Substring(0, at), email);
        }

        /// <summary>A stable user id: the first 20 hex digits of the SHA-256 of the lower-case email.</summary>
        private static string Sub(string email)
        {
            using (var sha = SHA256.Create())
            {
                var hash = sha.ComputeHash(Encoding.UTF8.GetBytes(email.ToLowerInvariant()));
                return string.Concat(hash.Take(10).Select(b => b.ToString("x2")));
            }
        }

        private static string Base64Url(string json)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(json)).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        }
    }
}
