/*
 * Checks two conversions from the essentials library. The first is how an Address joins its
 * non-empty parts into one line. The second is how a GPSLocation maps to an essentials location
 * and back, keeping accuracy, bearing and record time.
 */
using System;
using GPSUtils;
using IS.Essentials;
using Xunit;

namespace IS.Libraries.Tests
{
    public class EssentialsTests
    {
        [Fact]
        public void AddressSkipsEmptyParts()
        {
            Assert.Equal("12 Main St Springfield, IL 62704", new Address { HouseNumber = "12", Street = "Main St", City = "Springfield", State = "IL", ZipCode = "62704" }.ToString());
            Assert.Equal("Springfield, IL", new Address { City = "Springfield", State = "IL" }.ToString());
            // With no city, neither the city nor its comma is written, so state and ZIP join with
            // a single space.
            Assert.Equal("IL 62704", new Address { State = "IL", ZipCode = "62704" }.ToString());
        }

        [Fact]
        public void LocationConvertsBothWays()
        {
            var time = new DateTime(2020, 5, 1, 12, 0, 0, DateTimeKind.Utc);
            var location = new GPSLocation(51.5074, -0.1278, time, accuracy: 16.2, bearing: 90);

            var essentials = location.ToEssentialsLocation();

            // The bearing lands in Course, and Speed stays null because none was given to the
            // source location.
            Assert.Equal((16.2, 90.0, (double?)null), (essentials.Accuracy, essentials.Course, essentials.Speed));
            Assert.Equal(location, essentials.ToGPSLocation());
            Assert.Equal(time, essentials.ToGPSLocation().RecordTime);
            // NullIsland has no essentials counterpart, so the conversion yields null.
            Assert.Null(GPSLocation.NullIsland.ToEssentialsLocation());
        }
    }
}
