/*
 * Social login providers passed to SignIn, where Facebook is zero and the default.
 */
using Core.Domain.Extensions;

namespace Core.Domain.Models
{
    public enum Loginprovider
    {
        Facebook,
        Google
    }
}
