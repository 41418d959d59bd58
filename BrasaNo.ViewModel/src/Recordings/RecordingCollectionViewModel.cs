/*
 * Keeps a bindable list of recordings for one recording collection in step with the Redux store.
 * SetRecordingCollection reads the collection from the store once and rebuilds Data on the main
 * thread through dus. Later store changes to the recordings dictionary flow through the
 * constructor's subscription into ResolveChangedRecordings. That method only removes items that no
 * longer exist and never adds any, so Data is filled only by SetRecordingCollection. Data is
 * shared between the UI and these updates under a lock installed in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading.Tasks;
using RaltaTix.Redux;
using IS.Redux.Navigation;
using BrasaNo.Common;
using BrasaNo.Common.Interfaces;
using BrasaNo.Common.Logger;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Base;
using static BrasaNo.ViewModel.Guide.ProgramDetails.Redux.ShowProgramDetails;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Recordings.Models;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Xamarin.Forms;

namespace BrasaNo.ViewModel.Recordings
{


    public class RecordingCollectionViewModel : ViewModelBase, System.ComponentModel.INotifyPropertyChanged
    {
        public ILogger Logger { get; }

        public RecordingCollectionModel? RecordingCollection;

        public Interfaces.Internal.IDbFetcher DbFetcher { get; }

        public IFeatureValidator FeatureValidator { get; }

        public IS.DeviceIdentifier.IDeviceIdentifier DeviceIdentifier { get; }

        public IReadOnlyReactiveProperty<IEnumerable<StateAction>> StateActions { get; }

        private System.Collections.ObjectModel.ObservableCollection<RecordingModel> data { get; set; }

        /// <summary>
        /// Raises a change notification when the whole collection is replaced, so bindings then
        /// follow the new instance.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<RecordingModel> Data
        {
            get => data;
            private set
            {
                data = value;
                OnPropertyChanged("Data");
            }
        }

        public ReactiveCommand<RecordingModel?> ItemTappedCommand { get; }

        public ReactiveCommand OnBackCommand { get; }

        public IReactiveProperty<bool> IsRefreshing { get; set; }

        public IReadOnlyReactiveProperty<bool> IsTablet { get; set; }

        public bool Visible { get; set; }

        public RecordingCollectionViewModel(IStore<AppState> store, Interfaces.Internal.IDbFetcher dbFetcher, IFeatureValidator featureValidator, IS.DeviceIdentifier.IDeviceIdentifier deviceIdentifier, IDevice device) : base(store)
        {
            Data = new System.Collections.ObjectModel.ObservableCollection<RecordingModel>();

            // Registers Data with Xamarin.Forms, which then calls ObservableCollectionCallback
            // whenever it reads or writes the collection.
            BindingBase.EnableCollectionSynchronization(Data, null, ObservableCollectionCallback);

            Logger = new CloudLogger("RecordingCollectionViewModel");

            DbFetcher = dbFetcher;
            FeatureValidator = featureValidator;
            DeviceIdentifier = deviceIdentifier;

            Visible = false;

            IsRefreshing = new ReactiveProperty<bool>(mode: ReactivePropertyMode.Default).AddTo(Disposables);
            // Wraps the device's tablet flag, read once here, as a property that never changes
            // afterwards.
            IsTablet = Observable.Return(device.IsTablet).ToReadOnlyReactivePropertySlim(mode: ReactivePropertyMode.Default).AddTo(Disposables);

            ItemTappedCommand = this.CreateCommand<RecordingModel?>(recordingItem =>
            {
                try
                {
                    if (recordingItem != null)
                    {
                        // Taps on a null item are ignored, and any exception from the dispatch is
                        // only logged, so a tap never throws.
                        Store.Dispatch(new Msg(this.RecordingCollection?.Channel, null, recordingItem, ServiceReferenceNumber.Value, true));
                    }
                }
                catch (Exception e)
                {
                    Logger.Log(EventType.Error, "Browse Recordings Failure: {0}", e.Message);
                }
            });

            OnBackCommand = this.CreateCommand(() =>
            {
            });

            // Every change to the recordings dictionary in the store reconciles Data by removing
            // recordings that no longer exist.
            Store.Project(i => i.RecordingsState.Recordings)
                .Subscribe(async recordings =>
                {
                    await ResolveChangedRecordings(recordings);
                }).AddTo(Disposables);
        }

        /// <summary>
        /// Runs each access Xamarin.Forms makes to the collection while holding a lock on that
        /// collection, so those accesses run one at a time.
        /// </summary>
        private void ObservableCollectionCallback(System.Collections.IEnumerable collection, object context, Action accessMethod, bool writeAccess)
        {
            lock (collection)
            {
                accessMethod?.Invoke();
            }
        }

        public async Task<RecordingCollectionModel?> SetRecordingCollection()
        {
            // Takes only the current RecordingsState rather than following later changes to it.
            var stateAction = await Store.Project(i => i.RecordingsState).FirstOrDefaultAsync().ToTask();

            this.RecordingCollection = stateAction.RecordingCollection;

            // Data is rebuilt on the main thread because the UI is bound to it.
            await Device.InvokeOnMainThreadAsync(dus);
            return RecordingCollection;
        }

        /// <summary>
        /// Removes an item when its DvRId key is missing or its key's list has no entry with the
        /// same Id. For example, with Data holding A (key "x", Id 1) and B (key "y", Id 2) and the
        /// dictionary {"x": [Id 1]}, only B is removed.
        /// </summary>
        private async Task ResolveChangedRecordings(System.Collections.Immutable.ImmutableDictionary<string, System.Collections.Immutable.ImmutableList<RecordingModel>> recordings)
        {
            await Device.InvokeOnMainThreadAsync(() =>
            {

                // Removals are collected first and applied afterwards, because removing from an
                // ObservableCollection while enumerating it throws.
                List<RecordingModel> toRemove = new List<RecordingModel>();

                foreach (var recording in Data ?? new System.Collections.ObjectModel.ObservableCollection<RecordingModel>())
                {

                    if (recordings.TryGetValue(recording.DvRId, out var recordingResultValue))
                    {
                        if (!recordingResultValue.Any(r => r.Id == recording.Id))
                        {
                            toRemove.Add(recording);

                        }
                    }
                    else
                    {
                        toRemove.Add(recording);
                    }
                }

                foreach (var recording in toRemove)
                {
                    Data.Remove(recording);
                }
            });
        }

        /// <summary>
        /// Clears Data and refills it from RecordingCollection, sorted by RecordingStart. Future
        /// collections are ascending (10:00, then 12:00) and every other type is descending (12:00,
        /// then 10:00). A null collection or a null Recordings list leaves Data empty.
        /// </summary>
        private void dus()
        {
            this.Data.Clear();

            if (RecordingCollection?.CollectionType == RecordingsCollection.RecordingTypes.Future)
            {
                foreach (var item in RecordingCollection?.Recordings?.OrderBy(r => r?.RecordingStart) ?? Enumerable.Empty<RecordingModel>())
                {
                    this.Data.Add(item);
                }
            }
            else
            {
                foreach (var item in RecordingCollection?.Recordings?.OrderByDescending(r => r?.RecordingStart) ?? Enumerable.Empty<RecordingModel>())
                {
                    this.Data.Add(item);
                }
            }
        }
    }
}
