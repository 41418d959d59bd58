/*
 * A list cell for an upcoming recording that exposes a delete command and a ByShow flag as two-way
 * bindable properties, and on iOS rebuilds its context menu whenever one of its actions is
 * clicked.
 */
using System;
using System.Linq;
using System.Windows.Input;
using BrasaNo.Common.Languages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ManageBrasaNo.Cells
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class UpcomingRecordingViewCell : ViewCell
	{

		public static readonly BindableProperty ByShowProperty =
			BindableProperty.Create(nameof(ByShow), typeof(bool), typeof(RecordingsViewCell),
				false, BindingMode.TwoWay);

		public static readonly BindableProperty DeleteCommandProperty =
			BindableProperty.Create(nameof(DeleteCommand), typeof(ICommand), typeof(UpcomingRecordingViewCell),
				null, BindingMode.TwoWay);

		public UpcomingRecordingViewCell()
		{
			InitializeComponent ();
		}

		public ICommand DeleteCommand
		{
			get => (ICommand) GetValue(DeleteCommandProperty);
			set => SetValue(DeleteCommandProperty, value);
		}

		public bool ByShow
		{
			get => (bool) GetValue(ByShowProperty);
			set => SetValue(ByShowProperty, value);
		}
		
		void ContextAction_Clicked(object sender, EventArgs e)
		{
			if (Device.RuntimePlatform != "iOS") return;
			// ToList snapshots the actions before Clear, so the same items can be re-added in
			// their original order; other platforms return untouched.
			var menuItems = ContextActions.ToList();
			ContextActions.Clear();

			if (menuItems.Count <= 0) return;
			
			foreach (var menuItem in menuItems)
			{
				ContextActions.Add(menuItem);
			}
		}
	}
}
