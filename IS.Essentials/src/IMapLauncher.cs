/*
 * Opens a map at the given coordinates, with an optional travel mode and a label that defaults to
 * "Requested Location".
 */
using System.Threading.Tasks;
namespace IS.Essentials
{
    public interface IMapLauncher
    {
        Task Open(double latitude, double longitude, LaunchOptions options = LaunchOptions.None, string name = "Requested Location");
    }

    public enum LaunchOptions
    {
        /// <summary>
        /// None is the zero value and the default for Open, separate from Default.
        /// </summary>
        None = 0,
        Default = 1,
        Bicycling = 2,
        Driving = 3,
        Transit = 4,
        Walking = 5,
    }
}
