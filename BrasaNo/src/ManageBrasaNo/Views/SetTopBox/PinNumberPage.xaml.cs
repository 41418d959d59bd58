/*
 * Page code-behind whose constructor only builds the controls declared in XAML.
 */
#nullable disable
using BrasaNo.Base;

namespace ManageBrasaNo.Views.SetTopBox;

public partial class PinNumberPage : BrasaNoBasePage
{
  /// <summary>
  /// InitializeComponent loads the markup so its named elements exist.
  /// </summary>
  public PinNumberPage() => this.InitializeComponent();
}
