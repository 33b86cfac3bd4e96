// Stands in for GoogleCast's receiver discovery: a Chromecast is a device, so the receivers
// are the names in QUASABEX_CAST_DEVICES (comma-separated) instead of an mDNS search.
namespace GoogleCast
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    public interface IReceiver
    {
        string Id { get; }

        string FriendlyName { get; }
    }

    public class Receiver : IReceiver
    {
        /// <summary>The friendly name: that is all the setting tells apart.</summary>
        public string Id { get; set; }

        public string FriendlyName { get; set; }
    }

    public interface IDeviceLocator
    {
        Task<IEnumerable<IReceiver>> FindReceiversAsync();
    }

    public class DeviceLocator : IDeviceLocator
    {
        public const string DevicesVariable = "QUASABEX_CAST_DEVICES";

        public Task<IEnumerable<IReceiver>> FindReceiversAsync()
        {
            var names = (Environment.GetEnvironmentVariable(DevicesVariable) ?? "")
                .Split(',')
                .Select(x => x.Trim())
                .Where(x => x.Length > 0);
            IEnumerable<IReceiver> receivers = names.Select(x => new Receiver { Id = x, FriendlyName = x }).ToList();
            return Task.FromResult(receivers);
        }
    }
}
