/*
 * Defines a popup page based on BrasaNoBasePopupPage; its only code-behind work is building the
 * layout declared in its XAML markup when the page is constructed.
 */
namespace ManageBrasaNo.Views.Recordings.AddEditRecording
{
  using BrasaNo.Base;
  using Xamarin.Forms;
  using IS.AppBases.VM;
  using IS.Widgets;
  using IS.Widgets.Converters;
  using IS.Widgets.Views;
  using global::BrasaNo.Common.Languages;
  using global::BrasaNo.Converters;
  using global::BrasaNo.Effects;
  using global::BrasaNo.ViewModel.Recordings;
  using Rg.Plugins.Popup.Animations;
  using Rg.Plugins.Popup.Animations.Base;
  using Rg.Plugins.Popup.Enums;
  using Rg.Plugins.Popup.Pages;

  public partial class TabletAddEditRecording : BrasaNoBasePopupPage
  {
    public TabletAddEditRecording()
    {
      // Named elements from the XAML exist only after this call, so any later constructor code
      // that uses them must follow it.
      this.InitializeComponent();
    }
  }
}
