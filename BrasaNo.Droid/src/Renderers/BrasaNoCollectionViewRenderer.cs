/*
 * Reports which item of a BrasaNoCollectionView has come on screen. Each time the RecyclerView
 * adds a child view, the handler reads that view holder's adapter position and passes it to the
 * element, either as is or, in grouped mode, as a group number and an index within that group.
 * OnElementChanged stores the current element in a field and wires the ChildViewAdded handler,
 * which reads that field.
 */
using System.Collections;
using System.Linq;
using Android.Content;
using Android.Views;
using BrasaNo.CompositeControls;
using BrasaNo.Droid.Renderers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(BrasaNoCollectionView), typeof(BrasaNoCollectionViewRenderer))]
namespace BrasaNo.Droid.Renderers
{
    /// <summary>
    /// Raises appearing callbacks on BrasaNoCollectionView as RecyclerView attaches child views.
    /// </summary>
    public class BrasaNoCollectionViewRenderer : CollectionViewRenderer
    {
        #region Variables

        /// <summary>
        /// Set only in OnElementChanged; the handler reads IsGrouped, the templates, Header and
        /// ItemsSource from it on every added child.
        /// </summary>
        private BrasaNoCollectionView _CollectionView;

        #endregion Variables

        #region Constructors

        public BrasaNoCollectionViewRenderer(Context context) : base(context)
        {

        }

        #endregion Constructors

        #region Methods

        protected override void OnElementChanged(ElementChangedEventArgs<ItemsView> elementChangedEvent)
        {
            base.OnElementChanged(elementChangedEvent);

            if (elementChangedEvent.NewElement is BrasaNoCollectionView collectionView)
            {
                _CollectionView = collectionView;

                // Removing before adding keeps a single subscription when the element is replaced
                // more than once.
                ChildViewAdded -= CollectionViewRenderer_ChildViewAdded;
                ChildViewAdded += CollectionViewRenderer_ChildViewAdded;
            }
            else if (elementChangedEvent.NewElement == null)
            {
                ChildViewAdded -= CollectionViewRenderer_ChildViewAdded;
            }
        }

        private void CollectionViewRenderer_ChildViewAdded(object sender, ViewGroup.ChildViewAddedEventArgs e)
        {
            var position = ((AndroidX.RecyclerView.Widget.RecyclerView)e.Parent).GetChildViewHolder(e.Child).AdapterPosition;

            // In grouped mode the adapter position counts the list header and, for every group
            // before this one, its header, items and footer, so these are taken off to give the
            // group and the item's index in it (-1 for the group's header).
            if (_CollectionView.IsGrouped)
            {
                var groupHeader = _CollectionView.GroupHeaderTemplate != null ? 1 : 0;
                var groupFooter = _CollectionView.GroupFooterTemplate != null ? 1 : 0;
                var group = 0;
                position -= _CollectionView.Header != null ? 1 : 0;
                // Example: with a list header, group headers, no footers and groups of 3 and 2
                // items, position 6 becomes 5. Group 0 spans 4, leaving 1 for group 1, which spans
                // 3, so the item index is 1 - 1 = 0. The list header itself gives group 0 and a
                // negative index. A position past every group leaves group equal to the number of
                // groups.
                foreach (IEnumerable items in _CollectionView.ItemsSource)
                {
                    var groupLength = groupHeader + items.Cast<object>().Count() + groupFooter;
                    if (position < groupLength)
                        break;
                    position -= groupLength;
                    group++;
                }
                _CollectionView.OnGroupItemAppearing(group, position - groupHeader);
            }
            else
                _CollectionView.OnItemAppearing(position);
        }

        #endregion Methods
    }
}
