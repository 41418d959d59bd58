/*
 * Extends the guide cell contract with a CurrentlyAiring flag, which unlike the base members can
 * be set.
 */
namespace BrasaNo.ViewModel.Guide.Interfaces
{
    public interface IChannelGuideViewCellWrapper : IGuideViewCellWrapper
    {
        bool CurrentlyAiring { get; set; }
    }
}
