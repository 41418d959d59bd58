// Stand-in for Syncfusion.SfRotator.XForms: shows one item of DataSource at a time, or all of them where a finger could swipe to each.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace Syncfusion.SfRotator.XForms
{
    public enum DotPlacement { Default, OutSide, None }

    public class SfRotatorItem : View
    {
        public static readonly BindableProperty ItemContentProperty = BindableProperty.Create(nameof(ItemContent), typeof(View), typeof(SfRotatorItem), null);

        public View ItemContent { get => (View)GetValue(ItemContentProperty); set => SetValue(ItemContentProperty, value); }
    }

    public class SelectedIndexChangedEventArgs : EventArgs
    {
        public int Index { get; set; }
    }

    /// <summary>
    /// Shows the ItemContent of the SelectedIndex-th item of DataSource. With swiping on, every item
    /// is one swipe away, and with no finger to swipe here they all show, one under another.
    /// </summary>
    public class SfRotator : ContentView
    {
        public static readonly BindableProperty DataSourceProperty = BindableProperty.Create(nameof(DataSource), typeof(IList), typeof(SfRotator), null,
            propertyChanged: (b, o, n) => ((SfRotator)b).ShowSelected(), defaultValueCreator: b => new ObservableCollection<object>());
        public static readonly BindableProperty SelectedIndexProperty = BindableProperty.Create(nameof(SelectedIndex), typeof(int), typeof(SfRotator), 0, BindingMode.TwoWay,
            propertyChanged: (b, o, n) => ((SfRotator)b).OnSelectedIndexChanged());
        /// <summary>
        /// No dots are drawn, and DotPlacement, the dot colours and EnableLooping are only stored,
        /// while Syncfusion's rotator draws navigation dots by default.
        /// </summary>
        public static readonly BindableProperty DotPlacementProperty = BindableProperty.Create(nameof(DotPlacement), typeof(DotPlacement), typeof(SfRotator), DotPlacement.Default);
        public static readonly BindableProperty EnableSwipingProperty = BindableProperty.Create(nameof(EnableSwiping), typeof(bool), typeof(SfRotator), true,
            propertyChanged: (b, o, n) => ((SfRotator)b).ShowSelected());
        public static readonly BindableProperty EnableLoopingProperty = BindableProperty.Create(nameof(EnableLooping), typeof(bool), typeof(SfRotator), true);
        public static readonly BindableProperty SelectedDotColorProperty = BindableProperty.Create(nameof(SelectedDotColor), typeof(Color), typeof(SfRotator), Color.Black);
        public static readonly BindableProperty UnselectedDotColorProperty = BindableProperty.Create(nameof(UnselectedDotColor), typeof(Color), typeof(SfRotator), Color.Gray);
        public static readonly BindableProperty DotsBorderColorProperty = BindableProperty.Create(nameof(DotsBorderColor), typeof(Color), typeof(SfRotator), Color.Transparent);

        readonly StackLayout _All = new StackLayout();

        public SfRotator()
        {
            if (DataSource is ObservableCollection<object> items)
                items.CollectionChanged += (s, e) => ShowSelected();
        }

        public event EventHandler<SelectedIndexChangedEventArgs> SelectedIndexChanged;

        public IList DataSource { get => (IList)GetValue(DataSourceProperty); set => SetValue(DataSourceProperty, value); }
        public int SelectedIndex { get => (int)GetValue(SelectedIndexProperty); set => SetValue(SelectedIndexProperty, value); }
        public DotPlacement DotPlacement { get => (DotPlacement)GetValue(DotPlacementProperty); set => SetValue(DotPlacementProperty, value); }
        public bool EnableSwiping { get => (bool)GetValue(EnableSwipingProperty); set => SetValue(EnableSwipingProperty, value); }
        public bool EnableLooping { get => (bool)GetValue(EnableLoopingProperty); set => SetValue(EnableLoopingProperty, value); }
        public Color SelectedDotColor { get => (Color)GetValue(SelectedDotColorProperty); set => SetValue(SelectedDotColorProperty, value); }
        public Color UnselectedDotColor { get => (Color)GetValue(UnselectedDotColorProperty); set => SetValue(UnselectedDotColorProperty, value); }
        public Color DotsBorderColor { get => (Color)GetValue(DotsBorderColorProperty); set => SetValue(DotsBorderColorProperty, value); }

        void OnSelectedIndexChanged()
        {
            ShowSelected();
            SelectedIndexChanged?.Invoke(this, new SelectedIndexChangedEventArgs { Index = SelectedIndex });
        }

        void ShowSelected()
        {
            if (EnableSwiping && DataSource != null)
            {
                _All.Children.Clear();
                foreach (var each in DataSource)
                    if (((each as SfRotatorItem)?.ItemContent ?? each as View) is View view)
                        _All.Children.Add(view);
                Content = _All;
                return;
            }
            var item = DataSource != null && SelectedIndex >= 0 && SelectedIndex < DataSource.Count ? DataSource[SelectedIndex] : null;
            Content = item is SfRotatorItem rotatorItem ? rotatorItem.ItemContent : item as View;
        }
    }
}
