/*
 * Forward geocoding turns an address into GPSUtils locations, and reverse geocoding turns a
 * location's coordinates into Address records. A null result from Xamarin.Essentials becomes an
 * empty list rather than null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using IS.Essentials.Interfaces;
using GPSUtils;
using Xamarin.Essentials;
namespace IS.Essentials
{
	public class Geocoder : IGeocoder
	{
		public async Task<IList<GPSLocation>> Geocode(string address)
		{
			return (await Xamarin.Essentials.Geocoding.GetLocationsAsync(address))
					?.Select(l => l.ToGPSLocation()).ToList() ?? new List<GPSLocation>();
		}
		public async Task<IList<Address>> ReverseGeocode(GPSLocation location)
		{
			return (await Xamarin.Essentials.Geocoding.GetPlacemarksAsync(location.Latitude, location.Longitude))
					?.Select(a => new Address
					{
						HouseNumber = a.SubThoroughfare,
						Street = a.Thoroughfare,
						City = a.Locality,
						State = a.AdminArea,
						ZipCode = a.PostalCode,
						Location = a.Location.ToGPSLocation()
					}).ToList() ?? new List<Address>();
		}
	}
}
