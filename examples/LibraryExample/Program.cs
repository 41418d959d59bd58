using System;
using System.Linq;
using GPSUtils;
using IS.AppBases.Validation;
using IS.BsonConverter;

namespace LibraryExample
{
    /// <summary>
    /// Runs the library jobs that no app screen reaches: attribute validation, BSON and GPS.
    /// </summary>
    public class Program
    {
        public class Subscriber : ValidatorBase
        {
            private string _FirstName;

            [RequiredValidator, MaxLengthValidator(10)]
            public string FirstName
            {
                get { return _FirstName; }
                set { _FirstName = value; OnPropertyChanged(nameof(FirstName)); }
            }
        }

        public static void Main()
        {
            Console.WriteLine("Validation");
            foreach (string name in new[] { "Maria", "", "Maximiliana Josefa" })
            {
                var subscriber = new Subscriber { FirstName = name };
                string errors = string.Join("; ", subscriber.GetErrors(nameof(Subscriber.FirstName)).Cast<string>());
                Console.WriteLine($"  \"{name}\": {(subscriber.HasErrors ? errors : "valid")}");
            }

            Console.WriteLine("BSON");
            byte[] bson = BsonConverter.ToBson(new Subscriber { FirstName = "Maria" });
            Console.WriteLine($"  {bson.Length} bytes: {BitConverter.ToString(bson)}");
            Console.WriteLine($"  read back: {BsonConverter.FromBson<Subscriber>(bson).FirstName}");

            Console.WriteLine("GPS");
            var london = new GPSLocation(51.5074, -0.1278);
            var paris = new GPSLocation(48.8566, 2.3522);
            Distance distance = london.DistanceTo(paris, GPSUnit.Meters);
            Console.WriteLine($"  London to Paris: {distance.Value / 1000:0.0} km, {london.DistanceTo(paris).Value:0} feet, heading {london.BearingTo(paris)}");
            Console.WriteLine($"  same place within tolerance: {london == new GPSLocation(51.50740004, -0.12780004)}");
        }
    }
}
