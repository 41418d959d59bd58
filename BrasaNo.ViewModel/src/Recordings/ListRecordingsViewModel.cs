/*
 * Builds the recordings list screen from the store. It turns the selected recording ids into
 * recording models, pairs each with its guide channel, and sorts them for display, while the title
 * follows the first selected recording. Selecting a row dispatches a program-details message.
 * Deleting a row first looks up the owning DvR in set-top-box state.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using IS.Redux.Navigation;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.Common.Interfaces;
using BrasaNo.Common.Languages;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Base;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Guide.Channel.Models;
using static BrasaNo.ViewModel.Guide.ProgramDetails.Redux.ShowProgramDetails;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Recordings.Wrappers;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

namespace BrasaNo.ViewModel.Recordings
{
    public class ListRecordingsViewModel : ViewModelBase
    {
        public ReactiveCommand<RecordingViewCellWrapper> RecordingSelectedCommand { get; }
        
        public ReactiveCommand<RecordingViewCellWrapper> DeleteRecordingCommand { get; }
        public IReadOnlyReactiveProperty<bool> IsTablet { get; set; }
        public ReadOnlyReactiveProperty<string> Title { get; }
        public IReadOnlyReactiveProperty<ImmutableList<RecordingViewCellWrapper>> Recordings { get; }
        
        public ListRecordingsViewModel(IStore<AppState> store, IDevice device)
            : base(store)
        {
            // Kept as a slim property so the delete command can read the current service reference
            // when it runs.
            var serviceReferenceNumberSlim = store
                .Project(i => i.AccountState.ServiceReference)
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

            // Kept as a slim property so DeleteRecordingCommand can search its current Value when
            // invoked.
            var dvRs = store
                .Project(i => i.SetTopBoxState.DvRs)
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);
            
            // Recomputes whenever either the selected ids or the recordings dictionary changes,
            // and the output follows the order of the selected ids, not the dictionary.
            var recordingsFreezeSlim = store
                .Project(i => i.RecordingsState.SelectedRecordingIds)
                .CombineLatest(
                    store.Project(i => i.RecordingsState.Recordings),
                    (recordingIds, recordingsDictionary) =>
                    {
                        // Flattens every list in the dictionary into one list so each id is
                        // searched across all of them.
                        var freezableRecordingModels = recordingsDictionary.SelectMany(i => i.Value).ToList();
                        var recordingModels = new List<RecordingModel>();

                        // Ids with no matching recording are skipped, and a repeated id adds the
                        // same recording twice; e.g. ids [7, 3, 9] with only 3 and 7 present yield
                        // [7, 3].
                        foreach (var id in recordingIds)
                        {
                            var recording = freezableRecordingModels.FirstOrDefault(i => i.Id == id);
                            if (recording is not null)
                                recordingModels.Add(recording);
                        }
                    
                        return recordingModels.Freeze();
                    }
                );

            // The first selected recording's title, or null when the selection is empty.
            Title = recordingsFreezeSlim
                .Select(i => i.FirstOrDefault()?.Title)
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);
            
            // Rebuilds the wrappers whenever the selection or the guide channel list changes.
            Recordings = recordingsFreezeSlim
                .CombineLatest(
                    store.Project(i => i.GuideDataState.Channels),
                    (recordings, channels) =>
                    {
                        var recordingWrappers = new List<RecordingViewCellWrapper>();
                        foreach (var recording in recordings)
                        {
                            // Matched by channel number; when no channel matches, the wrapper is
                            // built with a null channel.
                            var channel = channels.FirstOrDefault(i => i.Number == recording.ChannelNumber);
                            recordingWrappers.Add(new RecordingViewCellWrapper(recording, channel));
                        }

                        return recordingWrappers;
                    }
                )
                .Select(i =>
                {
                    //Sort by event date time
                    if (i.FirstOrDefault()?.IsRecorded == false)
                        return i.OrderBy(e => e.Recording.ProgramStartDateTime).ToImmutableList();
                    
                    // The first row decides the order of the whole list: if it is not yet
                    // recorded, rows run earliest first. Otherwise they run latest first, and so
                    // does an empty list, because FirstOrDefault gives null and null == false is
                    // false.
                    return i.OrderByDescending(e => e.Recording.ProgramStartDateTime).ToImmutableList();
                })
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

            // device.IsTablet is read once here, so this property keeps that single value.
            IsTablet = Observable
                .Return(device.IsTablet)
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);
            
            RecordingSelectedCommand = this
                .CreateCommand<RecordingViewCellWrapper>(e =>
                {
                    // Sends the row's channel and recording to the program-details message, with
                    // null as the second argument.
                    Store.Dispatch(new Msg(e.Channel, null, e.Recording, ServiceReferenceNumber.Value, true));
                });
                
            DeleteRecordingCommand = this.CreateCommand<AppState, RecordingViewCellWrapper>(wrapper =>
            {
                // Finds the DvR whose Id equals the recording's DvRId; a null Recording gives a
                // null id to compare.
                var dvR = dvRs.Value.FirstOrDefault(i => i.Id == wrapper.Recording?.DvRId);
                if (dvR is not null)
                    return new BrasaNo.ViewModel.Recordings.Redux.DeleteRecording.Msg(dvR, wrapper.Recording,
                        serviceReferenceNumberSlim.Value, dvRs.Value);
                
                // When no DvR matches, the command returns an error message instead, made of two
                // resource strings joined by a space.
                return new BrasaNo.ViewModel.Application.Redux.ShowError.Msg(MessageResources.UnableToFindDvR + " " + MessageResources.RefreshAllData);
            });
        }
    }
}
