/*
 * Extends ListView so that tapping, selecting, and items appearing or disappearing run bindable
 * ICommand properties, with the affected item as the parameter. Each command's property-changed
 * callback detaches the matching event handler and attaches it again only for a non-null command,
 * so a null command leaves no handler listening. After a selection runs its command, the selection
 * is cleared if DeselectOnSelected is true, which is the default.
 */
using System.Windows.Input;
using IS.Widgets.Utilities;
using Xamarin.Forms;

namespace BrasaNo.CompositeControls;

public class CommandListView : ListView {
    public static readonly BindableProperty ItemTappedCommandProperty = BindableProperty.Create(
        "ItemTappedCommand",
        typeof(ICommand),
        typeof(ListView),
        null,
        BindingMode.TwoWay,
        null,
        (bindable, value, newValue) => {
            var lv = (CommandListView)bindable;
            // Removing before adding keeps at most one subscription when one non-null command
            // replaces another; otherwise the handler would run once per assignment.
            lv.ItemTapped -= lv.CommandListView_ItemTapped;

            if (newValue != null)
                lv.ItemTapped += lv.CommandListView_ItemTapped;
        });

    public static readonly BindableProperty ItemSelectedCommandProperty = BindableProperty.Create(
        "ItemSelectedCommand",
        typeof(ICommand),
        typeof(ListView),
        null,
        BindingMode.TwoWay,
        null,
        (bindable, value, newValue) => {
            var lv = (CommandListView)bindable;
            lv.ItemSelected -= lv.CommandListView_ItemSelected;

            if (newValue != null)
                lv.ItemSelected += lv.CommandListView_ItemSelected;
        });

    /// <summary>
    /// Defaults to true, so each selection is cleared after its command runs unless a binding sets
    /// this to false.
    /// </summary>
    public static readonly BindableProperty DeselectOnSelectedProperty =
        BindableProperty.Create("DeselectOnSelected", typeof(bool), typeof(CommandListView), true, BindingMode.TwoWay);

    public static readonly BindableProperty ItemAppearingCommandProperty = BindableProperty.Create(
        "ItemAppearingCommand",
        typeof(ICommand),
        typeof(ListView),
        null,
        BindingMode.TwoWay,
        null,
        (bindable, value, newValue) => {
            var lv = (CommandListView)bindable;
            lv.ItemAppearing -= lv.CommandListView_ItemAppearing;

            if (newValue != null)
                lv.ItemAppearing += lv.CommandListView_ItemAppearing;
        });

    public static readonly BindableProperty ItemDisappearingCommandProperty = BindableProperty.Create(
        "ItemDisappearingCommand",
        typeof(ICommand),
        typeof(ListView),
        null,
        BindingMode.TwoWay,
        null,
        (bindable, value, newValue) => {
            var lv = (CommandListView)bindable;
            lv.ItemDisappearing -= lv.CommandListView_ItemDisappearing;

            if (newValue != null)
                lv.ItemDisappearing += lv.CommandListView_ItemDisappearing;
        });

    
    public CommandListView() {
    }

    public CommandListView([Parameter("CachingStrategy")] ListViewCachingStrategy cachingStrategy) : base(cachingStrategy) {
    }

    /// <summary>
    /// Detaches all four handlers; removing a handler that was never attached has no effect.
    /// </summary>
    ~CommandListView() {
        ItemTapped -= CommandListView_ItemTapped;
        ItemSelected -= CommandListView_ItemSelected;
        ItemAppearing -= CommandListView_ItemAppearing;
        ItemDisappearing -= CommandListView_ItemDisappearing;
    }

    public ICommand ItemTappedCommand {
        get => (ICommand)GetValue(ItemTappedCommandProperty);
        set => SetValue(ItemTappedCommandProperty, value);
    }

    public ICommand ItemSelectedCommand {
        get => (ICommand)GetValue(ItemSelectedCommandProperty);
        set => SetValue(ItemSelectedCommandProperty, value);
    }

    public bool DeselectOnSelected {
        get => (bool)GetValue(DeselectOnSelectedProperty);
        set => SetValue(DeselectOnSelectedProperty, value);
    }

    public ICommand ItemAppearingCommand {
        get => (ICommand)GetValue(ItemAppearingCommandProperty);
        set => SetValue(ItemAppearingCommandProperty, value);
    }

    public ICommand ItemDisappearingCommand {
        get => (ICommand)GetValue(ItemDisappearingCommandProperty);
        set => SetValue(ItemDisappearingCommandProperty, value);
    }
    

    void CommandListView_ItemTapped(object sender, ItemTappedEventArgs e) {
        // Taps on a null item are ignored. CanExecute receives the tapped item, so a command can
        // refuse particular rows.
        if (e.Item != null && ItemTappedCommand != null && ItemTappedCommand.CanExecute(e.Item))
            ItemTappedCommand.Execute(e.Item);
    }

    void CommandListView_ItemSelected(object sender, SelectedItemChangedEventArgs e) {
        // Setting SelectedItem to null raises ItemSelected again with a null SelectedItem. This
        // check stops that second event: selecting A runs the command with A, the selection is
        // cleared, and the follow-up event returns here without running the command again.
        if (e.SelectedItem != null) {
            if (ItemSelectedCommand != null && ItemSelectedCommand.CanExecute(e.SelectedItem))
                ItemSelectedCommand.Execute(e.SelectedItem);
            // Clearing the selection lets the same row fire ItemSelected again when it is next
            // chosen; a row that stays selected raises no new selection event.
            if (DeselectOnSelected)
                SelectedItem = null;
        }
    }

    void CommandListView_ItemAppearing(object sender, ItemVisibilityEventArgs e) {
        // A missing command counts as unable to execute, via ?? false. Unlike the tap handler, a
        // null item is still passed to CanExecute and Execute.
        if (ItemAppearingCommand?.CanExecute(e.Item) ?? false)
            ItemAppearingCommand.Execute(e.Item);
    }

    void CommandListView_ItemDisappearing(object sender, ItemVisibilityEventArgs e) {
        if (ItemDisappearingCommand?.CanExecute(e.Item) ?? false)
            ItemDisappearingCommand.Execute(e.Item);
    }

}
