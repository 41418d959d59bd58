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

                // Unsubscribing first keeps one handler attached when the renderer gets a new
                // element more than once.
                ChildViewAdded -= CollectionViewRenderer_ChildViewAdded;
                ChildViewAdded += CollectionViewRenderer_ChildViewAdded;
            }
            else if (elementChangedEvent.NewElement == null)
            {
                // Detaching when the element goes away stops callbacks into a view no longer
                // shown.
                ChildViewAdded -= CollectionViewRenderer_ChildViewAdded;
            }
        }

        private void CollectionViewRenderer_ChildViewAdded(object sender, ViewGroup.ChildViewAddedEventArgs e)
        {
            // In grouped mode the adapter position is passed as the group index, with item index
            // fixed at 0.
            if (_CollectionView.IsGrouped)
                _CollectionView.OnGroupItemAppearing(((AndroidX.RecyclerView.Widget.RecyclerView)e.Parent).GetChildViewHolder(e.Child).AdapterPosition, 0);
            else
                _CollectionView.OnItemAppearing(((AndroidX.RecyclerView.Widget.RecyclerView)e.Parent).GetChildViewHolder(e.Child).AdapterPosition);
        }

        #endregion Methods
    }
}
