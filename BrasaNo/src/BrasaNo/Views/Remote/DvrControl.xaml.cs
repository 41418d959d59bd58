/*
 * A Xamarin.Forms view that loads its compiled XAML layout and offers a helper that makes any view
 * run the bound context's OkayButtonCommand on tap.
 */
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Microsoft.AppCenter.Crashes;
using BrasaNo.ViewModel.Tuner;
using Reactive.Bindings;
using Xamarin.Forms;
using Xamarin.Essentials;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Views.Remote
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class DvrControl : ContentView
	{
		public DvrControl()
		{
			InitializeComponent();
		}

		private static void BindOkayCommand(View target)
		{
			var tap = new TapGestureRecognizer();
			// The path resolves against the binding context that the recognizer inherits from
			// target.
			tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(nameof(RemoteViewModel.OkayButtonCommand)));
			// The "." path passes that binding context object itself as the command parameter.
			tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
			target.GestureRecognizers.Add(tap);
		}
	}
}
