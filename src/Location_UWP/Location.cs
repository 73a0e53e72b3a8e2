using System;
using System.Threading.Tasks;
using Windows.Devices.Geolocation;
using System.Runtime.CompilerServices;

namespace CLocation
{
    /// <summary>
    /// GetResponse never sets LocationSource, so it stays null in every response built here.
    /// </summary>
    public class Coordinate
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public double Accuracy { get; set; }
        public string LocationSource { get; set; }
        public string CivicAddress { get; set; }
    }

    public class Location
    {
        /*This method returns a LocationResponse object when called on the app thread*/
        public LocationResponse GetCurrentLocation()
        {
            // Blocks the caller until the fix arrives. The await inside uses
            // ConfigureAwait(false), so it does not need the blocked thread's context to resume.
            return GetCurrentLocationAsync().Result;
        }



        #region PRIVATE METHOD(s)
        /*This method is used to retrieve the current Location and CivicAddress via Windows Runtime*/
        private async Task<LocationResponse> GetCurrentLocationAsync()
        {
            // Every failure becomes a response rather than an exception: 02 for denied access, 06
            // with the exception's message for anything else. The success path's GetResponse runs
            // inside the try too.
            try
            {
                #region Get device location via Windows Runtime
                var locator = new Geolocator();
                locator.DesiredAccuracy = PositionAccuracy.High;

                //await the awaitable call to GetGeopositionAsync()
                var pos = await locator.GetGeopositionAsync().AsTask().ConfigureAwait(false);
                #endregion

                //place data in a LocationResponse object and return
                return GetResponse("00", "Successful", pos);
            }
            catch (UnauthorizedAccessException)
            {
                //if user didn't enable the location service, return a sad response
                return GetResponse("02", "Access Denied: \n\nYou need to enable the location service on your device.", null);
            }
            catch (System.Exception ex)
            {
                //if anything bad happens, let's be sure to be sad it happenned
                return GetResponse("06", ex.Message, null);
            }
        }
        #endregion

        #region Method to Format and Return a Response
        /// <summary>
        /// Only code "00" reads pos, so the failure paths may pass null. pos.Coordinate must be
        /// non-null on success.
        /// </summary>
        private LocationResponse GetResponse(string code, string description, Geoposition pos)
        {
            LocationResponse response = new LocationResponse();

            if (string.Equals(code, "00"))
            {
                response.Code = code;
                response.Description = description;

                #region Format data from Location object to familiar CLocation.Coordinate
                // A missing address part becomes empty. For example, City Seattle, State WA and
                // Country US give "Seattle, WA, US", and no CivicAddress at all gives ", , ".
                response.Coordinate = new Coordinate
                {
                    Latitude = pos.Coordinate.Latitude,
                    Longitude = pos.Coordinate.Longitude,
                    Accuracy = pos.Coordinate.Accuracy,
                    CivicAddress = $"{pos?.CivicAddress?.City}, {pos?.CivicAddress?.State}, {pos?.CivicAddress?.Country}"
                };
                #endregion
            }
            else
            {
                response.Code = code;
                response.Description = description;
            }

            return response;
        }
        #endregion

    }

    #region The Response object
    /// <summary>
    /// Code "00" means success with Coordinate set; "02" and "06" leave Coordinate null.
    /// </summary>
    public class LocationResponse
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public Coordinate Coordinate { get; set; }
    }
    #endregion
}
