/*
 * Edits search filter options as a flags value held locally and seeded from the store's search
 * state. Each boolean property is derived from that local value and writes its flag back through
 * ToggleOption. The toggle commands invert a boolean and go through ToggleOption too. Edits stay
 * local until SaveFiltersCommand dispatches the flags to be saved and then dispatches a message
 * that dismisses the filters.
 */
using System;
using System.Linq;
using BrasaNo.ViewModel.Base;
using RaltaTix.Redux;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System.Reactive.Linq;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.Common;
using BrasaNo.ViewModel.Search.Redux;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using IS.Redux.Navigation;

namespace BrasaNo.ViewModel.Search
{
    public class SearchOptionsViewModel : ViewModelBase
    {
        public ReactiveCommand SaveFiltersCommand { get; }

        public ReactiveCommand ToggleFavoritesCommand { get; }

        public ReactiveCommand ToggleHighDefinitionCommand { get; }

        public ReactiveCommand ToggleStreamableCommand { get; }

        public ReactiveCommand ToggleNewOnlyCommand { get; }

        public ReactiveProperty<bool> Favorites { get; }

        public ReactiveProperty<bool> HighDefinition { get; }

        public ReactiveProperty<bool> NewOnly { get; }

        public ReactiveProperty<bool> Streamable { get; }

        public ReadOnlyReactiveProperty<bool> HasStbs { get; }

        /// <summary>
        /// This is a writable local copy of the store's flags. Toggles change it without touching
        /// the store, but a new value projected from the store replaces any unsaved edits.
        /// </summary>
        ReactiveProperty<GuideFilterFlags> FilterFlags { get; }

        public SearchOptionsViewModel(
            IStore<AppState> store)
            :base(store)
        {
            FilterFlags = Store
                .Project(i => i.SearchState.FilterOptions.FilterFlags)
                .ToReactiveProperty()
                .AddTo(Disposables);

            Favorites = FilterFlags.Select(i=>i.HasFlag(GuideFilterFlags.Favorites)).ToReactiveProperty().AddTo(Disposables);
            // This subscription closes a loop back into FilterFlags. A ReactiveProperty ignores an
            // assignment equal to its current value by default, so when the change started in
            // FilterFlags, writing the same flag state back raises nothing further.
            Favorites.Subscribe(value => ToggleOption(value, GuideFilterFlags.Favorites)).AddTo(Disposables);

            HighDefinition = FilterFlags.Select(i => i.HasFlag(GuideFilterFlags.HighDefinition)).ToReactiveProperty().AddTo(Disposables);
            HighDefinition.Subscribe(value => ToggleOption(value, GuideFilterFlags.HighDefinition)).AddTo(Disposables);

            NewOnly = FilterFlags.Select(i => i.HasFlag(GuideFilterFlags.NewOnly)).ToReactiveProperty().AddTo(Disposables);
            NewOnly.Subscribe(value => ToggleOption(value, GuideFilterFlags.NewOnly)).AddTo(Disposables);

            Streamable= FilterFlags.Select(i => i.HasFlag(GuideFilterFlags.Streamable)).ToReactiveProperty().AddTo(Disposables);
            Streamable.Subscribe(value => ToggleOption(value, GuideFilterFlags.Streamable)).AddTo(Disposables);

            // The projection is true only when the home set-top box list is non-null and has at
            // least one entry. A null list gives false.
            HasStbs = Store
                .Project(i => i.SetTopBoxState.HomeSetTopBoxes?.Any() == true)
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            // The current value is negated before the call. For example, with Favorites false this
            // sets the Favorites flag, and the Select above then turns Favorites true.
            ToggleFavoritesCommand = this.CreateCommand(() => ToggleOption(Favorites.Value==false, GuideFilterFlags.Favorites));
            ToggleHighDefinitionCommand = this.CreateCommand(() => ToggleOption(HighDefinition.Value == false, GuideFilterFlags.HighDefinition));
            ToggleStreamableCommand= this.CreateCommand(() => ToggleOption(Streamable.Value == false, GuideFilterFlags.Streamable));
            ToggleNewOnlyCommand= this.CreateCommand(() => ToggleOption(NewOnly.Value == false, GuideFilterFlags.NewOnly));

            SaveFiltersCommand = this.CreateCommand(() =>
            {
                // The save message is dispatched before the dismiss message, and it carries the
                // locally edited flags.
                Store.Dispatch(new SaveSearchFilters.Msg(FilterFlags.Value));

                Store.Dispatch(new DismissSearchFilters.Msg());
            });
        }

        void ToggleOption(bool includeFlag, GuideFilterFlags filterFlag)
        {
            // Only the given bit changes. For example, with Favorites|NewOnly, calling
            // ToggleOption(false, NewOnly) clears that bit and leaves Favorites. Setting a bit
            // that is already set leaves the value unchanged.
            if (includeFlag)
                FilterFlags.Value |= filterFlag;
            else
                FilterFlags.Value &= ~filterFlag;
        }
    }
}
