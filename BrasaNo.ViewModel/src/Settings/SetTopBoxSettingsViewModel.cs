/*
 * Exposes, for a settings screen, the home set-top boxes that pass a feature check, a selected
 * box, whether recording is available, and three commands. A store projection feeds the filtered
 * list. Each time the list changes, its first entry becomes the selection. The selection, combined
 * with the cloud box list, drives CanRecord. Each command builds a load message from the box that
 * is selected when the command runs, and that box is null when no box passes the check.
 */
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using RaltaTix.Redux;
using IS.Redux.Navigation;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Base;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Settings.Redux;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

namespace BrasaNo.ViewModel.Settings
{
    public class SetTopBoxSettingsViewModel : ViewModelBase
    {
        public ReactiveCommand ModifyGuideSettingsCommand { get; }
        public ReactiveCommand ModifyRecordingSettingsCommand { get; }
        public ReactiveCommand ModifyDisplaySettingsCommand { get; }
        public IReadOnlyReactiveProperty<bool> CanRecord { get; }
        public IReactiveProperty<SetTopBox> SelectedSetTopBox { get; }
        public IReadOnlyReactiveProperty<ImmutableList<SetTopBox>> ValidSetTopBoxes { get; }
        
        public SetTopBoxSettingsViewModel(
            IFeatureValidator featureValidator, 
            IStore<AppState> store) 
            : base(store)
        {
            // The list is filtered again on every emission of the home boxes, and featureValidator
            // decides for each box whether it is kept.
            ValidSetTopBoxes = Store
                .Project(i => i.SetTopBoxState.HomeSetTopBoxes)
                .Select(setTopBoxes => setTopBoxes
                    .Where(featureValidator.IsValidForStbSettings)
                    .ToImmutableList())
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);
            
            // Each new filtered list resets the selection to its first box and replaces whatever
            // the user had chosen. An empty list gives null.
            SelectedSetTopBox = ValidSetTopBoxes
                .Select(list => list.FirstOrDefault())
                .ToReactiveProperty()
                .AddTo(Disposables);
            
            // Recording is offered when the selected box records itself or any cloud box exists. A
            // null selection counts as a box that cannot record.
            CanRecord = SelectedSetTopBox
                .CombineLatest(
                    Store.Project(i => i.SetTopBoxState.CloudSetTopBoxes), 
                    (selectedStb, cloudDvRs) => (selectedStb?.CanRecord ?? false) || cloudDvRs.Any())
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);
            
            // SelectedSetTopBox.Value is read inside the lambda, so each message takes the
            // selection at execution time rather than at construction.
            ModifyGuideSettingsCommand = this.CreateCommand(() => new LoadGuideSettings.Msg(SelectedSetTopBox.Value));
            ModifyRecordingSettingsCommand = this.CreateCommand(() => new LoadRecordingSettings.Msg(SelectedSetTopBox.Value));
            ModifyDisplaySettingsCommand = this.CreateCommand(() => new LoadDisplaySettings.Msg(SelectedSetTopBox.Value));
        }
    }
}
