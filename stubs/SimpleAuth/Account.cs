// Stands in for SimpleAuth's account models: what a provider sign-in hands back.
namespace SimpleAuth
{
    using System.Collections.Generic;

    public class Account
    {
        /// <summary>The identifier of the provider api that signed in.</summary>
        public string Identifier { get; set; }

        /// <summary>name, email and sub of the signed-in user.</summary>
        public Dictionary<string, string> UserData { get; set; } = new Dictionary<string, string>();
    }

    public class OAuthAccount : Account
    {
        /// <summary>The provider's token, to be passed on as the external_token.</summary>
        public string Token { get; set; }
    }
}
