/*
 * Asynchronously checks whether a URL can be opened, opens it, or tries to open it and reports the
 * result.
 */
using System.Threading.Tasks;
namespace IS.Essentials
{
    public interface ILauncher
    {
        Task<bool> CanOpenAsync(string url);
        Task OpenAsync(string url);
        Task<bool> TryOpenAsync(string url);
    }
}
