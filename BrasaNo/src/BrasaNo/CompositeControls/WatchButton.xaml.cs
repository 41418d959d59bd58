/*
 * A button that passes the user's chosen watch option to a bindable command. When clicked, it
 * opens a popup from its resources if there is more than one option, or runs the command directly
 * with the only option. An empty list does nothing. Picking a row in the popup runs the command
 * with that row's option and closes the popup.
 */
using BrasaNo.ViewModel.Guide.ProgramDetails.Models;
using System;
using System.Windows.Input;
using System.Linq;
using System.Collections.Generic;
using Xamarin.Forms;

namespace BrasaNo.CompositeControls
{
    public partial class WatchButton : Button
    {
        public static readonly BindableProperty WatchOptionSelectedCommandProperty =
            BindableProperty.Create(
                nameof(WatchOptionSelectedCommand),
                typeof(ICommand),
                typeof(WatchButton),
                propertyChanged: default(BindableProperty.BindingPropertyChangedDelegate));

        public ICommand WatchOptionSelectedCommand
        {
            get
            {
                return (ICommand)GetValue(WatchOptionSelectedCommandProperty);
            }
            set
            {
                SetValue(WatchOptionSelectedCommandProperty, value);
            }
        }

        /// <summary>
        /// The default is an empty list, so the click handler can read Count before anything is
        /// bound.
        /// </summary>
        public static readonly BindableProperty OptionsProperty =
            BindableProperty.Create(
                nameof(Options),
                typeof(IList<WatchOption>),
                typeof(WatchButton),
                Enumerable.Empty<WatchOption>().ToList());

        public IList<WatchOption> Options
        {
            get
            {
                return (IList<WatchOption>)GetValue(OptionsProperty);
            }
            set
            {
                SetValue(OptionsProperty, value);
            }
        }

        private readonly Syncfusion.XForms.PopupLayout.SfPopupLayout _PopupLayout;

        public WatchButton()
        {
            InitializeComponent();

            // The popup is looked up after InitializeComponent, which fills Resources with the
            // "PopupTemplate" entry.
            _PopupLayout = (Syncfusion.XForms.PopupLayout.SfPopupLayout)Resources["PopupTemplate"];
        }

        private void WatchButton_Clicked(object sender, EventArgs e)
        {
            if (Options.Count > 1)
            {
                _PopupLayout.Show();
            }
            else if (Options.Any())
            {
                this.ExecuteWatchOptionSelectedCommand(Options.FirstOrDefault());
            }
        }

        void ExecuteWatchOptionSelectedCommand(WatchOption watchOption)
        {
            // The command runs only when it is set and CanExecute returns true for this option. A
            // null command is skipped.
            if (WatchOptionSelectedCommand?.CanExecute(watchOption) is true)
            {
                WatchOptionSelectedCommand.Execute(watchOption);
            }
        }

        void WatchOption_Selected(object sender, EventArgs e)
        {
            // The option comes from the tapped Grid's BindingContext. Any other sender or context
            // is ignored and leaves the popup open.
            if (sender is Grid grid && grid.BindingContext is WatchOption watchOption)
            {
                this.ExecuteWatchOptionSelectedCommand(watchOption);
                _PopupLayout.Dismiss();
            }
        }
    }
}
