// Stands in for Plugin.Geolocator: the device's location. A plain stand-in: this machine has no
// location fix, so the last known position is null.
using System;
using System.Threading.Tasks;
using Plugin.Geolocator.Abstractions;

namespace Plugin.Geolocator.Abstractions
{
    public class Position
    {
        public double Latitude { get; set; }

        public double Longitude { get; set; }
    }

    public enum GeolocationError
    {
        PositionUnavailable,
        Unauthorized,
    }

    public class GeolocationException : Exception
    {
        public GeolocationException(GeolocationError error)
            : base("A geolocation error occurred: " + error)
        {
            Error = error;
        }

        public GeolocationError Error { get; }
    }

    public interface IGeolocator
    {
        /// <summary>
        /// The last position the device fixed, or null when it has none.
        /// </summary>
        Task<Position> GetLastKnownLocationAsync();
    }
}

namespace Plugin.Geolocator
{
    public static class CrossGeolocator
    {
        public static bool IsSupported => true;

        public static IGeolocator Current { get; } = new NoFixGeolocator();
    }

    sealed class NoFixGeolocator : IGeolocator
    {
        public Task<Position> GetLastKnownLocationAsync()
        {
            return Task.FromResult<Position>(null);
        }
    }
}
