/*
 * Asynchronously turns an address string into a list of GPS locations, and a GPS location into a
 * list of Address values.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using GPSUtils;

namespace IS.Essentials
{
    public interface IGeocoder
    {
        Task<IList<GPSLocation>> Geocode(string address);
        Task<IList<Address>> ReverseGeocode(GPSLocation location);
    }
}
