/*
 * A vertical index strip of up to 20 labels beside a ListView. Each label shows an evenly spaced
 * sample from a list of strings. The sample is rebuilt whenever ItemsSource is set or the
 * referenced ListView changes height, because the number of labels that fit depends on that
 * height. ScrollToPercentage maps a position along the strip to an item index and scrolls the
 * ListView to that item. All labels are created once; updates only change their text and
 * visibility.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace BrasaNo.Utilities
{
    public class JumpList : StackLayout
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(
            propertyName: "ItemsSource",
            returnType: typeof(List<string>),
            declaringType: typeof(JumpList),
            propertyChanged: (bindable, value, newValue) =>
            {
                ((JumpList)bindable).SetupItemsSource(newValue as List<string>);
            });

        /// <summary>
        /// The bindable name is "ListViewRef". The -= before += keeps the height handler from being
        /// attached twice to the same ListView. Setting the property to null detaches the handler
        /// from the previous ListView.
        /// </summary>
        public static readonly BindableProperty CollectionViewRefProperty = BindableProperty.Create(
            propertyName: "ListViewRef",
            returnType: typeof(ListView),
            declaringType: typeof(JumpList),
            propertyChanged: (bindable, oldValue, newValue) =>
            {
                JumpList source = (JumpList)bindable;
                if (newValue is ListView newListView)
                {
                    newListView.PropertyChanged -= source.CollectionView_PropertyChanged;
                    newListView.PropertyChanged += source.CollectionView_PropertyChanged;
                }
                else if (oldValue is ListView oldListView)
                {
                    oldListView.PropertyChanged -= source.CollectionView_PropertyChanged;
                }
            });

        /// <summary>
        /// These two constants cap how many labels exist and set each label's height.
        /// SetupItemsSource uses both to size the sample.
        /// </summary>
        public const int MaxItems = 20;
        public const double LabelHeight = 25;

        readonly List<Label> _Controls = new List<Label>(JumpList.MaxItems);

        /// <summary>
        /// Labels are added to Children once, here, and start hidden. Later updates only toggle
        /// their text and IsVisible.
        /// </summary>
        public JumpList()
        {
            this.Spacing = 0;
            for (int i = 0; i < MaxItems; i++)
            {
                Label label = new Label()
                {
                    HeightRequest = LabelHeight,
                    FontSize = 12,
                    InputTransparent = true,
                    TextColor = Color.Accent,
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Center,
                    IsVisible = false
                };
                // Each label is hidden from accessibility and ignores touch input.
                AutomationProperties.SetIsInAccessibleTree(label, false);
                label.SetBinding(Label.TextProperty, ".");
                this._Controls.Add(label);
                this.Children.Add(label);
            }
        }

        public List<string> ItemsSource
        {
            get
            {
                return (List<string>)GetValue(ItemsSourceProperty);
            }

            set
            {
                SetValue(ItemsSourceProperty, value);
            }
        }

        /// <summary>
        /// A new ListView height changes how many labels fit, so the sample is recomputed from the
        /// current ItemsSource.
        /// </summary>
        void CollectionView_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == ListView.HeightProperty.PropertyName && this.ItemsSource != null)
            {
                this.SetupItemsSource(this.ItemsSource);
            }
        }

        public ListView ListViewRef
        {
            get
            {
                return (ListView)GetValue(CollectionViewRefProperty);
            }

            set
            {
                SetValue(CollectionViewRefProperty, value);
            }
        }

        /// <summary>
        /// ListViewRef must be set and itemsSource must be non-null, because both are dereferenced
        /// before any check. If the height is not yet positive, the sample stays empty and every
        /// label is hidden.
        /// </summary>
        void SetupItemsSource(List<string> itemsSource)
        {
            double height = this.ListViewRef.Height;
            int itemsCount = itemsSource.Count;
            List<string> firstSet = new List<string>();
            if (height > 0)
            {
                // The number of labels is the count of labels that fit in the height, minus 5,
                // clamped to between 1 and MaxItems. For example, height 500 gives 500/25 - 5 =
                // 15.
                int gap = ((int)(height / JumpList.LabelHeight)) - 5;
                gap = gap > JumpList.MaxItems ? JumpList.MaxItems : gap;
                gap = gap < 1 ? 1 : gap;
                // Example: with 100 items and gap 15, distance is 6. The sample is the first item,
                // then items 6, 12, …, 78 (i from 1 to 13), then the last item, which fills 15
                // labels. When there are no more items than gap, every item is shown.
                int distance = itemsCount / gap;
                if (distance == 0)
                {
                    distance = 1;
                }

                if (itemsCount > gap)
                {
                    firstSet.Add(itemsSource.FirstOrDefault());
                    for (int i = 1; i < (gap - 1); i++)
                    {
                        firstSet.Add(itemsSource[i * distance]);
                    }

                    firstSet.Add(itemsSource.LastOrDefault());
                }
                else
                {
                    firstSet.AddRange(itemsSource);
                }
            }

            // Zip stops at the shorter sequence, so labels are filled in order and no more than
            // MaxItems get text.
            foreach ((string jumpValue, Label label) in firstSet.Zip(this._Controls, (jumpValue, label) => (jumpValue, label)))
            {
                label.Text = jumpValue;
                label.IsVisible = true;
            }

            // Hides labels left over from an earlier, longer sample so they show no stale text.
            foreach (var label in this._Controls.Skip(firstSet.Count))
            {
                label.IsVisible = false;
            }
        }

        /// <summary>
        /// The index is computed from this strip's ItemsSource count but is used to index the
        /// ListView's items, so the two lists must line up one to one.
        /// </summary>
        public void ScrollToPercentage(double percentage)
        {
            // Subtracts half a label's height, as a fraction of the strip's height, before
            // scaling. Example: with Height 500, percentage 0.5 and 100 items, (0.5 - 0.025) × 100
            // = 47.5, which truncates to 47.
            int item = (int)((percentage - (JumpList.LabelHeight / 2 / this.Height)) * this.ItemsSource.Count);
            // Negative indexes become 0. An index equal to Count passes this clamp, but
            // ElementAtOrDefault then yields null and nothing scrolls.
            item = item < 0 ? 0 : item > this.ItemsSource.Count ? this.ItemsSource.Count - 1 : item;
            var scrollItem = this.ListViewRef.ItemsSource.OfType<object>().ElementAtOrDefault(item);
            if (scrollItem != null)
            {
                this.ListViewRef.ScrollTo(scrollItem, ScrollToPosition.Start, false);
            }
        }
    }
}
