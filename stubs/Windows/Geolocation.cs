// Stand-in for the Windows location service (Windows.Devices.Geolocation), a device and an OS service that these
// machines lack: only the members that CLocation's Location.cs uses. The device's fix is this machine's setting
// GEOLOCATION_FIX, "latitude,longitude,accuracy[,city,state,country]" in invariant culture, read at each
// GetGeopositionAsync. Unset or empty, location access is off and it throws UnauthorizedAccessException, as Windows does.
using System;
using System.Globalization;
using System.Threading.Tasks;
using Windows.Foundation;

namespace Windows.Devices.Geolocation
{
    public enum PositionAccuracy
    {
        High
    }

    public sealed class Geolocator
    {
        /// <summary>
        /// Stored but never read in this stub. On Windows, High asks the device for its most
        /// precise source, such as GPS.
        /// </summary>
        public PositionAccuracy DesiredAccuracy { get; set; }

        public AsyncOperation<Geoposition> GetGeopositionAsync()
        {
            return new AsyncOperation<Geoposition>(Task.Run(Locate));
        }

        private static Geoposition Locate()
        {
            string fix = Environment.GetEnvironmentVariable("GEOLOCATION_FIX");
            if (string.IsNullOrEmpty(fix))
            {
                throw new UnauthorizedAccessException("Access to the location service is turned off.");
            }

            string[] parts = fix.Split(',');
            return new Geoposition
            {
                Coordinate = new Geocoordinate
                {
                    Latitude = double.Parse(parts[0], CultureInfo.InvariantCulture),
                    Longitude = double.Parse(parts[1], CultureInfo.InvariantCulture),
                    Accuracy = double.Parse(parts[2], CultureInfo.InvariantCulture)
                },
                CivicAddress = parts.Length > 3 ? new CivicAddress { City = parts[3], State = parts[4], Country = parts[5] } : null
            };
        }
    }

    public sealed class Geoposition
    {
        public Geocoordinate Coordinate { get; internal set; }
        public CivicAddress CivicAddress { get; internal set; }
    }

    public sealed class Geocoordinate
    {
        public double Latitude { get; internal set; }
        public double Longitude { get; internal set; }
        public double Accuracy { get; internal set; }
    }

    public sealed class CivicAddress
    {
        public string City { get; internal set; }
        public string State { get; internal set; }
        public string Country { get; internal set; }
    }
}

namespace Windows.Foundation
{
    // Stand-in for WinRT's asynchronous operation: one already started, which AsTask hands over as its Task.
    public sealed class AsyncOperation<TResult>
    {
        private readonly Task<TResult> task;

        internal AsyncOperation(Task<TResult> task)
        {
            this.task = task;
        }

        public Task<TResult> AsTask()
        {
            return task;
        }
    }
}
