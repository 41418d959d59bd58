/*
 * Tests the widgets on XAML pages and in code, on the headless Forms loop. They cover a list that
 * binds a view model's items and reports taps as both selection and a command argument. They also
 * cover a picker that maps a selected value to an item through a property path, and a validation
 * view that shows a data-annotation error of a ReactiveProperty.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Headless;
using IS.Widgets.Views;
using Reactive.Bindings;
using Xamarin.Forms;
using Xunit;

namespace UI.Tests
{
    public class Channel { public string Name { get; set; } public bool Live { get; set; } }

    /// <summary>
    /// Selected is written by the list on a tap, and TappedWith records the argument the Tapped
    /// command received.
    /// </summary>
    public class ListVM : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Only News is live, so the page's labels read "News (live)" and "Sport".
        /// </summary>
        public Channel[] Items { get; } = { new Channel { Name = "News", Live = true }, new Channel { Name = "Sport" } };
        public Channel Selected { get; set; }
        public Channel TappedWith;
        public Command<Channel> Tapped => new Command<Channel>(c => TappedWith = c);
    }

    public class FeedbackVM
    {
        [Required(ErrorMessage = "Subject field is required")]
        public ReactiveProperty<string> Subject { get; }
        /// <summary>
        /// SetValidateAttribute ties the Required attribute to Subject, so the starting empty text
        /// is already invalid.
        /// </summary>
        public FeedbackVM() { Subject = new ReactiveProperty<string>("").SetValidateAttribute(() => Subject); }
    }

    public class WidgetsTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so Init runs before every one.
        /// </summary>
        public WidgetsTests() { FormsPlatform.Init(); }

        /// <summary>
        /// Only visible labels count, so labels hidden by a binding drop out of the expected texts.
        /// </summary>
        static string[] Texts(Element e) => e.Descendants().OfType<Label>().Where(l => l.IsVisible).Select(l => l.Text).ToArray();

        [Fact]
        public void ListFromXamlBindsItemsAndRaisesSelection()
        {
            var vm = new ListVM();
            FormsPlatform.Loop.Invoke(() =>
            {
                var page = new ListPage { BindingContext = vm };
                Assert.Equal(new[] { "News (live)", "Sport" }, Texts(page));

                var items = page.Descendants().OfType<SwitchableContentView>().ToList();
                ((TapGestureRecognizer)items[1].GestureRecognizers[0]).Command.Execute(null);
                Assert.Same(vm.Items[1], vm.Selected);
                Assert.Same(vm.Items[1], vm.TappedWith);
            });
        }

        [Fact]
        public void PickerSelectsTheItemOfAValueSetBeforeItsList()
        {
            var channels = new ListVM().Items;
            // The value is set before the list exists; assigning ItemsSource then finds the
            // channel whose Name is "Sport".
            var picker = new PickerConfiguration { SelectedValuePath = nameof(Channel.Name), SelectedValue = "Sport" };
            picker.ItemsSource = channels;
            Assert.Same(channels[1], picker.SelectedItem);

            // Clearing the item clears the value through the same path.
            picker.SelectedItem = null;
            Assert.Null(picker.SelectedValue);
        }

        [Fact]
        public void ValidationViewShowsFieldError()
        {
            var page = FormsPlatform.Loop.Invoke(() => new FeedbackPage { BindingContext = new FeedbackVM() });
            var view = page.FindByName<ValidationView>("SubjectValidationView");
            FormsPlatform.Loop.Invoke(() =>
            {
                Assert.Equal(new[] { "Subject field is required" }, view.Errors);
                Assert.Contains("Subject field is required", Texts(page));
                // Changing the entry re-validates; the result is checked in a separate loop call
                // after this one has finished.
                page.Descendants().OfType<Entry>().Single().Text = "Remote";
            });
            FormsPlatform.Loop.Invoke(() =>
            {
                Assert.Empty(view.Errors);
                Assert.DoesNotContain("Subject field is required", Texts(page));
            });
        }
    }
}
