/*
 * Code-behind for a view whose XAML is compiled at build time; this part holds only the
 * constructor.
 */
using IS.ResultBundle;
using BrasaNo.ViewModel.Recordings.Folders.Models;
using BrasaNo.Cells;
using BrasaNo.Converters;
using BrasaNo.MarkupExtensions;
using BrasaNo.Utilities;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Recordings;
using BrasaNo.ViewModel.Wrappers;
using Syncfusion.XForms.ComboBox;
using System.Reactive.Disposables;
using Xamarin.CommunityToolkit.Behaviors;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace ManageBrasaNo.Views.Recordings.AddEditRecording
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class UpsertRecordingView
	{

		/// <summary>
		/// Builds the view tree from the compiled markup through InitializeComponent.
		/// </summary>
		public UpsertRecordingView()
		{
			InitializeComponent();
		}
	}
}
