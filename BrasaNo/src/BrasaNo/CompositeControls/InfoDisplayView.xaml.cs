/*
 * A Xamarin.Forms view that holds two bindable strings and keeps an accessibility text-to-speech
 * phrase in step with them. Each time either string changes, one shared callback rebuilds the
 * phrase from both current values and registers it on the view.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.CompositeControls
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class InfoDisplayView : ContentView
	{
		public string Title
		{
			get => (string)GetValue(TitleProperty);
			set => SetValue(TitleProperty, value);
		}

		/// <summary>
		/// Both properties default to an empty string and share TextPropertyChanged, so setting
		/// either one rebuilds the whole phrase.
		/// </summary>
		public static readonly BindableProperty TitleProperty =
			BindableProperty.Create(nameof(Title), typeof(string), typeof(InfoDisplayView), string.Empty, propertyChanged: TextPropertyChanged);

		public string Secondary
		{
			get => (string)GetValue(SecondaryProperty);
			set => SetValue(SecondaryProperty, value);
		}

		public static readonly BindableProperty SecondaryProperty =
			BindableProperty.Create(nameof(Secondary), typeof(string), typeof(InfoDisplayView), string.Empty, propertyChanged: TextPropertyChanged);

		public InfoDisplayView()
		{
			InitializeComponent();
		}

		private static void TextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			// The as-cast gives null for any other bindable type, and the check below then skips
			// it.
			var _infoDisplay = bindable as InfoDisplayView;

			if (_infoDisplay != null)
			{
				// Both current values are read on every change, so Title "Temp" with Secondary
				// "20" yields "Temp. 20".
				ManageBrasaNo.Accessibility.TextToSpeech.SetPhrase(_infoDisplay, _infoDisplay.Title + ". " + _infoDisplay.Secondary);
				ManageBrasaNo.Accessibility.TextToSpeech.SetAction(_infoDisplay, "");
			}
		}
	}
}
