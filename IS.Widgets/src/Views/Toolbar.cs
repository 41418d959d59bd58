/*
 * Defines a bindable toolbar view with a title, an optional back button, one left item and a
 * collection of right-hand items. The left item and each item added to the right-hand collection
 * become children of the toolbar and take on its binding context. OnBindingContextChanged passes a
 * new context on to them again. A back-button press is reported through the BackButtonPressed
 * event, raised by SendBackButtonPressed.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Xamarin.Forms;

namespace IS.Widgets.Views
{
    public class Toolbar : View, IElementConfiguration<Toolbar>
    {
        /// <summary>
        /// Created only on the first On&lt;T&gt;() call.
        /// </summary>
        readonly Lazy<PlatformConfigurationRegistry<Toolbar>> _PlatformConfigurationRegistry;

        /// <summary>
        /// Each change is passed to OnLeftItemChanged, which detaches the old item and attaches the
        /// new one.
        /// </summary>
        public static readonly BindableProperty LeftToolbarItemProperty =
            BindableProperty.Create(
                propertyName: nameof(LeftToolbarItem),
                returnType: typeof(ToolbarItem),
                declaringType: typeof(Toolbar),
                defaultValue: null,
                propertyChanged: (bindable, value, newValue) =>
                {
                    if (bindable is Toolbar toolbar)
                        toolbar.OnLeftItemChanged(value, newValue);
                });

        public ToolbarItem LeftToolbarItem
        {
            get { return (ToolbarItem)GetValue(LeftToolbarItemProperty); }
            set { SetValue(LeftToolbarItemProperty, value); }
        }

        /// <summary>
        /// Get-only, so the collection created in the constructor is the one in use. Items are
        /// added to it rather than the collection being replaced.
        /// </summary>
        public IList<ToolbarItem> RightToolbarItems { get; }

        public static readonly BindableProperty TitleProperty =
            BindableProperty.Create(
                propertyName: nameof(Title),
                returnType: typeof(string),
                declaringType: typeof(Toolbar),
                defaultValue: null);

        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        public static readonly BindableProperty TitleColorProperty =
            BindableProperty.Create(
                propertyName: nameof(TitleColor),
                returnType: typeof(Color),
                declaringType: typeof(Toolbar),
                defaultValue: Color.Default);

        public Color TitleColor
        {
            get { return (Color)GetValue(TitleColorProperty); }
            set { SetValue(TitleColorProperty, value); }
        }

        public static readonly BindableProperty HasBackButtonProperty =
            BindableProperty.Create(
                propertyName: nameof(HasBackButton),
                returnType: typeof(bool),
                declaringType: typeof(Toolbar),
                defaultValue: false);

        public bool HasBackButton
        {
            get { return (bool)GetValue(HasBackButtonProperty); }
            set { SetValue(HasBackButtonProperty, value); }
        }

        public static readonly BindableProperty BackButtonTextProperty =
            BindableProperty.Create(
                propertyName: nameof(BackButtonText),
                returnType: typeof(string),
                declaringType: typeof(Toolbar),
                defaultValue: string.Empty);

        public string BackButtonText
        {
            get { return (string)GetValue(BackButtonTextProperty); }
            set { SetValue(BackButtonTextProperty, value); }
        }

        /// <summary>
        /// Clears the previous left item's Parent and makes the toolbar the parent of the new one.
        /// The current binding context is copied to it so its bindings resolve against the
        /// toolbar's. A null new value leaves no left item.
        /// </summary>
        private void OnLeftItemChanged(object oldValue, object newValue)
        {
            if (oldValue is ToolbarItem oldToolbarItem)
                oldToolbarItem.Parent = null;

            if (newValue is ToolbarItem newToolbarItem)
            {
                newToolbarItem.Parent = this;

                SetInheritedBindingContext(newToolbarItem, BindingContext);
            }
        }

        public event EventHandler BackButtonPressed;

        /// <summary>
        /// Raises BackButtonPressed with empty arguments. Nothing happens if no handler is
        /// attached.
        /// </summary>
        public void SendBackButtonPressed()
        {
            BackButtonPressed?.Invoke(this, EventArgs.Empty);
        }

        public Toolbar()
        {
            var toolbarItems = new ObservableCollection<ToolbarItem>();
            // The handler is attached before the collection is exposed, so every item added
            // through RightToolbarItems is handled as it arrives.
            toolbarItems.CollectionChanged += OnToolbarItemCollectionChanged;

            RightToolbarItems = toolbarItems;

            _PlatformConfigurationRegistry = new Lazy<PlatformConfigurationRegistry<Toolbar>>(() => new PlatformConfigurationRegistry<Toolbar>(this));
        }

        protected override void OnBindingContextChanged()
        {
            // The base call comes first so that BindingContext already holds the new value when it
            // is pushed to the items.
            base.OnBindingContextChanged();

            if (LeftToolbarItem != null)
            {
                SetInheritedBindingContext(LeftToolbarItem, BindingContext);
            }

            foreach (var toolbarItem in RightToolbarItems)
            {
                SetInheritedBindingContext(toolbarItem, BindingContext);
            }
        }

        private void OnToolbarItemCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only Add notifications are acted on here. Each new item becomes a child of the
            // toolbar and takes its current binding context.
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (ToolbarItem toolbarItem in e.NewItems)
                {
                    toolbarItem.Parent = this;
                    SetInheritedBindingContext(toolbarItem, BindingContext);

                }
            }
        }

        /// <summary>
        /// Returns the platform-specific configuration for platform T from the registry shared by
        /// all calls.
        /// </summary>
        public IPlatformElementConfiguration<T, Toolbar> On<T>() where T : IConfigPlatform
        {
            return _PlatformConfigurationRegistry.Value.On<T>();
        }
    }
}
