/*
 * Main runs four demos in turn: property validation, a BSON round trip, GPS distance and bearing,
 * then a CommandLink sign-in. The sign-in gives the wrapper AES-CBC delegates, a random byte
 * source, an HTTP transport and a fresh temp folder, then blocks until the reply arrives.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using GPSUtils;
using IS.AppBases.Validation;
using IS.BsonConverter;
using IS.CommandLink;
using SubscriberService;

namespace LibraryExample
{
    /// <summary>
    /// Runs the library jobs that no app screen reaches: attribute validation, BSON, GPS and a
    /// subscriber sign-in through 007's CommandLinkWrapper.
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
                // The change is raised under the same name that Main passes to GetErrors.
                set { _FirstName = value; OnPropertyChanged(nameof(FirstName)); }
            }
        }

        public static void Main(string[] args)
        {
            Console.WriteLine("Validation");
            // An empty name and one of 18 characters are put against RequiredValidator and
            // MaxLengthValidator(10).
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
            // The distance is asked for in meters, so it is divided by 1000 for kilometres.
            Distance distance = london.DistanceTo(paris, GPSUnit.Meters);
            Console.WriteLine($"  London to Paris: {distance.Value / 1000:0.0} km, {london.DistanceTo(paris).Value:0} feet, heading {london.BearingTo(paris)}");
            // The second point differs by 0.00000004 degrees in each coordinate.
            Console.WriteLine($"  same place within tolerance: {london == new GPSLocation(51.50740004, -0.12780004)}");

            Console.WriteLine("CommandLink (head-end host:port from IS_GeneralServiceAddress)");
            // The arguments are used only when at least two are given; otherwise both demo values
            // apply. Result blocks until the reply or a failure arrives.
            var signIn = SignIn(args.Length > 1 ? args[0] : "demo", args.Length > 1 ? args[1] : "brasano").Result;
            // If the response or its Signin part is missing, the wrapper's LastError is printed.
            Console.WriteLine(signIn?.Signin?.Success == true ? $"  signed in: subscriber {signIn.Signin.Subscriberid}" : $"  sign-in failed: {signIn?.Signin?.Error ?? CommandLinkWrapper.Instance.LastError}");
        }

        /// <summary>
        /// Sends a subscriber sign-in (the password as upper-case hex SHA-256) to the general
        /// service address, AES-128-CBC framed by the wrapper with these delegates.
        /// </summary>
        public static Task<SubscriberServiceResponse> SignIn(string user, string password)
        {
            // Each call makes its own directory under the temp path, named with a 32-digit hex
            // GUID.
            var wrapper = CommandLinkWrapper.CreateInstance(Encrypt, Decrypt, RandomNumberGenerator.GetBytes, Post, Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "commandlink-" + Guid.NewGuid().ToString("N"))).FullName);
            // SHA-256 gives 32 bytes, so the hash is 64 upper-case hex digits.
            string hash = Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(password)));
            return wrapper.SendCommandLinkRequest(new SubscriberServiceCommand.Builder { Command = SubscriberServiceCommand.Types.CommandType.CmdSignIn, Login = new SignIn.Builder { Username = user, Hashedpassword = hash, Host = Environment.MachineName }.Build() }.Build());
        }

        /// <summary>
        /// With PaddingMode.None, everything from clearOffset to the end is encrypted and must be a
        /// multiple of 16 bytes long, or EncryptCbc throws. The cipher array needs that much room
        /// after cipherOffset.
        /// </summary>
        static void Encrypt(byte[] key, byte[] iv, byte[] clear, int clearOffset, byte[] cipher, int cipherOffset)
        {
            using var aes = Aes.Create();
            aes.Key = key;
            aes.EncryptCbc(clear.AsSpan(clearOffset), iv, PaddingMode.None).CopyTo(cipher, cipherOffset);
        }

        /// <summary>
        /// This is called as the Decrypt_AES128_CBC delegate in CommandLinkResponse, which passes
        /// the received bytes from offset 16 and the frame copy at offset 16.
        /// </summary>
        static void Decrypt(byte[] key, byte[] iv, byte[] cipher, int cipherOffset, byte[] clear, int clearOffset)
        {
            using var aes = Aes.Create();
            aes.Key = key;
            aes.DecryptCbc(cipher.AsSpan(cipherOffset), iv, PaddingMode.None).CopyTo(clear, clearOffset);
        }

        /// <summary>
        /// The transport the wrapper is given. The wrapper asks for https; the setting
        /// IS_CommandLinkScheme=http sends to a plain-http head-end (the HeadEnd stand-in) instead.
        /// </summary>
        static async Task<byte[]> Post(string url, byte[] body, TimeSpan timeout)
        {
            string scheme = Environment.GetEnvironmentVariable("IS_CommandLinkScheme");
            using var http = new HttpClient { Timeout = timeout };
            var reply = await http.PostAsync(scheme == null ? url : scheme + url.Substring(url.IndexOf("://")), new ByteArrayContent(body));
            return reply.IsSuccessStatusCode ? await reply.Content.ReadAsByteArrayAsync() : null;
        }
    }
}
