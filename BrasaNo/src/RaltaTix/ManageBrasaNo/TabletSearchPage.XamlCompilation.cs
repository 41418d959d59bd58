namespace RaltaTix.ManageBrasaNo
{
    using System.Reactive.Disposables;
    using System.Reactive.Linq;
    using System.Reactive.Subjects;

    using FFImageLoading;

    using IS.AppBases.VM;
    using IS.ErrorHandling.Interfaces;
    using IS.Widgets;

    using BrasaNo.Base;
    using BrasaNo.ViewModel.Search.Wrappers;

    using Rg.Plugins.Popup.Enums;
    using Rg.Plugins.Popup.Extensions;
    using Rg.Plugins.Popup.Interfaces;
    using Rg.Plugins.Popup.Pages;
    using Rg.Plugins.Popup.Services;

    using Xamarin.Essentials;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TabletSearchPage : BrasaNoBasePage
	{
    }
}
