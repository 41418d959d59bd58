/*
 * Behavior for an Entry that, on each focus and unfocus, appends a space to Text and then trims
 * trailing whitespace, so Text is assigned twice per event. Handlers are added on attach and
 * removed on detach, before the base call.
 */
using System;
using Xamarin.Forms;

namespace IS.Widgets.Behaviors
{
    public class ScrollToEntry : Behavior<Entry>
    {
        protected override void OnAttachedTo(Entry bindable)
        {
            base.OnAttachedTo(bindable);

            bindable.Focused += EntryFocused;
            bindable.Unfocused += EntryUnfocused;
        }

        protected override void OnDetachingFrom(Entry bindable)
        {
            bindable.Focused -= EntryFocused;
            bindable.Unfocused -= EntryUnfocused;
            base.OnDetachingFrom(bindable);
        }

        private void EntryFocused(object sender, FocusEventArgs e)
        {
            var entry = sender as Entry;

            if (entry == null)
                return;

            // A null Text becomes " " and then empty, and TrimEnd also strips any trailing
            // whitespace the user had typed, not just the added space.
            entry.Text += " ";
            entry.Text = entry.Text.TrimEnd();
        }

        private void EntryUnfocused(object sender, FocusEventArgs e)
        {
            var entry = sender as Entry;
            
            if (entry == null)
                return;

            entry.Text = entry.Text + " ";
            entry.Text = entry.Text.TrimEnd();
        }
    }
}
