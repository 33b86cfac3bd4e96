/*
 * Ad networks, each labeled with a short code that GetDescription returns, such as "fb" for
 * Facebook.
 */
using Core.Domain.Attributes;

namespace Core.Domain.Models
{
    public enum AdSource
    {
        [Description("fb")] Facebook,
        [Description("adf")] GarbeLio,
        [Description("smaato")] Smaato,
        [Description("admob")] Admob,
        [Description("revmob")]Revmob,
        [Description("dfp")]Dfp
    }
}
