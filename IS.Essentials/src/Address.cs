/*
 * Holds a postal address as separate text parts plus an optional GPS position, and renders the
 * parts as one line of text.
 */
using GPSUtils;
namespace IS.Essentials
{
    public class Address
    {
        public string HouseNumber { get; set; }
        public string Street { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string ZipCode { get; set; }

        public GPSLocation Location { get; set; }

        /// <summary>
        /// Joins only the non-empty parts in the order house number, street, city, state, zip. A
        /// space goes before each part except the state, which gets a comma and space, and only
        /// when text already precedes it. For example, 12, Main St, Springfield, IL, 62701 gives
        /// "12 Main St Springfield, IL 62701". State and zip alone give "IL 62701". All parts empty
        /// gives an empty string. Location is never included.
        /// </summary>
        public override string ToString()
        {
            string address = string.Empty;
            if (!string.IsNullOrEmpty(HouseNumber))
                address += HouseNumber;
            if (!string.IsNullOrEmpty(Street))
            {
                if (!string.IsNullOrEmpty(address))
                    address += " ";
                address += Street;
            }
            if (!string.IsNullOrEmpty(City))
            {
                if (!string.IsNullOrEmpty(address))
                    address += " ";
                address += City;
            }
            if (!string.IsNullOrEmpty(State))
            {
                if (!string.IsNullOrEmpty(address))
                    address += ", ";
                address += State;
            }
            if (!string.IsNullOrEmpty(ZipCode))
            {
                if (!string.IsNullOrEmpty(address))
                    address += " ";
                address += ZipCode;
            }
            return address;
        }
    }
}
