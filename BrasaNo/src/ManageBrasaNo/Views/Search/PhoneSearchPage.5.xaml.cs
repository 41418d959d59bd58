using BrasaNo.Base;
using BrasaNo.Common.Enums;

namespace ManageBrasaNo.Views.Search
{
    public partial class PhoneSearchPage
    {
    }
}
