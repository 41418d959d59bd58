using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.MarkupExtensions
{
    /// <summary>
    /// True on the phone layout, that is everywhere but on a tablet (App.IsValidTablet).
    /// </summary>
    public class IsPhone : IMarkupExtension<bool>
    {
        public bool ProvideValue(IServiceProvider serviceProvider) => !ManageBrasaNo.App.IsValidTablet;

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
    }

    public class IsTablet : IMarkupExtension<bool>
    {
        public bool ProvideValue(IServiceProvider serviceProvider) => ManageBrasaNo.App.IsValidTablet;

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
    }

    /// <summary>
    /// A list row height set for iOS only; elsewhere -1, the platform's own height.
    /// </summary>
    public class RowHeightExtension : IMarkupExtension<int>
    {
        public int iOS { get; set; } = -1;

        public int ProvideValue(IServiceProvider serviceProvider) => Device.RuntimePlatform == Device.iOS ? iOS : -1;

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
    }
}
