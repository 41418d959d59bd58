using BrasaNo.Views.Guide.CompositeControls;
using BrasaNo.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

// ReSharper disable InconsistentNaming
namespace ManageBrasaNo.Views.Guide;

/// <summary>
/// TV guide page for tablets.
/// </summary>
public partial class TabletGuidePage : BrasaNoBasePage
{
    /// <summary>
    /// Initialises a new instance of the <see cref="TabletGuidePage"/> class.
    /// </summary>
    public TabletGuidePage()
    {
        InitializeComponent();
    }

    /// <inheritdoc />
    protected override void OnAppearing()
    {
        // Base handling runs first, before the grid is notified.
        base.OnAppearing();

        // Notifies the guide grid on every appearance, not just the first, so its listings can be
        // refreshed or prepared each time the page is shown.
        GrdGuideData.OnAppearing();
    }
}
