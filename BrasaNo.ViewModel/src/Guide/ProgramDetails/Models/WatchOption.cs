/*
 * Pairs a display title with an IMsg and keeps both unchanged in read-only properties.
 */
using RaltaTix.Redux;

namespace BrasaNo.ViewModel.Guide.ProgramDetails.Models
{
    public class WatchOption
    {
        public string Title { get; }
        public IMsg Message { get; }
    
        public WatchOption(string title, IMsg message)
        {
            Title = title;
            Message = message;
        }
    }
}
