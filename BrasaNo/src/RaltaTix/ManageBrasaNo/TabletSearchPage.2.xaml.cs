/*
 * Builds the tablet search page's visual tree from its XAML at runtime, then binds each named
 * element to a field. This gives the rest of the partial class direct access to the page root, the
 * tabbed search layout and three switchable content views.
 */
namespace RaltaTix.ManageBrasaNo
{
	using System.Collections.Immutable;
	using System.Reactive.Disposables;
	using IS.Animations.Animations;
	using IS.Synchronizers.Flags.Extensions;
	using IS.Functional.Extensions;
	using Microsoft.AppCenter.Crashes;
	using BrasaNo.Resources.TextResources;
	using BrasaNo.ViewModel.Common.Extensions;
	using BrasaNo.ViewModel.Search;
	using BrasaNo.ViewModel.Search.Wrappers;
	using Reactive.Bindings;
	using System.Reactive.Linq;
	using Xamarin.Essentials;
	using Xamarin.Forms;
	using Xamarin.Forms.Xaml;
	using IS.PlatformInteraction.Extensions;
	using Microsoft.AppCenter.Analytics;
	using BrasaNo.Base;
	using BrasaNo.Bootstrapping;
	using BrasaNo.ViewModel;
	using BrasaNo.ViewModel.Common.Enums;
	using BrasaNo.ViewModel.Common.Wrappers;
	using BrasaNo.ViewModel.Controls;
	using BrasaNo.ViewModel.Entities.Models.UI;
	using BrasaNo.ViewModel.Guide.Programs;
	using BrasaNo.ViewModel.MoreButtonsPage;
	using BrasaNo.ViewModel.Recordings;
	using BrasaNo.ViewModel.Recordings.Wrappers;
	using BrasaNo.ViewModel.Vod.SerieDetails;
	using IS.Widgets.Frames;
	using IS.Widgets.Selectors;
	using IS.Widgets.Views;
	using BrasaNo.Common.Extensions;
	using BrasaNo.ViewModel.Vod.ProductDetails;
	using System.Reactive;
	using IS.Async.Extensions;
    using System.Reactive.Concurrency;
    using IS.Reactive.Extensions;

	public partial class TabletSearchPage
	{
		private void __InitComponentRuntime()
		{
			// This must run first, because the named elements only exist, and can only be found by
			// name, once the XAML has been loaded into this page.
			this.LoadFromXaml(typeof(TabletSearchPage));

			// Each lookup passes the field's own name through nameof, so renaming a field without
			// renaming its x:Name in the XAML breaks the lookup.
			Page = this.FindByName<BrasaNoBasePage>(nameof(Page));

			TblSearch = this.FindByName<TabbedLayout>(nameof(TblSearch));

			// The three tab views share one type and differ only by the name they are found under.
			tbGuide = this.FindByName<SwitchableContentView>(nameof(tbGuide));

			tbRecordings = this.FindByName<SwitchableContentView>(nameof(tbRecordings));

			tbVOD = this.FindByName<SwitchableContentView>(nameof(tbVOD));
        }
    }
}
