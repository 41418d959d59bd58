/*
 * A Xamarin.Forms list cell, laid out in its XAML, that exposes a bindable delete command which
 * the hosting view supplies.
 */
using System.Windows.Input;
using BrasaNo.Common.Languages;
using BrasaNo.ViewModel.Recordings.Wrappers;
using Xamarin.Forms;

namespace BrasaNo.Cells
{
    public partial class RecordingGroupViewCell : ViewCell
    {
        public RecordingGroupViewCell()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registered with no default value, so the command stays null until the host binds or sets
        /// it.
        /// </summary>
        public static readonly BindableProperty DeleteGroupCommandProperty =
            BindableProperty.Create("DeleteGroupCommand", typeof(ICommand), typeof(RecordingGroupViewCell));

        /// <summary>
        /// Bindings go through GetValue and SetValue directly, so extra logic added here would not
        /// run for bound values.
        /// </summary>
        public ICommand DeleteGroupCommand
        {
            get => (ICommand)GetValue(DeleteGroupCommandProperty);
            set => SetValue(DeleteGroupCommandProperty, value);
        }
    }
}
