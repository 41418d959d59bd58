/*
 * Holds one named shelf of RecordingsCollection groups for a category in an observable collection
 * that bindings can read from other threads. The constructor picks a localized shelf name from the
 * category, registers the collection for synchronized access, and then loads the initial groups
 * through SetData. SetData replaces the contents in place and then raises notifications for
 * HasChildren and Data, so bindings re-read both. Count, Any and HasChildren treat a null Data as
 * empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.ComponentModel;

using Xamarin.Forms;

using BrasaNo.Common.Languages;
using BrasaNo.ViewModel.Recordings.SeriesRules.Models;

namespace BrasaNo.ViewModel.Recordings
{
    public class RecordingShelf
        : INotifyPropertyChanged
    {
        public string ShelfName { get; private set; }
        public RecordingsCollection.RecordingTypes Category { get; private set; }

        /// <summary>
        /// Private backing store for Data; the Data setter is what raises the change notification.
        /// </summary>
        private ObservableCollection<RecordingsCollection> data { get; set; }
        public ObservableCollection<RecordingsCollection> Data
        {
            get { return data; }
            private set { data = value; OnPropertyChanged(nameof(Data)); }
        }

        /// <summary>
        /// Computed on each read and never raises a notification of its own, so SetData raises one
        /// for it explicitly.
        /// </summary>
        public bool HasChildren { get { return this.Any(); } }

        public long Count()
        {
            return Data?.Count() ?? 0;
        }

        public bool Any()
        {
            return Data?.Any() ?? false;
        }

        public RecordingShelf(RecordingsCollection.RecordingTypes category, List<RecordingsCollection> data = null)
        {
            this.Category = category;
            // The collection must exist before the next call, which registers this particular
            // instance.
            this.Data = new ObservableCollection<RecordingsCollection>();

            // Registers Data with Xamarin.Forms, so that binding access from other threads goes
            // through ObservableCollectionCallback; no context object is passed.
            BindingBase.EnableCollectionSynchronization(this.Data, null, ObservableCollectionCallback);

            switch (this.Category)
            {
                case RecordingsCollection.RecordingTypes.Current:
                    this.ShelfName = AppResources.Recorded;
                    break;
                case RecordingsCollection.RecordingTypes.Future:
                    this.ShelfName = AppResources.Future;
                    break;
                case RecordingsCollection.RecordingTypes.Rules:
                    this.ShelfName = AppResources.SeriesRules;
                    break;
                case RecordingsCollection.RecordingTypes.ExpiringSoon:
                    this.ShelfName = AppResources.ExpiringSoon;
                    break;
                case RecordingsCollection.RecordingTypes.Upcoming:
                    this.ShelfName = AppResources.UpcomingRecordings;
                    break;
                case RecordingsCollection.RecordingTypes.RecentlyDeleted:
                    this.ShelfName = AppResources.RecentlyDeleted;
                    break;
                // The default label shares the Invalid branch, so any unlisted enum value gets the
                // invalid shelf name.
                default:
                case RecordingsCollection.RecordingTypes.Invalid:
                    this.ShelfName = AppResources.Invalid;
                    break;
            }
            SetData(data);
        }

        public void SetData(List<RecordingsCollection> data = null)
        {
            // Clears and refills the same instance rather than assigning a new collection, so the
            // synchronization registration stays valid; passing null simply empties the shelf.
            this.Data.Clear();
            foreach (RecordingsCollection item in data ?? new List<RecordingsCollection>())
            {
                this.Data.Add(item);
            }
            OnPropertyChanged(nameof(HasChildren));
            OnPropertyChanged(nameof(Data));
        }

        /// <summary>
        /// Mixes ShelfName and then Category using the 32-bit FNV offset basis and prime,
        /// multiplying before each XOR; this relies on unchecked arithmetic, which lets the uint
        /// products wrap.
        /// </summary>
        public override int GetHashCode()
        {
            uint hash = 2166136261;
            hash = (hash * 16777619) ^ (uint)this.ShelfName.GetHashCode();
            hash = (hash * 16777619) ^ (uint)this.Category.GetHashCode();
            return (int)hash;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Locks on the collection itself and ignores writeAccess, so reads and writes are
        /// serialized the same way.
        /// </summary>
        private void ObservableCollectionCallback(System.Collections.IEnumerable collection, object context, Action accessMethod, bool writeAccess)
        {
            // `lock` ensures that only one thread access the collection at a time
            lock (collection)
            {
                accessMethod?.Invoke();
            }
        }
    }
}
