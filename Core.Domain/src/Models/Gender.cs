/*
 * Two gender values, where Male is zero and so the default.
 */
namespace Core.Domain.Models
{
    public enum Gender
    {
        Male, Female
    }
}
