// Stands in for Plugin.DeviceInfo: describes the device, here read from this machine, which
// stands in for an Android phone.
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Plugin.DeviceInfo
{
    public enum Platform
    {
        Unknown,
        Android,
        iOS,
        Windows,
    }

    public enum Idiom
    {
        Unknown,
        Phone,
        Tablet,
        Desktop,
        TV,
    }

    public interface IDeviceInfo
    {
        string Id { get; }

        string Model { get; }

        string Version { get; }

        string Manufacturer { get; }

        Idiom Idiom { get; }

        Platform Platform { get; }
    }

    public static class CrossDeviceInfo
    {
        public static IDeviceInfo Current { get; } = new MachineDeviceInfo();
    }

    sealed class MachineDeviceInfo : IDeviceInfo
    {
        const string IdFileName = "Plugin.DeviceInfo.id";
        readonly object gate = new object();
        readonly string machineId = ReadLine("/etc/machine-id");

        /// <summary>
        /// The machine's id from /etc/machine-id, else a GUID made once and kept in
        /// Plugin.DeviceInfo.id in the app's data folder.
        /// </summary>
        public string Id => machineId ?? StoredId();

        /// <summary>
        /// The machine's files are read once; they do not change while the app runs.
        /// </summary>
        public string Model { get; } =
            ReadLine("/sys/class/dmi/id/product_name")
            ?? ReadLine("/sys/firmware/devicetree/base/model")
            ?? Environment.MachineName;

        public string Version => RuntimeInformation.OSDescription;

        public string Manufacturer { get; } =
            ReadLine("/sys/class/dmi/id/sys_vendor")
            ?? "Unknown";

        public Idiom Idiom => Idiom.Phone;

        public Platform Platform => Platform.Android;

        string StoredId()
        {
            lock (gate)
            {
                var path = Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create),
                    IdFileName);
                var id = ReadLine(path);
                if (id == null)
                {
                    id = Guid.NewGuid().ToString("N");
                    File.WriteAllText(path, id);
                }
                return id;
            }
        }

        /// <summary>
        /// The file's first line, trimmed (device-tree strings end in NUL), or null when the file
        /// cannot be read or is blank.
        /// </summary>
        static string ReadLine(string path)
        {
            try
            {
                using (var reader = new StreamReader(path))
                {
                    var line = reader.ReadLine()?.Trim().TrimEnd('\0');
                    return string.IsNullOrEmpty(line) ? null : line;
                }
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                return null;
            }
        }
    }
}
