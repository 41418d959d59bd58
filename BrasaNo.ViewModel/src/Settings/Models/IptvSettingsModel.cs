/*
 * Wraps a single integer setting, InHomeStreamingCDvRRestricted, set once through the constructor
 * and read-only afterward.
 */
namespace BrasaNo.ViewModel.Settings.Models
{
    public class IptvSettingsModel
    {
        public int InHomeStreamingCDvRRestricted { get; }
        
        public IptvSettingsModel(int inHomeStreamingCDvRRestricted)
        {
            InHomeStreamingCDvRRestricted = inHomeStreamingCDvRRestricted;
        }
    }
}
