/*
 * A popup page base class that lets bound commands react to the popup showing and hiding. The
 * page's appearing and disappearing overrides run those commands.
 */
using System.Windows.Input;
using IS.Plugins.Popup;
using Xamarin.Forms;
namespace BrasaNo.Base;
public class BrasaNoBasePopupPage : ExtendedPopupPage
{
    public ICommand AppearingCommand
    {
        get => (ICommand)GetValue(AppearingCommandProperty);
        set => SetValue(AppearingCommandProperty, value);
    }
    public ICommand DisappearingCommand
    {
        get => (ICommand)GetValue(DisappearingCommandProperty);
        set => SetValue(DisappearingCommandProperty, value);
    }
    protected override void OnAppearing()
    {
        base.OnAppearing();
        // This runs after base.OnAppearing, so the base class finishes first. A null command, or
        // CanExecute returning false, skips execution.
        if (AppearingCommand?.CanExecute(null) == true)
        {
            AppearingCommand.Execute(null);
        }
    }
    protected override void OnDisappearing()
    {
        // This runs before base.OnDisappearing, the reverse of the appearing order.
        if (DisappearingCommand?.CanExecute(null) == true)
        {
            DisappearingCommand.Execute(null);
        }
        base.OnDisappearing();
    }
    /// <summary>
    /// No default value is given, so the command stays null until it is set or bound.
    /// </summary>
    public static readonly BindableProperty AppearingCommandProperty = BindableProperty.Create(
        nameof(AppearingCommand),
        typeof(ICommand),
        typeof(BrasaNoBasePopupPage));
    public static readonly BindableProperty DisappearingCommandProperty = BindableProperty.Create(
        nameof(DisappearingCommand),
        typeof(ICommand),
        typeof(BrasaNoBasePopupPage));
}
