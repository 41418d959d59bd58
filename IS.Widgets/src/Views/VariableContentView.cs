/*
 * Switches a layout between child views by comparing each child's attached SwitchValue with
 * ContentSwitch, and falls back to EmptyContent when nothing matches. Views go into the public
 * Children list. Its CollectionChanged handler wraps each added view in a CustomLayoutWrapper and
 * adds that wrapper to the base layout's children, and it removes the wrapper when the view is
 * removed. ChangeContent runs after the switch changes, a child's switch value changes, or a
 * wrapper is added or removed. It sets the read-only CurrentContent, whose change handler makes
 * only the wrapper holding that view visible. Measuring and layout use only the current content's
 * wrapper.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;

namespace IS.Widgets.Views
{
    /// <summary>
    /// A layout that swtiches views according to switch values
    /// </summary>
    public class VariableContentView : Layout<View>, IElementConfiguration<VariableContentView>
    {
        #region Attached Properties

        /// <summary>
        /// Lets callers give a view and its switch value in one Add call, which a C# collection
        /// initializer can also use with pairs.
        /// </summary>
        public interface IVariableContentList<T> : IList<T> where T : View
        {
            void Add(T view, object switchValue);
        }

        private class VariableContentList<T> : ObservableCollection<T>, IVariableContentList<T>
            where T : View
        {
            public void Add(T view, object switchValue)
            {
                // The switch value is set before the view joins the list, so it is already present
                // when the add notification leads to ChangeContent.
                SetSwitchValue(view, switchValue);
                base.Add(view);
            }
        }

        /// <summary>
        /// Provides access to the switch value of a attached child view
        /// </summary>
        public static readonly BindableProperty SwitchValueProperty =
            BindableProperty.CreateAttached(
                nameof(GetSwitchValue).Substring(3),
                typeof(object),
                typeof(VariableContentView),
                default,
                BindingMode.OneWay,
                propertyChanged: SwitchValueChanged,
                propertyChanging: null,
                coerceValue: null,
                defaultValueCreator: null);

        /// <summary>
        /// Walks from the child view through its wrapper to that wrapper's parent; a null at any
        /// step, or a parent that is not a VariableContentView, ends the call without re-selecting
        /// content.
        /// </summary>
        private static void SwitchValueChanged(BindableObject bindable, object oldvalue, object newvalue)
        {
            (((bindable as View)
                ?.GetWrapper())
                ?.Parent as VariableContentView)
                ?.ChangeContent();
        }

        /// <summary>
        /// Gets the SwitchValue of a child view
        /// </summary>
        /// <param name="bindable">the attached child view</param>
        public static object GetSwitchValue(BindableObject bindable)
        {
            // A null bindable yields null instead of throwing.
            return bindable?.GetValue(SwitchValueProperty);
        }

        public static void SetSwitchValue(BindableObject bindable, object val)
        {
            // A null bindable is ignored.
            bindable?.SetValue(SwitchValueProperty, val);
        }

        /// <summary>
        /// Sets the value of the content switch, 
        /// This will trigger a search for the view with the matching switch value in the Children collection.
        /// If none matches, the EmptyContent is shown.
        /// </summary>
        public static readonly BindableProperty ContentSwitchProperty =
            BindableProperty.Create(
                nameof(ContentSwitch),
                typeof(object),
                typeof(VariableContentView),
                default,
                BindingMode.OneWay,
                null,
                (bindable, oldValue, newValue) => (bindable as VariableContentView)?.ChangeContent(),
                null,
                null,
                null);

        /// <summary>
        /// Gets or sets the value of the switch.
        /// </summary>
        public object ContentSwitch
        {
            get => GetValue(ContentSwitchProperty);
            set => SetValue(ContentSwitchProperty, value);
        }

        #endregion

        #region Visible Content Property

        /// <summary>
        /// The property is read-only so that only this class can set it, through this key in
        /// ChangeContent.
        /// </summary>
        private static readonly BindablePropertyKey CurrentContentPropertyKey =
            BindableProperty.CreateReadOnly(
                nameof(CurrentContent),
                typeof(View),
                typeof(VariableContentView),
                default,
                BindingMode.OneWayToSource,
                null,
                OnCurrentContentChanged,
                null,
                null,
                null);

        public static readonly BindableProperty CurrentContentProperty = CurrentContentPropertyKey.BindableProperty;

        private static void OnCurrentContentChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var that = (VariableContentView)bindable;
            // EmptyContent's wrapper is included, so it shows only when it is the current content;
            // if CurrentContent is null, every wrapper is hidden.
            foreach (var wrapper in that.VisualChildren.OfType<CustomLayoutWrapper>())
            {
                wrapper.IsVisible = wrapper.Content == that.CurrentContent;
            }
        }

        /// <summary>
        /// Gets the view which is currently visible
        /// </summary>
        public View CurrentContent => (View)GetValue(CurrentContentProperty);

        #endregion

        #region Empty Content Property

        public static readonly BindableProperty EmptyContentProperty =
            BindableProperty.Create(
                nameof(EmptyContent),
                typeof(View),
                typeof(VariableContentView),
                default,
                BindingMode.OneWay,
                null,
                OnEmptyContentChanged,
                null,
                null,
                null);

        private static void OnEmptyContentChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var that = (VariableContentView)bindable;
            // The old empty view's wrapper is removed before the new one is added, so at most one
            // empty wrapper sits among the visual children. Adding it runs ChangeContent through
            // OnChildAdded.
            if (oldValue is View oldContent)
            {
                that.VisualChildren.Remove(oldContent.GetWrapper());
            }
            if (newValue is View newContent)
            {
                that.VisualChildren.Add(new CustomLayoutWrapper(newContent));
            }
        }

        /// <summary>
        /// Gets or sets the EmptyContent which is shown when the current switch value has no match in the children views
        /// </summary>
        public View EmptyContent
        {
            get => (View)GetValue(EmptyContentProperty);
            set => SetValue(EmptyContentProperty, value);
        }

        #endregion

        #region Children View Property

        /// <summary>
        /// Holds the caller's views; their wrappers live in VisualChildren. EmptyContent is never
        /// in this list, so it can never match a switch value.
        /// </summary>
        private readonly VariableContentList<View> _children;
        private readonly Lazy<PlatformConfigurationRegistry<VariableContentView>> _PlatformConfigurationRegistry;

        /// <summary>
        /// Gets the collection where children views should be added.
        /// The children views should specify SwitchValue to be properly shown when the ContentSwitch is set to the same value.
        /// </summary>
        public IVariableContentList<View> Children => _children;

        /// <summary>
        /// The base layout's child list, which holds CustomLayoutWrapper instances rather than the
        /// caller's views.
        /// </summary>
        private IList<View> VisualChildren => base.Children;

        #endregion

        private void ChildrenChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // A Reset, as raised by Clear, carries no OldItems, so stale wrappers are found by
            // checking which contents are no longer in _children while EmptyContent's wrapper is
            // kept. ToList copies the matches before any removal changes the list being
            // enumerated.
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Reset)
            {
                foreach (var wrapper in VisualChildren.OfType<CustomLayoutWrapper>()
                             .Where(w => w.Content != EmptyContent && !_children.Contains(w.Content)).ToList())
                {
                    VisualChildren.Remove(wrapper);
                }
            }
            // A Replace fills both OldItems and NewItems, so the old wrapper is removed and a new
            // one is added.
            if (e.OldItems != null)
            {
                foreach (View view in e.OldItems)
                {
                    VisualChildren.Remove(view.GetWrapper());
                }
            }
            if (e.NewItems != null)
            {
                foreach (View view in e.NewItems)
                {
                    VisualChildren.Add(new CustomLayoutWrapper(view));
                }
            }
        }

        #region Unneccessary Overrides

        /// <inheritdoc />
        protected override bool ShouldInvalidateOnChildAdded(View child)
        {
            // Adding a child does not by itself invalidate this layout's measure.
            return false;
        }

        /// <inheritdoc />
        protected override bool ShouldInvalidateOnChildRemoved(View child)
        {
            // Removing a child does not by itself invalidate this layout's measure.
            return false;
        }

        #endregion

        #region Construction

        public VariableContentView()
        {
            _children = new VariableContentList<View>();
            // Subscribes before any view can be added, so every addition gets a wrapper.
            _children.CollectionChanged += ChildrenChanged;
            // The registry is created only on the first call to On<T>.
            _PlatformConfigurationRegistry = new Lazy<PlatformConfigurationRegistry<VariableContentView>>(
                () => new PlatformConfigurationRegistry<VariableContentView>(this));
        }
	
        /// <inheritdoc />
        protected override void OnChildAdded(Element child)
        {
            base.OnChildAdded(child);
            // Each wrapper added, whether for a child or for EmptyContent, re-runs the content
            // selection.
            ChangeContent();
        }

        /// <inheritdoc />
        protected override void OnChildRemoved(Element child)
        {
            base.OnChildRemoved(child);
            // Removing a wrapper can remove the current content, so the selection is redone.
            ChangeContent();
        }

        /// <inheritdoc />
        protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
        {
            // Only the current content's wrapper is measured. When no wrapper is obtained, the
            // default, zero-sized SizeRequest is returned.
            return CurrentContent.GetWrapper()?.Measure(widthConstraint, heightConstraint) ?? default;
        }

        /// <inheritdoc />
        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            if (CurrentContent != null)
            {
                // Only the current wrapper receives the full bounds; hidden wrappers keep whatever
                // bounds they had.
                LayoutChildIntoBoundingRegion(CurrentContent.GetWrapper(), new Rectangle(x, y, width, height));
            }
        }
        #endregion

        /// <summary>
        /// Picks the first child whose switch value equals ContentSwitch. For example, with
        /// ContentSwitch 2 and children A(1), B(2) and C(2), B is chosen. ContentSwitch's own
        /// Equals is used, so a boxed int 2 does not match a long 2. A null ContentSwitch always
        /// selects EmptyContent, even when a child's switch value is null.
        /// </summary>
        private void ChangeContent()
        {
            Element futureContent = EmptyContent;
            if (ContentSwitch != null)
            {
                futureContent = Children.FirstOrDefault(
                            child => ContentSwitch.Equals(GetSwitchValue(child)))
                        ?? EmptyContent;
            }

            // Writes through the private key; OnCurrentContentChanged then updates which wrapper
            // is visible.
            SetValue(CurrentContentPropertyKey, futureContent);
        }

        /// <summary>Get the specific platform configuration.</summary>
        /// <typeparam name="T">The platform type.</typeparam>
        /// <returns>Returns an object to continue specifying your platform specific configuration.</returns>
        public IPlatformElementConfiguration<T, VariableContentView> On<T>() where T : IConfigPlatform
        {
            // Builds the registry on first use and returns its configuration for platform T.
            return _PlatformConfigurationRegistry.Value.On<T>();
        }
    }
}
