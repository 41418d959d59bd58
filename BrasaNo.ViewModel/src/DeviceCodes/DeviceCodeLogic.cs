/*
 * Derives a passphrase of at most 8 digits from a device code: the code's UTF-8 bytes are hashed
 * with MD5, the hash is written as uppercase hex, and only its decimal digits are kept, in order.
 * Codes that are empty or shorter than 6 characters yield an empty string.
 */
using System.Linq;
using System.Text;
using System.Security.Cryptography;

namespace BrasaNo.ViewModel.DeviceCodes
{
    public static class DeviceCodeLogic
    {
        public static string GeneratePassphrase(string deviceCode)
        {
            if (string.IsNullOrEmpty(deviceCode))
            {
                return string.Empty;
            }

            if (deviceCode.Length < 6)
            {
                return string.Empty;
            }

            var bytes = Encoding.UTF8.GetBytes(deviceCode);
            var hash = MD5.Create().ComputeHash(bytes);

            var sb = new StringBuilder();
            foreach (var value in hash)
            {
                sb.Append(value.ToString("X2"));
            }

            var hex = sb.ToString();
            // Letters A–F are dropped, so hex text beginning "A3F09B7C" contributes 3, 0, 9, 7; a
            // hash with fewer than 8 digits gives a shorter passphrase.
            var digits = hex.Where( char.IsDigit );
            var firstDigits = digits.Take(8);

            return new string ( firstDigits.ToArray() );
        }
    }
}
