using Xamarin.Forms;

namespace BrasaNo.CompositeControls
{
    public class BrasaNoCollectionView : CollectionView
    {
        public static readonly BindableProperty DeselectOnSelectedProperty = BindableProperty.Create(nameof(DeselectOnSelected), typeof(bool), typeof(BrasaNoCollectionView), false);

        /// <summary>
        /// Clears the selection once it is made, so the same item can be chosen again.
        /// </summary>
        public bool DeselectOnSelected
        {
            get => (bool)GetValue(DeselectOnSelectedProperty);
            set => SetValue(DeselectOnSelectedProperty, value);
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs args)
        {
            base.OnSelectionChanged(args);
            if (DeselectOnSelected && SelectedItem != null)
                SelectedItem = null;
        }
    }
}
