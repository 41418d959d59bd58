/*
 * A Xamarin.Forms list cell that exposes a bindable favorite-channel command and gives its station
 * logo a shared image cache key factory.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace ManageBrasaNo.Cells
{
    public partial class ChannelViewCell : ViewCell
    {
        public static readonly BindableProperty FavoriteChannelCommandProperty = BindableProperty.Create(
            nameof(FavoriteChannelCommand),
            typeof(ICommand),
            typeof(ChannelViewCell));

        public ChannelViewCell()
        {
            InitializeComponent();
            // This must follow InitializeComponent, which creates ImgStationLogo from the XAML.
            ImgStationLogo.CacheKeyFactory = _CacheKeyFactory;
        }

        public ICommand FavoriteChannelCommand
        {
            get => (ICommand)GetValue(FavoriteChannelCommandProperty);
            set => SetValue(FavoriteChannelCommandProperty, value);
        }
        /// <summary>
        /// Static, so every cell shares one factory instance.
        /// </summary>
        private static readonly FFImageLoading.Forms.ICacheKeyFactory _CacheKeyFactory
            = new BrasaNo.Utilities.CacheKeyFactory();
    }
}
