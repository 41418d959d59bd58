/*
 * Lays out a row as the user's content, stretched to fill, followed by an accessory view on the
 * right. A tap anywhere on the row runs the bound Command. The accessory lives in a private holder
 * that the control template places next to the ContentPresenter.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace IS.Widgets.Views.Settings
{
    /// <summary>
    /// A settings row: the content, then an accessory view on the right; tapping the row runs Command.
    /// </summary>
    public class SettingsRow : ContentView
    {
        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(SettingsRow), null);

        /// <summary>
        /// The callback only moves the new view into the holder; null clears it.
        /// </summary>
        public static readonly BindableProperty AccessoryViewProperty =
            BindableProperty.Create(nameof(AccessoryView), typeof(View), typeof(SettingsRow), null,
                propertyChanged: (bindable, oldValue, newValue) => ((SettingsRow)bindable)._Accessory.Content = (View)newValue);

        readonly ContentView _Accessory = new ContentView { HorizontalOptions = LayoutOptions.End };

        public SettingsRow()
        {
            // ContentPresenter shows this view's Content, and the factory reuses the same
            // _Accessory, so the accessory survives template changes.
            ControlTemplate = new ControlTemplate(() => new StackLayout { Orientation = StackOrientation.Horizontal, Children = { new ContentPresenter { HorizontalOptions = LayoutOptions.FillAndExpand }, _Accessory } });
            var tap = new TapGestureRecognizer();
            // Bound to this view's Command, so a null command makes the tap do nothing.
            tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(nameof(Command), source: this));
            GestureRecognizers.Add(tap);
        }

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public View AccessoryView
        {
            get { return (View)GetValue(AccessoryViewProperty); }
            set { SetValue(AccessoryViewProperty, value); }
        }
    }
}
