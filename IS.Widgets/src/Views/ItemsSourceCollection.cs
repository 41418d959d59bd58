/*
 * Holds a list of items that raise PropertyChanged and reports every change to it as a collection
 * Reset. Add, Insert, the index setter, Remove, RemoveAt and Clear keep each item's
 * PropertyChanged subscription in step with its membership, then raise CollectionChanged. A
 * PropertyChanged from any held item also raises Reset, so a listener such as the ItemsSource
 * handler in PickerConfig re-runs its checks when an item's property changes, not only when items
 * come and go. No old items, new items or indices are ever sent, so listeners must re-read the
 * whole list.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using Xamarin.Forms;

namespace IS.Widgets.Views
{
    /// <summary>
    /// T must raise PropertyChanged, because every stored item gets the same handler attached.
    /// </summary>
    public class ItemsSourceCollection<T> : IList<T>,
                                            INotifyCollectionChanged where T : INotifyPropertyChanged
    {
        /// <summary>
        /// Subscriptions are counted per call: an item added twice is subscribed twice, and one
        /// Remove then detaches only one of them.
        /// </summary>
        private readonly
            IList<T> _InternalList = new List<T>();



        public event NotifyCollectionChangedEventHandler CollectionChanged;



        public IEnumerator<T> GetEnumerator()
        {
            return _InternalList.GetEnumerator();
        }



        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }



        public void Add( T item )
        {
            _InternalList.Add( item );
            item.PropertyChanged += ItemOnPropertyChanged;
            CollectionChanged?.Invoke( this, new NotifyCollectionChangedEventArgs( NotifyCollectionChangedAction.Reset ) );
        }



        public void Clear()
        {
            foreach( var item in _InternalList )
            {
                item.PropertyChanged -= ItemOnPropertyChanged;
            }

            _InternalList.Clear();
            CollectionChanged?.Invoke( this, new NotifyCollectionChangedEventArgs( NotifyCollectionChangedAction.Reset ) );
        }



        public bool Contains( T item )
        {
            return _InternalList.Contains( item );
        }



        public void CopyTo( T[] array, int arrayIndex )
        {
            _InternalList.CopyTo( array, arrayIndex );
        }



        public bool Remove( T item )
        {
            // Removing a handler that was never attached has no effect, and Reset is raised
            // whether or not the item was found.
            item.PropertyChanged -= ItemOnPropertyChanged;
            var result = _InternalList.Remove( item );
            CollectionChanged?.Invoke( this, new NotifyCollectionChangedEventArgs( NotifyCollectionChangedAction.Reset ) );
            return result;
        }



        public int Count => _InternalList.Count;
        public bool IsReadOnly => false;
        public int IndexOf( T item )
        {
            return _InternalList.IndexOf( item );
        }



        public void Insert( int index, T item )
        {
            _InternalList.Insert( index, item );
            item.PropertyChanged += ItemOnPropertyChanged;
            CollectionChanged?.Invoke( this, new NotifyCollectionChangedEventArgs( NotifyCollectionChangedAction.Reset ) );
        }
        public void RemoveAt( int index )
        {
            // The item is read before it is removed so that its handler can be detached; an
            // out-of-range index throws here, before the list or any subscription changes.
            _InternalList[index].PropertyChanged -= ItemOnPropertyChanged;
            _InternalList.RemoveAt( index );
            CollectionChanged?.Invoke( this, new NotifyCollectionChangedEventArgs( NotifyCollectionChangedAction.Reset ) );
        }



        public T this[int index]
        {
            get => _InternalList[index];
            // Replacing an item moves the PropertyChanged subscription to the new item and raises
            // a Reset notice.
            set
            {
                _InternalList[index].PropertyChanged -= ItemOnPropertyChanged;
                _InternalList[index] = value;
                value.PropertyChanged += ItemOnPropertyChanged;
                CollectionChanged?.Invoke( this, new NotifyCollectionChangedEventArgs( NotifyCollectionChangedAction.Reset ) );
            }
        }



        /// <summary>
        /// The sender and the property name are ignored, so a change to any property of any held
        /// item becomes a whole-list Reset.
        /// </summary>
        private void ItemOnPropertyChanged(object sender, PropertyChangedEventArgs e )
        {
            CollectionChanged?.Invoke( this, new NotifyCollectionChangedEventArgs( NotifyCollectionChangedAction.Reset ) );
        }
    }
}
