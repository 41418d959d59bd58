/*
 * A horizontally scrolling container that places one hosted View between a left and a right action
 * menu, so that swiping sideways reveals either menu. Each menu is a Grid rebuilt from its
 * ItemsSourceCollection of EnhancedMenuItem, with one equal-width column per visible item and a
 * child made by the nested template selector. Sizing and positioning are handed to the nested
 * SVGrid, which lays out the left menu, the view and the right menu side by side. When
 * SendScrollEnded runs or a menu's layout changes, the scroll offset is turned into a
 * SlideViewDirection, and setting Direction scrolls to the matching snap position. The shared
 * _AnimateScrolling flag decides whether that scroll is animated.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;

namespace IS.Widgets.Views
{
    [ContentProperty(nameof(View))]
    public partial class SlideView : ScrollView, IElementConfiguration<SlideView>
    {
        /// <summary>
        /// Fraction of a menu's width that must be revealed before a released scroll snaps to that
        /// menu.
        /// </summary>
        private const double SlideThreshold = .6;

        readonly SVDataTemplateSelector _DataTemplateSelector;

        readonly SVGrid _Content;

        readonly Grid _LeftActionMenu;
        readonly Grid _RightActionMenu;

        SlideViewDirection _Direction;

        readonly Lazy<PlatformConfigurationRegistry<SlideView>> _PlatformConfigurationRegistry;

        //Subscribe to the collection changed notification if the item source is observable
        public ItemsSourceCollection<EnhancedMenuItem> LeftItemsSource { get; }

        void LeftItemsSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            PopulateLeft();
        }

        void PopulateLeft()
        {
            //Repopulate if the item source changes
            if (LeftItemsSource != null)
            {
                // Counts only visible items, so hidden items leave no empty column.
                int columnCounter = 0;
                //Clear the children
                _LeftActionMenu.Children.Clear();
                //Clear the column definitions
                _LeftActionMenu.ColumnDefinitions.Clear();
                foreach (var item in LeftItemsSource)
                {
                    if (item.IsVisible)
                    {
                        _LeftActionMenu.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                        // The template's content is cast to View, and the layout, binding and
                        // handler code below relies on that.
                        var child = (_DataTemplateSelector.SelectTemplate(item, _RightActionMenu).CreateContent()) as View;
                        Grid.SetColumn(child, columnCounter++);
                        child.BindingContext = item;
                        // Buttons and image buttons get a Clicked handler; any other template
                        // content is made tappable with a gesture recognizer. In each case
                        // activation goes through IMenuItemController. Because each foreach
                        // iteration has its own variable, every handler captures its own item.
                        if (child is Button button)
                        {
                            button.Clicked += (sender, e) => { ((IMenuItemController)item).Activate(); };
                        }
                        else if (child is ImageButton imageButton)
                        {
                            imageButton.Clicked += (sender, e) => { ((IMenuItemController)item).Activate(); };
                        }
                        else
                        {
                            child.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => { ((IMenuItemController)item).Activate(); }) });
                        }
                        _LeftActionMenu.Children.Add(child);
                    }
                }
            }
        }

        void RegisterLeftListeners(IEnumerable collection)
        {
            if (collection is INotifyCollectionChanged observable)
            {
                // Removing the handler before adding it keeps a repeated registration from firing
                // PopulateLeft twice per change.
                observable.CollectionChanged -= LeftItemsSourceCollectionChanged;
                observable.CollectionChanged += LeftItemsSourceCollectionChanged;
            }
        }

        //Subscribe to the collection changed notification if the item source is observable
        public ItemsSourceCollection<EnhancedMenuItem> RightItemsSource { get; }

        void RightItemsSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            PopulateRight();
        }

        void PopulateRight()
        {
            //Repopulate if the item source changes
            if (RightItemsSource != null)
            {
                int columnCounter = 0;
                //Clear the children
                _RightActionMenu.Children.Clear();
                //Clear the column definitions
                _RightActionMenu.ColumnDefinitions.Clear();
                // Mirrors PopulateLeft: the grid is cleared, then one star-width column and one
                // templated child are added per visible item, so columns split the menu width
                // evenly.
                foreach (var item in RightItemsSource)
                {
                    if (item.IsVisible)
                    {
                        _RightActionMenu.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                        var child = (_DataTemplateSelector.SelectTemplate(item, _RightActionMenu).CreateContent()) as View;
                        Grid.SetColumn(child, columnCounter++);
                        child.BindingContext = item;
                        if (child is Button button)
                        {
                            button.Clicked += (sender, e) => { ((IMenuItemController)item).Activate(); };
                        }
                        else if (child is ImageButton imageButton)
                        {
                            imageButton.Clicked += (sender, e) => { ((IMenuItemController)item).Activate(); };
                        }
                        else
                        {
                            child.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => { ((IMenuItemController)item).Activate(); } ) });
                        }
                        _RightActionMenu.Children.Add(child);
                    }
                }
            }
        }

        void RegisterRightListeners(IEnumerable collection)
        {
            if (collection is INotifyCollectionChanged observable)
            {
                // Removing before adding keeps at most one subscription from this method on the
                // collection.
                observable.CollectionChanged -= RightItemsSourceCollectionChanged;
                observable.CollectionChanged += RightItemsSourceCollectionChanged;
            }
        }

        #region ItemTemplate
        //Use DataTemplate to show menu item's Text and IconImageSource
        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(SlideView), propertyChanged: ItemTemplatePropertyChanged);

        static void ItemTemplatePropertyChanged(BindableObject bindable, object oldvalue, object newvalue)
        {
            //When the ItemTemplate is set, populate the actionmenus
            var shell = (SlideView)bindable;
            // The selector must hold the new template before the menus are rebuilt, or the rebuild
            // would still use the old one.
            shell._DataTemplateSelector.UserSpecifiedTemplate = (DataTemplate)newvalue;
            shell.PopulateLeft();
            shell.PopulateRight();
        }

        public DataTemplate ItemTemplate
        {
            get { return (DataTemplate)GetValue(ItemTemplateProperty); }
            set { SetValue(ItemTemplateProperty, value); }
        }
        #endregion

        #region View
        public static readonly BindableProperty ViewProperty = BindableProperty.Create(nameof(View), typeof(View), typeof(SlideView), propertyChanged: ChildChanged);

        public View View
        {
            get { return (View)GetValue(ViewProperty); }
            set { SetValue(ViewProperty, value); }
        }

        static void ChildChanged(BindableObject bindable, object oldvalue, object newvalue)
        {
            //When the View child changes add or remove it from the SVGrid
            var shell = (SlideView)bindable;
            if (oldvalue is View oldview)
            {
                // The old view is removed before the new one is added, so SVGrid only ever holds
                // the current view.
                shell._Content.RemoveView(oldview);
            }
            if (newvalue is View newview)
            {
                shell._Content.AddView(newview);
            }
            // The content's total width depends on the hosted view, so the layout is invalidated
            // after every swap.
            shell.InvalidateLayout();
        }
        #endregion

        /// <summary>
        /// The error flag makes any compiled use of Content fail; callers must set View so that the
        /// menus stay wrapped around it.
        /// </summary>
        [Obsolete("Please do not access Content directly, set the View property", true)]
        public new View Content => base.Content;

        #region Direction
        public SlideViewDirection Direction
        {
            get { return _Direction; }
            set
            {
                //Scroll to the correct position if the direction has changed
                OnPropertyChanging();
                // No equality check is made, so assigning the current value again still raises the
                // events and scrolls again; ActionMenuSizeChanged depends on this to re-snap.
                _Direction = value;
                OnPropertyChanged();
                OnDirectionChanged();
            }
        }

        public event EventHandler DirectionChanged;

        protected virtual void OnDirectionChanged()
        {
            DirectionChanged?.Invoke(this, EventArgs.Empty);

            // Snap targets follow from SVGrid placing the left menu at x 0, then the view, then
            // the right menu. For a 120-wide left menu and a 360-wide view, None scrolls to x 120
            // so that only the view is visible. For an 80-wide right menu (bounds 480 to 560),
            // Right scrolls to 560 - 360 = 200.
            switch (_Direction)
            {
                case SlideViewDirection.None: base.ScrollToAsync(_LeftActionMenu.Bounds.Right, 0, _AnimateScrolling); break;
                case SlideViewDirection.Left: base.ScrollToAsync(0, 0, _AnimateScrolling); break;
                case SlideViewDirection.Right: base.ScrollToAsync(_RightActionMenu.Bounds.Right - View.Bounds.Width, 0, _AnimateScrolling); break;
            }
        }
        #endregion

        /// <summary>
        /// Shared with ActionMenuSizeChanged, which clears it so scrolls during a layout pass are
        /// not animated.
        /// </summary>
        bool _AnimateScrolling = true;
        public SlideView()
        {
            LeftItemsSource = new ItemsSourceCollection<EnhancedMenuItem>();
            RightItemsSource = new ItemsSourceCollection<EnhancedMenuItem>();
            // Subscribing here keeps the menus in step with later additions and removals.
            RegisterLeftListeners(LeftItemsSource);
            RegisterRightListeners(RightItemsSource);

            // The registry is created only on the first call to On.
            _PlatformConfigurationRegistry = new Lazy<PlatformConfigurationRegistry<SlideView>>(() => new PlatformConfigurationRegistry<SlideView>(this));

            //Default Item templates
            _DataTemplateSelector = new SVDataTemplateSelector { TextTemplate = new DataTemplate(GetTextTemplate), IconTemplate = new DataTemplate(GetIconTemplate) };

            //LeftActionMenu
            _LeftActionMenu = new Grid
            {
                ColumnSpacing = 0,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.Start
            };

            //RightActionMenu
            _RightActionMenu = new Grid
            {
                ColumnSpacing = 0,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.End
            };


            _Content = new SVGrid
            {
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            _Content.AddLeftMenu(_LeftActionMenu);
            _Content.AddRightMenu(_RightActionMenu);
            //Scrollview properties
            Orientation = ScrollOrientation.Horizontal;
            // Default item templates and menu grids must exist before they are handed to the
            // content grid below.
            HorizontalScrollBarVisibility = ScrollBarVisibility.Never;

            // A menu's size change moves the snap positions, so each layout change re-runs the
            // snap.
            _LeftActionMenu.LayoutChanged += ActionMenuSizeChanged;
            _RightActionMenu.LayoutChanged += ActionMenuSizeChanged;

            base.Content = _Content;
        }

        public IPlatformElementConfiguration<T, SlideView> On<T>() where T : IConfigPlatform
        {
            return _PlatformConfigurationRegistry.Value.On<T>();
        }

        internal void SendScrollEnded()
        {
            //Compute the direction when the user lifts their touch from the screen
            if (View != null)
            {
                // Snaps right when the viewport's right edge passes 60 percent of the right menu.
                // With a 120-wide left menu, 360-wide view and 80-wide right menu, the boundary is
                // 480 + 48 = 528, so any ScrollX above 168 selects Right.
                if (ScrollX + View.Bounds.Width > _RightActionMenu.Bounds.Left + (_RightActionMenu.Bounds.Width * SlideThreshold))
                {
                    Direction = SlideViewDirection.Right;
                    return;
                }
                // With a 120-wide left menu starting at 0, the boundary is 120 - 72 = 48, so a
                // ScrollX below 48 selects Left. Right is tested first and takes precedence.
                if (ScrollX < _LeftActionMenu.Bounds.Width - (_LeftActionMenu.Bounds.Right * SlideThreshold))
                {
                    Direction = SlideViewDirection.Left;
                    return;
                }
                Direction = SlideViewDirection.None;
            }
        }

        /*
         
        Scenario: Right/Left menu size changes (meaning we have a layout change)

        In this scenario we scrollToAsync the new coordinates so that they are at the center of
        the screen so that they are in the viewport and visible for the users.
        However doing a scroll during a layout can lead to a cycle of layout callbacks.
        If we are scrolling to the correct position and won't move, we should not Animate the scrolling.

        */
        private void ActionMenuSizeChanged(object sender, EventArgs e)
        {
            if (View != null)
            {
                // Animation is turned off only for the scrolls triggered inside this handler and
                // is restored afterwards.
                _AnimateScrolling = false;

                // If the state is None but the offset has drifted from the left menu's right edge,
                // assigning None again scrolls back to the view. Otherwise the direction is
                // recomputed from the current offset.
                if (Direction == SlideViewDirection.None && Math.Abs(ScrollX - _LeftActionMenu.Bounds.Right) > 0)
                {
                    Direction = SlideViewDirection.None;
                }
                else
                {
                    SendScrollEnded();
                }

                _AnimateScrolling = true;
            }
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // Each menu item inherits the SlideView's binding context, so bindings declared on the
            // items resolve against it. The menus are then rebuilt so their children pick up the
            // items.
            if (LeftItemsSource != null)
            {
                foreach (var item in LeftItemsSource)
                {
                    SetInheritedBindingContext(item, BindingContext);
                }
            }
            if (RightItemsSource != null)
            {
                foreach (var item in RightItemsSource)
                {
                    SetInheritedBindingContext(item, BindingContext);
                }
            }
            PopulateLeft();
            PopulateRight();
        }

        protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
        {
            if (View != null && View.IsVisible)
            {
                // Use the widthConstraint as the ViewWidth
                _Content.ViewWidth = widthConstraint;
                // The SlideView asks only for the hosted view's size; the menus stay off-screen
                // inside the wider scrolled content.
                var resultsize = View.Measure(widthConstraint, heightConstraint);
                return resultsize;
            }
            // With no view, or a hidden one, the control requests zero size.
            return new SizeRequest();
        }

        Button GetTextTemplate()
        {
            //Default Text DataTemplate
            var button = new Button
            {
                CornerRadius = 0,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = 15,
                TextColor = Color.White,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            // Every visual property is bound by name to the EnhancedMenuItem set as the button's
            // binding context in PopulateLeft or PopulateRight.
            button.SetBinding(Button.ImageSourceProperty, nameof(EnhancedMenuItem.IconImageSource));
            button.SetBinding(Button.TextProperty, nameof(EnhancedMenuItem.Text));
            button.SetBinding(VisualElement.BackgroundColorProperty, nameof(EnhancedMenuItem.BackgroundColor));
            button.SetBinding(Button.CommandProperty, nameof(EnhancedMenuItem.Command));
            button.SetBinding(Button.CommandParameterProperty, nameof(EnhancedMenuItem.CommandParameter));
            // While IsDestructive is true, the trigger replaces the bound background color with
            // red.
            button.Triggers.Add(new DataTrigger(typeof(Button)) { Binding = new Binding(nameof(EnhancedMenuItem.IsDestructive)), Value = true, Setters = { new Setter() { Property = VisualElement.BackgroundColorProperty, Value = Color.Red } } });
            return button;
        }

        ImageButton GetIconTemplate()
        {
            //Default Icon DataTemplate
            var imagebutton = new ImageButton
            {
                CornerRadius = 0,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = 15,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            // Same bindings as the text template without the text, for items that only have an
            // icon.
            imagebutton.SetBinding(ImageButton.SourceProperty, nameof(EnhancedMenuItem.IconImageSource));
            imagebutton.SetBinding(ImageButton.BackgroundColorProperty, nameof(EnhancedMenuItem.BackgroundColor));
            imagebutton.SetBinding(ImageButton.CommandProperty, nameof(EnhancedMenuItem.Command));
            imagebutton.SetBinding(ImageButton.CommandParameterProperty, nameof(EnhancedMenuItem.CommandParameter));
            imagebutton.Triggers.Add(new DataTrigger(typeof(ImageButton)) { Binding = new Binding(nameof(EnhancedMenuItem.IsDestructive)), Value = true, Setters = { new Setter() { Property = VisualElement.BackgroundColorProperty, Value = Color.Red } } });
            return imagebutton;
        }

    }
}
