/*
 * Numbering starts at 1, so default(ViewState), which is 0, matches no named member.
 */
namespace BrasaNo.Common
{
    public enum ViewState
    {
        Recordings = 1,
        TV = 2,
        Series = 3
    }
}
