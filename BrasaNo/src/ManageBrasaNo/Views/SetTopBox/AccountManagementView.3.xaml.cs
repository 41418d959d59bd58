/*
 * Builds the account management view from its XAML and defines an item template for set-top boxes,
 * whose separator colour follows the light or dark app theme; colours are looked up in the view's
 * resources first, then the application's.
 */
using BrasaNo.Views.SetTopBox.CollectionViews;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ManageBrasaNo.Views.SetTopBox
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AccountManagementView : ContentView
	{
		public AccountManagementView()
		{
			InitializeComponent();
		}

		// Item layout for a set-top box: the box view and a one-unit separator below it.
		private DataTemplate CreateSetTopBoxItemTemplate()
		{
			// The factory runs once per created item, so each item gets its own grid, box view and
			// separator.
			return new DataTemplate(() =>
			{
				var grid = new Grid
				{
					RowSpacing = 0,
					RowDefinitions =
					{
						new RowDefinition { Height = GridLength.Auto },
						new RowDefinition { Height = new GridLength(1) }
					}
				};

				var setTopBox = new SetTopBoxView();
				Grid.SetRow(setTopBox, 0);
				grid.Children.Add(setTopBox);

				var separator = new BoxView();
				Grid.SetRow(separator, 1);
				separator.SetOnAppTheme<object>(
					VisualElement.BackgroundColorProperty,
					FindResource("SeparatorColorLight"),
					FindResource("SeparatorColorDark"));
				grid.Children.Add(separator);

				return grid;
			});
		}

		private object FindResource(string key)
		{
			if (Resources != null && Resources.TryGetValue(key, out var value))
				return value;

			// Falls back to application-wide resources when the view lacks the key; a key found in
			// neither yields null.
			if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
				return value;

			return null;
		}
	}
}
