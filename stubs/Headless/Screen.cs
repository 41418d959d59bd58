// Stand-in for the Android renderer: prints what the current page shows and acts on typed input.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Input;
using Xamarin.Forms;

namespace Headless
{
    /// <summary>
    /// Reads the Forms tree of the running application as a person reads a screen: the page on top
    /// (open popups and modals first), its labels, entries, buttons, switches, pickers and list items.
    /// </summary>
    public static class Screen
    {
        /// <summary>Pages shown over the main page, top last (popups come from the popup stand-in).</summary>
        public static Func<IEnumerable<Page>> Overlays = () => Enumerable.Empty<Page>();

        /// <summary>Finds the command a view carries through an effect or behavior (set by the host).</summary>
        public static Func<View, ICommand> ExtraCommand = v => null;

        public static bool ShowMenu;

        /// <summary>Alerts and action sheets open over the page, top last: what they show, their buttons and how a button answers.</summary>
        public static readonly List<(string Title, string Message, string[] Buttons, Action<string> Answer)> Dialogs = new List<(string, string, string[], Action<string>)>();

        static Screen()
        {
            // A shown (platform-enabled) page's alerts and action sheets come here, as to a device's dialogs.
            MessagingCenter.Subscribe<Page, Xamarin.Forms.Internals.AlertArguments>(Dialogs, Page.AlertSignalName, (_, a) =>
                Screen.Dialogs.Add((a.Title + " (alert)", a.Message, new[] { a.Accept, a.Cancel }.Where(b => b != null).ToArray(), b => a.SetResult(b != null && b == a.Accept))));
            MessagingCenter.Subscribe<Page, Xamarin.Forms.Internals.ActionSheetArguments>(Dialogs, Page.ActionSheetSignalName, (_, a) =>
                Screen.Dialogs.Add((a.Title + " (action sheet)", null, a.Buttons.Append(a.Destruction).Append(a.Cancel).Where(b => b != null).ToArray(), a.SetResult)));
        }

        /// <summary>Finds the long-press command a view carries and its parameter (set by the host).</summary>
        public static Func<View, (ICommand, object)> LongPressOf = v => (null, null);

        public static Page Current
        {
            get
            {
                var page = Overlays().LastOrDefault() ?? Application.Current?.MainPage;
                while (true)
                {
                    if (page?.Navigation.ModalStack.Count > 0 && page.Navigation.ModalStack.Last() != page) page = page.Navigation.ModalStack.Last();
                    else if (page is MasterDetailPage md) page = ShowMenu && md.Master != null ? md.Master : md.Detail;
                    else if (page is NavigationPage nav && nav.CurrentPage != null) page = nav.CurrentPage;
                    else if (page is TabbedPage tabs && tabs.CurrentPage != null) page = tabs.CurrentPage;
                    else return page;
                }
            }
        }

        /// <summary>The lines of the screen: each visible element that shows text, with its kind.</summary>
        public static List<(string Text, Element Element)> Read()
        {
            var lines = new List<(string, Element)>();
            var page = Current;
            if (page == null) return lines;
            lines.Add(("== " + (page.Title ?? page.GetType().Name) + " (" + page.GetType().Name + ")", page));
            foreach (var toolbarItem in page.ToolbarItems) lines.Add(("[" + (string.IsNullOrEmpty(toolbarItem.Text) ? (string)toolbarItem.GetValue(AutomationProperties.NameProperty) : toolbarItem.Text) + "]", toolbarItem));
            if (NavigationPage.GetTitleView(page) is View titleView) Walk(titleView, lines, 1);
            Walk(page, lines, 0);
            foreach (var dialog in Dialogs)
                lines.AddRange(new[] { "== " + dialog.Title.Trim(), dialog.Message, string.Concat(dialog.Buttons.Select(b => "[" + b + "]")) }.Where(t => !string.IsNullOrEmpty(t)).Select(t => (t, (Element)null)));
            return lines;
        }

        public static string Render() => string.Join(Environment.NewLine, Read().Select(l => l.Text));

        static void Walk(Element element, List<(string, Element)> lines, int depth)
        {
            if (element is VisualElement visual && (!visual.IsVisible || visual.Opacity == 0)) return;
            var text = Describe(element);
            if (!string.IsNullOrWhiteSpace(text)) lines.Add((new string(' ', Math.Min(depth, 8)) + text, element));
            // a popup's navigation item has its own toolbar (e.g. Save), drawn above its content
            if (element is IS.Widgets.Views.NavigationItem item) foreach (var toolbarItem in item.ToolbarItems) lines.Add((new string(' ', Math.Min(depth, 8)) + "[" + toolbarItem.Text + "]", toolbarItem));
            if (element is IS.Widgets.Views.Toolbar bar) foreach (var toolbarItem in bar.RightToolbarItems) lines.Add((new string(' ', Math.Min(depth, 8)) + "[" + toolbarItem.Text + "]", toolbarItem));
            if (element is ListView list) { Items(list, lines, depth + 1); return; }
            if (element is TableView table) { Rows(table, lines, depth + 1); return; }
            if (element is ItemsView items) { Items(items, lines, depth + 1); return; }
            foreach (var child in element.LogicalChildren) Walk(child, lines, depth + 1);
        }

        static string Describe(Element element)
        {
            switch (element)
            {
                case Label label:
                    var text = label.FormattedText != null ? string.Concat(label.FormattedText.Spans.Select(s => s.Text)) : label.Text;
                    return string.IsNullOrWhiteSpace(text) ? null : (Tappable(label) != null ? "*" : "") + text.Trim();
                case Entry entry:
                    return "[entry " + (entry.Placeholder ?? entry.AutomationId ?? "") + "] = \"" + (entry.IsPassword && !string.IsNullOrEmpty(entry.Text) ? "****" : entry.Text) + "\"";
                case Editor editor: return "[editor " + editor.Placeholder + "] = \"" + editor.Text + "\"";
                case SearchBar search: return "[search " + search.Placeholder + "] = \"" + search.Text + "\"";
                case Button button: return "[" + (button.Text?.Any(char.IsLetterOrDigit) == false ? (string)button.GetValue(AutomationProperties.NameProperty) ?? button.Text : button.Text ?? button.AutomationId ?? "button") + "]" + (button.IsEnabled ? "" : " (disabled)");
                case ImageButton image: return image.AutomationId != null ? "[" + image.AutomationId + "]" : null;
                case Switch toggle: return "<" + (toggle.IsToggled ? "on" : "off") + ">";
                case CheckBox check: return "<" + (check.IsChecked ? "x" : " ") + ">";
                case Picker picker: return "(" + picker.Title + ": " + (picker.SelectedItem != null ? picker.ItemDisplayBinding == null ? picker.SelectedItem : picker.Items[picker.SelectedIndex] : "") + ")";
                case DatePicker date: return "(" + date.Date.ToShortDateString() + ")";
                case ActivityIndicator busy: return busy.IsRunning ? "(busy)" : null;
                case Image img when Tappable(img) != null: return "*[" + (img.AutomationId ?? (string)img.GetValue(AutomationProperties.NameProperty) ?? (img.Source as FileImageSource)?.File ?? "image") + "]";
                default: return null;
            }
        }

        static void Items(View list, List<(string, Element)> lines, int depth)
        {
            var source = list is ListView lv ? lv.ItemsSource : ((ItemsView)list).ItemsSource;
            var template = list is ListView l2 ? l2.ItemTemplate : ((ItemsView)list).ItemTemplate;
            var grouped = list is ListView l3 ? l3.IsGroupingEnabled : list is GroupableItemsView g && g.IsGrouped;
            var header = list is ListView l4 ? l4.GroupHeaderTemplate : (list as GroupableItemsView)?.GroupHeaderTemplate;
            if (source == null) return;
            foreach (var item in source)
            {
                if (grouped && item is IEnumerable group && !(item is string))
                {
                    // a group shows what its header template shows (nothing when that is empty)
                    var title = header == null ? item.ToString() : Texts(item, header, list);
                    if (title.Length > 0) lines.Add((new string(' ', depth) + "# " + title, list));
                    foreach (var inner in group) Row(list, inner, template, lines, depth);
                }
                else Row(list, item, template, lines, depth);
            }
        }

        /// <summary>A row drawn; a list view hears that it appeared, as a renderer tells it.</summary>
        static void Row(View list, object item, DataTemplate template, List<(string, Element)> lines, int depth)
        {
            lines.Add((new string(' ', depth) + "- " + ItemText(item, template, list), list));
            (list as ListView)?.SendCellAppearing(new ViewCell { BindingContext = item });
        }

        /// <summary>A list item as one line: the texts its template shows for it.</summary>
        public static string ItemText(object item, DataTemplate template, BindableObject container)
        {
            var line = Texts(item, template, container);
            return line.Length > 0 ? line : item?.ToString();
        }

        static string Texts(object item, DataTemplate template, BindableObject container)
        {
            if (template is DataTemplateSelector selector) template = selector.SelectTemplate(item, container);
            object content = null;
            try { content = template?.CreateContent(); } catch { }
            var view = content is ViewCell cell ? cell.View : content as View;
            if (content is TextCell textCell) { textCell.BindingContext = item; return (textCell.Text + " " + textCell.Detail).Trim(); }
            if (view == null) return item?.ToString() ?? "";
            view.BindingContext = item;
            var texts = new List<(string, Element)>();
            Walk(view, texts, 0);
            return string.Join(" | ", texts.Select(t => t.Item1.Trim()).Where(t => t.Length > 0));
        }

        /// <summary>A table's sections and their cells, as the platform draws them: text, entry, switch and view cells.</summary>
        static void Rows(TableView table, List<(string, Element)> lines, int depth)
        {
            var indent = new string(' ', Math.Min(depth, 8));
            foreach (var section in table.Root)
            {
                if (!string.IsNullOrWhiteSpace(section.Title)) lines.Add((indent + "# " + section.Title, table));
                foreach (var cell in section)
                {
                    switch (cell)
                    {
                        case TextCell text: lines.Add((indent + "- " + (text.Text + " " + text.Detail).Trim(), cell)); break;
                        case EntryCell entry: lines.Add((indent + "[entry " + (entry.Label ?? entry.Placeholder) + "] = \"" + entry.Text + "\"", cell)); break;
                        case SwitchCell toggle: lines.Add((indent + toggle.Text + " <" + (toggle.On ? "on" : "off") + ">", cell)); break;
                        case ViewCell view when view.View != null: Walk(view.View, lines, depth); break;
                    }
                }
            }
        }

        /// <summary>The table and place of a cell, or null when the cell is in none.</summary>
        static (TableView, int, int)? RowOf(Cell cell)
        {
            foreach (var table in Views().OfType<TableView>())
                foreach (var (section, s) in table.Root.Select((section, s) => (section, s)))
                    if (section.IndexOf(cell) is var row && row >= 0) return (table, s, row);
            return null;
        }

        /// <summary>A finger on a table's row: the table tells the cell it was tapped.</summary>
        static string Select(Cell cell)
        {
            var (table, section, row) = RowOf(cell).Value;
            ((ITableViewController)table).Model.RowSelected(section, row);
            return null;
        }

        /// <summary>What the page holds, with the views of its tables' cells (which are not among its children).</summary>
        static IEnumerable<Element> Views() => Current.Descendants()
            .Concat(Current.Descendants().OfType<TableView>().SelectMany(t => t.Root).SelectMany(s => s).OfType<ViewCell>()
                .Where(c => c.View != null).SelectMany(c => c.View.Descendants().Prepend(c.View)))
            .Distinct();

        /// <summary>The command, tap recognizer or button that a tap on the element reaches.</summary>
        static object Tappable(Element element)
        {
            for (var e = element; e != null && !(e is Page); e = e.Parent)
            {
                if (e is Button || e is ImageButton) return e;
                if (e is Cell cell && RowOf(cell) != null) return cell;
                if (e is View v)
                {
                    var tap = v.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();
                    if (tap != null) return tap;
                    var command = ExtraCommand(v);
                    if (command != null) return command;
                }
            }
            return null;
        }

        /// <summary>Taps the first element whose text is the given one (or, failing that, contains it).</summary>
        public static string Tap(string text)
        {
            if (Dialogs.Count > 0) return Dialogs.Last().Buttons.FirstOrDefault(b => Matches(b, text)) is string shown ? Answer(shown) : "the open dialog has no button \"" + text + "\"";
            var (line, element) = Find(text);
            if (element == null) return text.Contains('|') ? Pick(text) : "nothing shows \"" + text + "\"";
            if (element is ToolbarItem toolbarItem) { ((IMenuItemController)toolbarItem).Activate(); return null; }
            if (element is ListView || element is ItemsView) return Pick(text);
            var target = Tappable(element);
            if ((target as VisualElement ?? element as VisualElement)?.IsEnabled == false) return "\"" + line.Trim() + "\" is disabled";
            for (var e = element; target is ICommand && e != null; e = e.Parent)
                if (e is View v && ExtraCommand(v) == target) { ((ICommand)target).Execute(v.GetValue(CommandParameterOf(v))); return null; }
            switch (target)
            {
                case Button button: ((IButtonController)button).SendClicked(); return null;
                case ImageButton image: ((IButtonController)image).SendClicked(); return null;
                case Cell cell: return Select(cell);
                case TapGestureRecognizer tap:
                    for (var e = element; e != null; e = e.Parent)
                        if (e is View v && v.GestureRecognizers.Contains(tap)) { tap.SendTapped(v); return null; }
                    return null;
                default: return "\"" + line.Trim() + "\" does nothing when tapped";
            }
        }

        /// <summary>Answers the dialog on top with the button, or (null) cancels it as the back key does.</summary>
        public static string Answer(string button)
        {
            var dialog = Dialogs.Last();
            Dialogs.Remove(dialog);
            dialog.Answer(button);
            return null;
        }

        /// <summary>The property holding the parameter of the command that ExtraCommand finds.</summary>
        public static Func<View, BindableProperty> CommandParameterOf = v => null;

        /// <summary>Picks a list item by its text, as a finger on the row does (or, holding, runs its long-press command).</summary>
        public static string Pick(string text, bool hold = false)
        {
            foreach (var list in Current.Descendants().OfType<View>().Where(v => v is ListView || v is ItemsView))
                if (PickIn(list, text, hold) == null) return null;
            // a table's row is picked by what it shows
            foreach (var (shown, element) in Read())
                if (!hold && element != null && (element as Cell ?? Tappable(element)) is Cell cell && shown.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)
                    return Select(cell);
            return "no list item shows \"" + text + "\"";
        }

        static string PickIn(View list, string text, bool hold)
        {
            var source = (list is ListView lv ? lv.ItemsSource : ((ItemsView)list).ItemsSource)?.Cast<object>().ToList();
            if (source == null) return "no items";
            var template = list is ListView l2 ? l2.ItemTemplate : ((ItemsView)list).ItemTemplate;
            var grouped = list is ListView l3 ? l3.IsGroupingEnabled : list is GroupableItemsView g && g.IsGrouped;
            var rows = grouped
                ? source.SelectMany((group, gi) => ((IEnumerable)group).Cast<object>().Select((item, i) => (gi, i, item)))
                : source.Select((item, i) => (0, i, item));
            foreach (var (groupIndex, index, item) in rows)
            {
                // "ROW | BUTTON": each part shows in the row, and the button named last is tapped
                var parts = text.Split('|').Select(t => t.Trim()).ToList();
                var itemText = ItemText(item, template, list);
                var whole = itemText.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0;
                if (!whole && !parts.All(t => itemText.IndexOf(t, StringComparison.OrdinalIgnoreCase) >= 0)) continue;
                var row = !whole ? (template is DataTemplateSelector ts ? ts.SelectTemplate(item, list) : template)?.CreateContent() : null;
                if (((row as ViewCell)?.View ?? row as View) is View rowView)
                {
                    rowView.BindingContext = item;
                    if (rowView.Descendants().OfType<Button>().FirstOrDefault(b => Describe(b).Contains("[" + parts.Last() + "]")) is Button button) { ((IButtonController)button).SendClicked(); return null; }
                }
                // a collection's item answers a tap on what it shows through its own gesture, or its inner list's
                if (list is ItemsView && ((row ?? (template is DataTemplateSelector ts2 ? ts2.SelectTemplate(item, list) : template)?.CreateContent()) is var content) && ((content as ViewCell)?.View ?? content as View) is View itemView)
                {
                    itemView.BindingContext = item;
                    itemView.Parent = list; // bindings to an ancestor (RelativeSource) find the page
                    var shown = itemView.Descendants().Prepend(itemView).OfType<View>().FirstOrDefault(v => hold ? LongPressOf(v).Item1 != null : v.GestureRecognizers.OfType<TapGestureRecognizer>().Any()
                        && v.Descendants().Prepend(v).Select(Describe).Any(d => d != null && d.IndexOf(parts.Last(), StringComparison.OrdinalIgnoreCase) >= 0));
                    if (shown != null && hold) { var (command, parameter) = LongPressOf(shown); command.Execute(parameter); return null; }
                    if (shown != null) { shown.GestureRecognizers.OfType<TapGestureRecognizer>().First().SendTapped(shown); return null; }
                    foreach (var inner in itemView.Descendants().OfType<View>().Where(v => v is ListView || v is ItemsView))
                        if (PickIn(inner, parts.Last(), hold) == null) return null;
                }
                if (hold) continue;
                if (list is ListView listView)
                {
                    var cell = (template is DataTemplateSelector s ? s.SelectTemplate(item, listView) : template)?.CreateContent() as Cell ?? new TextCell();
                    cell.BindingContext = item;
                    if (grouped) listView.NotifyRowTapped(groupIndex, index, cell); else listView.NotifyRowTapped(index, cell);
                }
                else if (list is SelectableItemsView selectable) selectable.SelectedItem = item;
                return null;
            }
            return "no list item shows \"" + text + "\"";
        }

        /// <summary>Holds a finger on what shows the text (a view, or a list item's row): its long-press command runs.</summary>
        public static string Hold(string text)
        {
            for (var e = Find(text).Item2; e != null && !(e is Page); e = e.Parent)
                if (e is View v && LongPressOf(v) is var (command, parameter) && command != null) { command.Execute(parameter); return null; }
            return Pick(text, true) == null ? null : "nothing showing \"" + text + "\" answers a long press";
        }

        /// <summary>Types into the entry whose placeholder (or current text) is given; Completed follows.</summary>
        public static string Type(string field, string text)
        {
            var views = Views().Concat(NavigationPage.GetTitleView(Current)?.Descendants() ?? Enumerable.Empty<Element>()).OfType<InputView>().Where(v => v.IsVisible).ToList();
            var entry = views.FirstOrDefault(v => Matches(Placeholder(v), field)) ?? views.FirstOrDefault(v => Matches(v.Text, field));
            if (entry == null && Read().Select(l => l.Element).OfType<EntryCell>().FirstOrDefault(c => Matches(c.Label, field) || Matches(c.Placeholder, field)) is EntryCell cell)
            {
                cell.Text = text;
                cell.SendCompleted();
                return null;
            }
            if (entry == null && int.TryParse(field, out int n) && n > 0 && n <= views.Count) entry = views[n - 1];
            if (entry == null) return "no entry \"" + field + "\"";
            entry.Text = text;
            (entry as Entry)?.SendCompleted();
            (entry as SearchBar)?.OnSearchButtonPressed();
            return null;
        }

        /// <summary>Toggles the switch (or check box) shown by the text, or the Nth one on the screen for a number.</summary>
        public static string Toggle(string text)
        {
            var toggles = Read().Select(l => l.Element).Where(e => e is Switch || e is CheckBox || e is SwitchCell).ToList();
            var (_, element) = int.TryParse(text, out int n) && n > 0 && n <= toggles.Count ? ("", toggles[n - 1]) : Find(text);
            if ((element as VisualElement)?.IsEnabled == false) return "\"" + text + "\" is disabled";
            if (element is SwitchCell cell) { cell.On = !cell.On; return null; }
            var row = element?.Parent;
            var toggle = element as Switch ?? row?.Descendants().OfType<Switch>().FirstOrDefault();
            if (toggle != null) { toggle.IsToggled = !toggle.IsToggled; return null; }
            var check = element as CheckBox ?? row?.Descendants().OfType<CheckBox>().FirstOrDefault();
            if (check != null) { check.IsChecked = !check.IsChecked; return null; }
            return "no switch by \"" + text + "\"";
        }

        /// <summary>Chooses an option in the picker with the given title.</summary>
        public static string Choose(string title, string option)
        {
            // a picker without a title goes by the label shown above it (e.g. a text input layout's hint)
            var picker = Read().Select(l => l.Element).OfType<Picker>().FirstOrDefault(p => Matches(p.Title, title))
                ?? Read().SkipWhile(l => !Matches(l.Text, title)).Select(l => l.Element).OfType<Picker>().FirstOrDefault();
            if (picker == null) return "no picker \"" + title + "\"";
            var index = picker.Items.ToList().FindIndex(i => Matches(i, option));
            if (index < 0) return "\"" + title + "\" has no option \"" + option + "\"";
            picker.SelectedIndex = index;
            return null;
        }

        static string Placeholder(InputView view) => view is Entry e ? e.Placeholder : view is SearchBar s ? s.Placeholder : view is Editor ed ? ed.Placeholder : null;

        static bool Matches(string shown, string wanted) => shown != null && shown.Trim().Equals(wanted.Trim(), StringComparison.OrdinalIgnoreCase);

        static (string, Element) Find(string text)
        {
            var lines = Read().Skip(1).ToList();
            string Bare(string l) => l.Trim().TrimStart('*', '-', ' ', '[', '(').TrimEnd(']', ')');
            return lines.FirstOrDefault(l => Matches(Bare(l.Text), text)) is var exact && exact.Item2 != null
                ? exact
                : lines.FirstOrDefault(l => l.Text.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0);
        }
    }
}
