/*
 * Exposes the folders of the chosen set-top box as reactive properties derived from the Redux
 * store, plus commands to add, rename and delete folders. Data flows one way: the store's DvR list
 * and folder dictionary feed DvRs, SelectedDvR and Folders. Each command reads the current values
 * of those properties, asks the user through IAlert, and dispatches a message back to the store
 * instead of changing any list itself. Every subscription is added to Disposables, which ties its
 * lifetime to that collection.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using RaltaTix.Redux;
using IS.Redux.Navigation;
using Humanizer;
using BrasaNo.Common.Languages;
using BrasaNo.ViewModel.Application.Redux;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Base;
using BrasaNo.ViewModel.DialogConfigs;
using BrasaNo.ViewModel.DialogConfigs.Results;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Recordings.Folders.Models;
using BrasaNo.ViewModel.Recordings.Folders.Wrappers;
using BrasaNo.ViewModel.Utilities.Comparers;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

namespace BrasaNo.ViewModel.Recordings.Folders
{
    using Databases.UserDataContext.Models;
    using Common;

    public class FoldersViewModel : ViewModelBase, IReduxItemsVM<AppState>
    {
        public ReactiveCommand AddFolderCommand { get; }
        public ReactiveCommand<FolderCellWrapper> UpdateFolderCommand { get; }
        public ReactiveCommand<FolderCellWrapper> DeleteFolderCommand { get; }
        public ReactiveCommand<FolderCellWrapper> DeleteFolderAndRecordingsCommand { get; }
        /// <summary>
        /// Writable so the view can pick another box, but every new DvRs value flows through the
        /// projection below and resets it to the first box.
        /// </summary>
        public ReactiveProperty<SetTopBox> SelectedDvR { get; }

        public ReadOnlyReactiveProperty<Boolean>                IsProcessing { get; }
        public ReadOnlyReactiveProperty<ImmutableList<SetTopBox>> DvRs              { get; }
        
        public ReadOnlyReactiveProperty<ImmutableList<FolderCellWrapper>>  Folders { get; }

        /// <summary>
        /// Holds one fixed list, created once, that offers the add-folder command as the AddFolder
        /// action.
        /// </summary>
        public IReadOnlyReactiveProperty<IEnumerable<StateAction>> StateActions { get; }

        public FoldersViewModel(IAlert alert, IStore<AppState> store) : base(store)
        {
            // ReactivePropertyMode.Default drops repeated equal values and replays the latest
            // value to new subscribers; each projection here uses the same mode.
            IsProcessing        = Store.Project(i => i.FolderState.IsProcessing    ).ToReadOnlyReactiveProperty(mode:ReactivePropertyMode.Default).AddTo(Disposables);
            DvRs                = Store.Project(i => i.SetTopBoxState.DvRs         ).ToReadOnlyReactiveProperty(mode:ReactivePropertyMode.Default).AddTo(Disposables);
            // Follows DvRs: each new list resets the selection to its first box, or to null when
            // the list is empty, and any choice made in between is lost.
            SelectedDvR         = DvRs.Select(i => i.FirstOrDefault()               ).ToReactiveProperty(mode:ReactivePropertyMode.Default).AddTo(Disposables);
            // Looks up the selected box's folders by its Id in the store's dictionary; a null box
            // or a missing key gives an empty list. Names are then made unique, sorted with
            // FolderNameComparer and wrapped. Example: box Id 7 mapping to News, News, Sports
            // yields two cells, one News and one Sports. A change to either the store's folders or
            // the selection rebuilds the whole list with new wrapper instances.
            Folders             = Store.Project(i => i.FolderState.Folders          ).CombineLatest(SelectedDvR, (folderDictionary, dvR) => dvR != null && folderDictionary.TryGetValue(dvR.Id, out var folders) ? folders : ImmutableList<FolderModel>.Empty)
                                        .Select(i => i.DistinctBy(f => f.Name).OrderBy(f => f, FolderNameComparer.Instance).Select(f => new FolderCellWrapper(f)).ToImmutableList()).ToReadOnlyReactiveProperty(mode:ReactivePropertyMode.Default).AddTo(Disposables);

            // Kept as a current value so each command can read the latest IPTV version
            // synchronously when it dispatches.
            var iptvVersionSlim = Store.Project(i => i.AccountState.IptvVersion).ToReadOnlyReactivePropertySlim().AddTo(Disposables);
            
            AddFolderCommand = this.CreateCommand(async () =>
            {
                // With no boxes there is nowhere to create the folder, so the user gets an error
                // instead of a dialog.
                if (DvRs.Value.Any())
                {
                    var result = await alert.RequestInputAsync(new InputDialogConfig { Title = MessageResources.EnterFolderName, 
                                                                                       Placeholder = AppResources.FolderNamePlaceholder, 
                                                                                       RequiredLength = 1, 
                                                                                       Accept = AppResources.Save});
                    // Any other dismissal, such as cancelling, ends the command without
                    // dispatching anything.
                    if (result.AlertDismiss == DismissResult.ButtonPress)
                    {
                        // Duplicates are checked only against the folders shown for the selected
                        // box, with exact case-sensitive comparison, so sports is accepted beside
                        // Sports.
                        if (Folders.Value.All(i => i.Folder.Name != result.UserInput))
                        {
                            // The store handles the creation; the new folder appears here only
                            // when the store's folder state changes and Folders emits again.
                            Store.Dispatch(new Redux.AddFolder.Msg(ServiceReferenceNumber.Value, SelectedDvR.Value, result.UserInput, DvRs.Value, iptvVersionSlim.Value));
                        }
                        else
                        {
                            Store.Dispatch(new ShowError.Msg(MessageResources.FolderAlreadyExists));
                        }
                    }
                }
                else
                {
                    Store.Dispatch(new ShowError.Msg(MessageResources.NoDvRsFound));
                }
            });
            
            UpdateFolderCommand = this.CreateCommand<FolderCellWrapper>(async wrapper =>
            {
                // The All Recordings entry cannot be renamed; an error naming it is shown instead
                // of the dialog.
                if (!wrapper.Folder.IsAllRecordings)
                {
                    var result = await alert.RequestInputAsync(new InputDialogConfig { Title = MessageResources.EnterFolderName, 
                                                                                       Placeholder = AppResources.FolderNamePlaceholder, 
                                                                                       Input = wrapper.Folder.Name,
                                                                                       RequiredLength = 1, 
                                                                                       Accept = AppResources.Save});
                    if (result.AlertDismiss == DismissResult.ButtonPress)
                    {
                        // The folder being renamed is itself in Folders, so submitting its
                        // unchanged name also fails this check and shows the duplicate error.
                        if (Folders.Value.All(i => i.Folder.Name != result.UserInput))
                        {
                            Store.Dispatch(new Redux.UpdateFolder.Msg(ServiceReferenceNumber.Value, SelectedDvR.Value, wrapper.Folder, result.UserInput, DvRs.Value, iptvVersionSlim.Value));
                        }
                        else
                        {
                            // Two messages are joined with a space into one error that names the
                            // folder that could not be edited.
                            Store.Dispatch(new ShowError.Msg(MessageResources.UnableToEditFolderFormatString.FormatWith(wrapper.Folder.Name) + " " + MessageResources.FolderAlreadyExists));
                        }
                    }
                }
                else
                {
                    Store.Dispatch(new ShowError.Msg(MessageResources.UnableToEditFolderFormatString.FormatWith($"{AppResources.AllRecordings}")));
                }
            });
            
            DeleteFolderCommand = this.CreateCommand<FolderCellWrapper>(async wrapper =>
            {
                // The All Recordings entry cannot be deleted; only an error is dispatched for it.
                if (!wrapper.Folder.IsAllRecordings)
                {
                    var result = await alert.RequestConfirmationAsync(new ConfirmDialogConfig { Title = MessageResources.DeleteFolder,
                                                                                                Message = String.Format(MessageResources.AreYouSureYouWantToDeleteFormatString, wrapper.Folder.Name),
                                                                                                Accept = AppResources.Delete,
                                                                                                IsDestructive = true });
                    // Nothing is dispatched unless the dialog was closed with the button press.
                    if (result.AlertDismiss == DismissResult.ButtonPress)
                    {
                        Store.Dispatch(new Redux.DeleteFolder.Msg(ServiceReferenceNumber.Value, SelectedDvR.Value, wrapper.Folder, DvRs.Value, iptvVersionSlim.Value));
                    }
                }
                else
                {
                    Store.Dispatch(new ShowError.Msg(MessageResources.UnableToRemoveFolderFormatString.FormatWith($"{AppResources.AllRecordings}")));
                }
            });

            DeleteFolderAndRecordingsCommand = this.CreateCommand<FolderCellWrapper>(async wrapper =>
            {
                // Same guard and confirmation flow as deleting a folder, but the dispatched
                // message also covers the folder's recordings.
                if (!wrapper.Folder.IsAllRecordings)
                {
                    // Title and message append the recordings resource with a plus sign and a
                    // question mark, which sets this dialog apart from the plain delete.
                    var result = await alert.RequestConfirmationAsync(new ConfirmDialogConfig { Title = MessageResources.DeleteFolder + " + " + AppResources.Recordings + "?",
                                                                                                Message = String.Format(MessageResources.AreYouSureYouWantToDeleteFormatString, wrapper.Folder.Name) + " + " + AppResources.Recordings + "?",
                                                                                                Accept = AppResources.Delete,
                                                                                                IsDestructive = true });
                    if (result.AlertDismiss == DismissResult.ButtonPress)
                    {
                        Store.Dispatch(new Redux.DeleteFolderAndRecordings.Msg(SelectedDvR.Value, wrapper.Folder, ServiceReferenceNumber.Value,  DvRs.Value, iptvVersionSlim.Value));
                    }
                }
                else
                {
                    Store.Dispatch(new ShowError.Msg(MessageResources.UnableToRemoveFolderFormatString.FormatWith($"{AppResources.AllRecordings}")));
                }
            });
            
            // Observable.Return emits the array once, so the property holds this single action for
            // the view model's lifetime.
            StateActions = (Observable.Return(new[]
                {
                    new StateAction(AddFolderCommand, StateActionType.AddFolder)
                }).ToReactiveProperty().AddTo(Disposables));
        }
    }
}
