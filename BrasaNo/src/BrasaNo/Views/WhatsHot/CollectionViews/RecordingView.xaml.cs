/*
 * Code-behind for a pull-to-refresh container whose content is declared in the paired XAML.
 */
using IS.Widgets.Views;
using ManageBrasaNo.Views.Recordings;
using BrasaNo.Base;
using BrasaNo.Common.Languages;
using BrasaNo.Converters;
using BrasaNo.Utilities;
using BrasaNo.ViewModel.WhatsHot;
using BrasaNo.ViewModel.WhatsHot.Wrappers;
using Syncfusion.SfRating.XForms;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace BrasaNo.Views.WhatsHot.CollectionViews
{
    public partial class RecordingView : Xamarin.Forms.RefreshView
    {
        public RecordingView()
        {
            // Builds the XAML-declared elements; named elements stay null until this returns, so
            // any constructor code using them must come after it.
            InitializeComponent();
        }
    }
}
