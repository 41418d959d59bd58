/*
 * Builds the phone channel guide page from its compiled XAML and provides factories for data
 * templates that create day, single-selection and channel cells.
 */
namespace ManageBrasaNo.Views.Guide;

using System.Reactive;
using System.Resources;
using IS.ResultBundle;
using BrasaNo.Common.Languages;
using BrasaNo.Cells;
using IS.Functional;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using BrasaNo.Base;
using ManageBrasaNo.Cells;
using BrasaNo.CompositeControls;
using BrasaNo.MarkupExtensions;
using BrasaNo.Utilities;
using BrasaNo.ViewModel.Guide;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class PhoneChannelGuidePage : BrasaNoBasePage
{
	public PhoneChannelGuidePage()
	{
		InitializeComponent();
	}

	private DataTemplate CreateDayTemplate()
	{
		return new DataTemplate(() =>
		{
			var cell = new CheckmarkViewCellV3();
			// The binding source is the page itself, so SelectedDay.Value is read from the page's
			// binding context rather than from the row's item, giving every day cell the same
			// selection.
			cell.SetBinding(
				CheckmarkViewCellV3.SelectedItemProperty,
				new Binding("BindingContext.SelectedDay.Value", source: this));
			// The path "." binds to the row's item itself, which the "{0}" format turns into text.
			cell.SetBinding(
				CheckmarkViewCellV3.TextProperty,
				new Binding(".", stringFormat: "{0}"));
			return cell;
		});
	}

	private static DataTemplate CreateSingleSelectionTemplate()
	{
		return new DataTemplate(() => new SingleSelectionTemplate());
	}

	private static DataTemplate CreateChannelTemplate()
	{
		return new DataTemplate(() => new PhoneGuideChannelCell());
	}
}
