using BrasaNo.Base;
using BrasaNo.ViewModel.Tuner;
using IS.AppBases.VM;
using Reactive.Bindings;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Views.Remote
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NumberPadControl : ContentView
    {
    }
}
