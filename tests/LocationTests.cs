/*
 * Runs Location.GetCurrentLocation directly in the CLR, one fact per outcome. Each fact sets
 * GEOLOCATION_FIX, which the Geolocator reads on every GetGeopositionAsync, then checks the code,
 * description and coordinate returned.
 */
using System;
using CLocation;
using Xunit;

// Every test here sets GEOLOCATION_FIX or the one JVM of the jni4net stand-in: none runs beside another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CLocation.Tests
{
    public class LocationTests
    {
        [Fact]
        public void AFixWithACivicAddressIsSuccessful()
        {
            // With all six fields the Geolocator builds a CivicAddress, and the expected "Seattle,
            // WA, US" is City, State and Country joined by ", ".
            Environment.SetEnvironmentVariable("GEOLOCATION_FIX", "47.6205,-122.3493,12.5,Seattle,WA,US");

            LocationResponse response = new Location().GetCurrentLocation();

            Assert.Equal("00", response.Code);
            Assert.Equal("Successful", response.Description);
            Assert.Equal(47.6205, response.Coordinate.Latitude);
            Assert.Equal(-122.3493, response.Coordinate.Longitude);
            Assert.Equal(12.5, response.Coordinate.Accuracy);
            Assert.Equal("Seattle, WA, US", response.Coordinate.CivicAddress);
        }

        [Fact]
        public void NoLocationAccessIsAccessDenied()
        {
            // Unset, the Geolocator throws UnauthorizedAccessException, which should come back as
            // code "02" with no coordinate.
            Environment.SetEnvironmentVariable("GEOLOCATION_FIX", null);

            LocationResponse response = new Location().GetCurrentLocation();

            Assert.Equal("02", response.Code);
            Assert.Equal("Access Denied: \n\nYou need to enable the location service on your device.", response.Description);
            Assert.Null(response.Coordinate);
        }

        [Fact]
        public void AnyOtherFailureGivesItsMessage()
        {
            // "abc" holds no comma, so Split gives one part and double.Parse throws
            // FormatException on it before parts[1] is read. Its message becomes the description
            // under code "06".
            Environment.SetEnvironmentVariable("GEOLOCATION_FIX", "abc");

            LocationResponse response = new Location().GetCurrentLocation();

            Assert.Equal("06", response.Code);
            Assert.Equal("The input string 'abc' was not in a correct format.", response.Description);
            Assert.Null(response.Coordinate);
        }
    }
}
