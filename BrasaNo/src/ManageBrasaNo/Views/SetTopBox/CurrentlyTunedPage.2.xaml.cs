/*
 * Sets up a page showing a set-top box's state, its current recordings and its watch options. It
 * hides the navigation bar and back button, then binds each control by path name, so bindings
 * resolve against whatever BindingContext is assigned later.
 */
using Syncfusion.ListView.XForms;

using Xamarin.CommunityToolkit.Converters;
using Xamarin.Forms;

using BrasaNo.Base;

namespace ManageBrasaNo.Views.SetTopBox
{
	public partial class CurrentlyTunedPage : BrasaNoBasePage
	{
		public CurrentlyTunedPage()
		{
			// Must run before ApplyBindings, which uses the named controls this creates.
			this.InitializeComponent();
			NavigationPage.SetHasNavigationBar(this, false);
			NavigationPage.SetHasBackButton(this, false);

			this.ApplyBindings();
		}

		private void ApplyBindings()
		{
			// The grid's own BindingContext becomes the recording, so bindings inside it resolve
			// against Recording.Value.
			this.ContinueWatchingGrid.SetBinding(BindableObject.BindingContextProperty, "Recording.Value");

			this.WatchOptionListView.SetBinding(SfListView.ItemsSourceProperty, "WatchOptions.Value");
			this.WatchOptionListView.SetBinding(SfListView.TapCommandProperty, "WatchOptionSelectedCommand");

			this.CurrentlyWatchingListView.SetBinding(VisualElement.IsVisibleProperty, "HasCurrentRecordings.Value");
			// The inverted converter shows exactly one of the list and this label for any given
			// HasCurrentRecordings value.
			this.NoRecordingsLabel.SetBinding(VisualElement.IsVisibleProperty,
				new Binding("HasCurrentRecordings.Value", converter: new InvertedBoolConverter()));

			this.CurrentlyWatchingListView.SetBinding(SfListView.TapCommandProperty, "RecordingSelectedCommand");
			this.CurrentlyWatchingListView.SetBinding(SfListView.ItemsSourceProperty, "CurrentRecordings.Value");

			this.SetTopBoxStateLabel.SetBinding(Label.TextProperty, "SetTopBoxState.Value");
			// The wake command receives the current box state as its parameter.
			this.WakeButton.SetBinding(Button.CommandParameterProperty, "SetTopBoxState.Value");

			this.WatchingLabel.SetBinding(Label.TextProperty,
				new Binding("SetTopBox.Value.Name", stringFormat: "Currently Watching on {0}"));

			this.WakeButton.SetBinding(Button.CommandProperty, "WakeCommand");
		}
	}
}
