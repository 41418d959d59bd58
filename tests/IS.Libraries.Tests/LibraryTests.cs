/*
 * Exercises several shared libraries in turn, with no state shared between tests. It covers a BSON
 * round trip of a small class, distance and bearing between two cities, and tolerant equality of
 * GPSLocation. It also checks an error holder that is built from a caught exception and carried in
 * a ResultBundle.
 */
using System;
using System.Collections.Generic;
using GPSUtils;
using IS.BsonConverter;
using IS.ErrorHandling;
using IS.ErrorHandling.Interfaces;
using IS.ResultBundle;
using Xunit;

namespace IS.Libraries.Tests
{
    public class LibraryTests
    {
        /// <summary>
        /// Plain settable properties, including a list, so the round trip covers a string, an int
        /// and a collection.
        /// </summary>
        public class Box
        {
            public string Name { get; set; }
            public int Channel { get; set; }
            public List<string> Folders { get; set; }
        }

        [Fact]
        public void BsonRoundTripKeepsTheObject()
        {
            var box = new Box { Name = "Den", Channel = 42, Folders = new List<string> { "Movies", "Kids" } };

            var copy = BsonConverter.BsonConverter.FromBson<Box>(BsonConverter.BsonConverter.ToBson(box));

            Assert.Equal((box.Name, box.Channel), (copy.Name, copy.Channel));
            Assert.Equal(box.Folders, copy.Folders);
            // A null object serialises to null rather than throwing.
            Assert.Null(BsonConverter.BsonConverter.ToBson<Box>(null));
        }

        [Fact]
        public void DistanceAndBearingBetweenTwoCities()
        {
            var london = new GPSLocation(51.5074, -0.1278);
            var paris = new GPSLocation(48.8566, 2.3522);

            // Metres divided by 1000 give kilometres, compared to two decimal places. The
            // default-unit figure asserted next is about 3.281 times the metre figure (1128401 /
            // 343940).
            Assert.Equal(343.94, london.DistanceTo(paris, GPSUnit.Meters).Value / 1000, 2);
            Assert.Equal(1128401, london.DistanceTo(paris).Value, 0);
            // Paris lies south and east of London, so the bearing one way is SouthEast and the
            // reverse is NorthWest.
            Assert.Equal(Orientation.SouthEast, london.BearingTo(paris));
            Assert.Equal(Orientation.NorthWest, paris.BearingTo(london));
            Assert.Throws<ArgumentException>(() => london.DistanceTo(GPSLocation.NullIsland));
        }

        [Fact]
        public void LocationsAreEqualWithinTolerance()
        {
            // A difference of 0.00000004 degrees counts as equal while 0.0000001 does not, so the
            // tolerance lies between the two.
            Assert.True(new GPSLocation(51.5074, -0.1278) == new GPSLocation(51.50740004, -0.12780004));
            Assert.False(new GPSLocation(51.5074, -0.1278) == new GPSLocation(51.5074001, -0.1278));
            Assert.True(GPSLocation.IsNullOrDefault(new GPSLocation()));
        }

        [Fact]
        public void ErrorFromAnExceptionKeepsItsSource()
        {
            var exception = new TimeoutException("timeout");

            var result = new ResultBundle<string>(null, ErrorFactory.CreateErrorHolder(ErrorCode.ServiceInvocationFailure, "Repo", exception.Message, exception));

            var error = Assert.IsType<ErrorHolder>(result.Error);
            Assert.Same(exception, error.CaughtException);
            // The composite message holds the given source, the calling method's name (here this
            // test's), the error code and the exception message.
            Assert.Equal("Repo.ErrorFromAnExceptionKeepsItsSource Failed with error ServiceInvocationFailure : timeout", error.CompositeErrorMessage);
            // A holder built with nothing set falls back to a fixed placeholder text.
            Assert.Equal("Empty Error Message", new ErrorHolder().CompositeErrorMessage);
        }
    }
}
