/*
 * Describes a subscription package, which counts as active only when Status is exactly lowercase
 * "active".
 */
namespace Core.Domain.Models
{
    public class SubscriptionModel
    {
        public string PackageName { get; set; }
        public string PackageDescription { get; set; }
        public string Status { get; set; }
        public bool IsSubscriptionActive => Status == "active";
    }
}
