/*
 * Collection view cell whose station logo image uses one cache key factory shared by every cell
 * instance.
 */
using FFImageLoading.Forms;
using BrasaNo.Base;
using BrasaNo.Utilities;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Views.Guide.CollectionViews
{
    public partial class GuideWrapperView : CollectionViewCell
    {
        private static readonly ICacheKeyFactory _CacheKeyFactory = new CacheKeyFactory();

        public GuideWrapperView()
        {
            InitializeComponent();

            // Must follow InitializeComponent, which creates ImgStationLogo.
            ImgStationLogo.CacheKeyFactory = _CacheKeyFactory;
        }
    }
}
