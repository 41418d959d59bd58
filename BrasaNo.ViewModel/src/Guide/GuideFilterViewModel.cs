/*
 * Edits the filter settings of whichever guide is currently shown as the detail root. It copies
 * that guide's filter flags and show-type string from the store into local reactive properties. It
 * then exposes each flag and each show type as a two-way bool property that views can bind to.
 * Toggling a bool rewrites the local copy, which in turn refreshes every related bool. The store
 * is changed only when SaveFiltersCommand dispatches the copy to the matching guide and then pops
 * navigation.
 */
using RaltaTix.Redux;
using IS.Redux.Navigation;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Base;
using BrasaNo.ViewModel.Guide.Redux;
using BrasaNo.ViewModel.Redux;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System.Linq;
using System.Reactive.Linq;
using System;
using Pop = BrasaNo.ViewModel.Redux.Pop;
using System.Reactive;


namespace BrasaNo.ViewModel.Guide
{
    /// <summary>
    /// Holds no filter state of its own beyond the reactive properties built in the constructor;
    /// all subscriptions are added to Disposables, so they live exactly as long as the view model.
    /// </summary>
    public class GuideFilterViewModel : ViewModelBase
    {
        public ReactiveCommand SaveFiltersCommand { get; }

        public ReactiveCommand ToggleFavoritesCommand { get; }
        public ReactiveCommand ToggleHighDefinitionCommand { get; }
        public ReactiveCommand ToggleStreamingCommand { get; }
        public ReactiveCommand ToggleSubscribedCommand { get; }
        public ReactiveCommand ToggleNewCommand { get; }

        public ReactiveCommand ToggleSportsCommand { get; }
        public ReactiveCommand ToggleMoviesCommand { get; }
        public ReactiveCommand ToggleShowCommand { get; }
        public ReactiveCommand ToggleEpisodeCommand { get; }

        public IReactiveProperty<bool> Favorites { get; }
        public IReactiveProperty<bool> HighDefinition { get; }
        public ReactiveProperty<bool> New { get; }
        public ReactiveProperty<bool> Streamable { get; }
        public ReactiveProperty<bool> Subscribed { get; }
        public ReactiveProperty<bool> Sports { get; }
        public ReactiveProperty<bool> Movies { get; }
        public ReactiveProperty<bool> Show { get; }
        public ReactiveProperty<bool> Episode { get; }
        public ReadOnlyReactiveProperty<bool> HasStbs { get; }

        /// <summary>
        /// Local working copy of the flags. Bool setters write here rather than to the store, so
        /// unsaved edits stay local until SaveFiltersCommand runs.
        /// </summary>
        private ReactiveProperty<GuideFilterFlags> FilterFlags { get; }

        public GuideFilterViewModel(IStore<AppState> store) : base(store)
        {
            // True only when the detail root is GuideViewModel or TabletGuideViewModel; every
            // other root, including null, selects the channel guide's state.
            var isProgramGuide = Store.Project(i => i.NavigationState.CurrentDetailRoot)
                                       .Select(i =>
                                       i == typeof(GuideViewModel) ||
                                       i == typeof(TabletGuideViewModel))
                                       .ToReadOnlyReactivePropertySlim(false)
                                       .AddTo(Disposables);

            // Re-emits whenever the guide kind or either guide's stored flags change. A store
            // change after the user starts editing therefore replaces the local edits.
            FilterFlags = isProgramGuide.CombineLatest(Store.Project(i => i.GuideDataState.ProgramGuideState.FilterFlags),
                                                       Store.Project(i => i.GuideDataState.ChannelGuideState.FilterFlags),
                                                       (tmpIsProgramGuide, programGuideFilters, channelGuideFilters) => tmpIsProgramGuide ? programGuideFilters : channelGuideFilters)
                                       .ToReactiveProperty(GuideFilterFlags.None)
                                       .AddTo(Disposables);

            // Same selection as FilterFlags, but for the single show-type string; it holds at most
            // one type, which is what makes the four type bools mutually exclusive.
            var typeOfShow = isProgramGuide
                .CombineLatest(
                Store.Project(i => i.GuideDataState.ProgramGuideState.TypeOfShowFilter),
                Store.Project(i => i.GuideDataState.ChannelGuideState.TypeOfShowFilter),
                (tmpIsProgramGuide, programGuideFilters, channelGuideFilters) => tmpIsProgramGuide ? programGuideFilters : channelGuideFilters)
                .ToReactiveProperty(default(string))
                .AddTo(Disposables);

            {
                // Each flag bool both reads and writes FilterFlags. When FilterFlags changes, the
                // bool updates, and its subscription writes the same flag back. That loop ends
                // because a ReactiveProperty by default skips a value equal to its current one.
                Favorites = FilterFlags
                    .Select(i => i.HasFlag(GuideFilterFlags.Favorites))
                    .ToReactiveProperty(false)
                    .AddTo(Disposables);

                // Maps the bool onto its flag with ModifyFlag, so toggling Favorites leaves the
                // other flags untouched.
                Favorites
                    .Subscribe(value => ToggleOption(value, GuideFilterFlags.Favorites))
                    .AddTo(Disposables);


                HighDefinition = FilterFlags
                    .Select(i => i.HasFlag(GuideFilterFlags.HighDefinition))
                    .ToReactiveProperty(false)
                    .AddTo(Disposables);

                HighDefinition
                    .Subscribe(value => ToggleOption(value, GuideFilterFlags.HighDefinition))
                    .AddTo(Disposables);


                New = FilterFlags
                    .Select(i => i.HasFlag(GuideFilterFlags.New))
                    .ToReactiveProperty(false)
                    .AddTo(Disposables);

                New
                    .Subscribe(value => ToggleOption(value, GuideFilterFlags.New))
                    .AddTo(Disposables);


                Streamable = FilterFlags
                    .Select(i => i.HasFlag(GuideFilterFlags.Streamable))
                    .ToReactiveProperty(false)
                    .AddTo(Disposables);

                Streamable
                    .Subscribe(value => ToggleOption(value, GuideFilterFlags.Streamable))
                    .AddTo(Disposables);

                // True when at least one home set-top box exists; a null state or a null list both
                // give false. It is read-only and plays no part in saving.
                HasStbs = Store.Project(i => i.SetTopBoxState?.HomeSetTopBoxes?.Any() ?? false)
                                .ToReadOnlyReactiveProperty(false)
                                .AddTo(Disposables);

                Subscribed = FilterFlags
                    .Select(i => i.HasFlag(GuideFilterFlags.Subscribed))
                    .ToReactiveProperty(false)
                    .AddTo(Disposables);

                Subscribed
                    .Subscribe(value => ToggleOption(value, GuideFilterFlags.Subscribed))
                    .AddTo(Disposables);

                // Each type bool is true only while typeOfShow holds its own code, so at most one
                // of the four can be true at a time.
                Sports = typeOfShow
                    .Select(i => i.Equals("SP"))
                    .ToReactiveProperty(false)
                    .AddTo(Disposables);

                Movies = typeOfShow
                    .Select(i => i.Equals("MV"))
                    .ToReactiveProperty(false)
                    .AddTo(Disposables);

                Show = typeOfShow
                    .Select(i => i.Equals("SH"))
                    .ToReactiveProperty(false)
                    .AddTo(Disposables);

                Episode = typeOfShow
                    .Select(i => i.Equals("EP"))
                    .ToReactiveProperty(false)
                    .AddTo(Disposables);


                // Example: with typeOfShow "MV", checking Sports sets it to "SP". Movies then
                // turns false, and its subscription sees that typeOfShow is no longer "MV", so it
                // leaves "SP" in place.
                Sports
                    .Subscribe(value =>
                    {
                        if (value)
                        {
                            typeOfShow.Value = "SP";
                        }
                        else if (typeOfShow.Value.Equals("SP"))
                        {
                            // Unchecking clears the type only if this bool was the selected one;
                            // otherwise an unrelated false would wipe another type's selection.
                            typeOfShow.Value = string.Empty;
                        }
                    })
                    .AddTo(Disposables);

                Movies
                    .Subscribe(value =>
                    {
                        if (value)
                        {
                            typeOfShow.Value = "MV";
                        }
                        else if (typeOfShow.Value.Equals("MV"))
                        {
                            typeOfShow.Value = string.Empty;
                        }
                    })
                    .AddTo(Disposables);

                Show
                    .Subscribe(value =>
                    {
                        if (value)
                        {
                            typeOfShow.Value = "SH";
                        }
                        else if (typeOfShow.Value.Equals("SH"))
                        {
                            typeOfShow.Value = string.Empty;
                        }
                    })
                    .AddTo(Disposables);

                Episode
                    .Subscribe(value =>
                    {
                        if (value)
                        {
                            typeOfShow.Value = "EP";
                        }
                        else if (typeOfShow.Value.Equals("EP"))
                        {
                            typeOfShow.Value = string.Empty;
                        }
                    })
                    .AddTo(Disposables);
            }


            // Each toggle flips the bool, and the bool's subscription carries the change into
            // FilterFlags or typeOfShow.
            ToggleFavoritesCommand = this.CreateCommand(() => Favorites.Value = !Favorites.Value);
            ToggleHighDefinitionCommand = this.CreateCommand(() => HighDefinition.Value = !HighDefinition.Value);
            ToggleStreamingCommand = this.CreateCommand(() => Streamable.Value = !Streamable.Value);
            ToggleSubscribedCommand = this.CreateCommand(() => Subscribed.Value = !Subscribed.Value);
            ToggleNewCommand = this.CreateCommand(() => New.Value = !New.Value);
            ToggleSportsCommand = this.CreateCommand(() => Sports.Value = !Sports.Value);
            ToggleMoviesCommand = this.CreateCommand(() => Movies.Value = !Movies.Value);
            ToggleShowCommand = this.CreateCommand(() => Show.Value = !Show.Value);
            ToggleEpisodeCommand = this.CreateCommand(() => Episode.Value = !Episode.Value);

            // Writes the local copy back to whichever guide is being edited, then leaves the
            // filter screen.
            SaveFiltersCommand = this.CreateCommand(() =>
            {
                // isProgramGuide is read at save time, so the dispatch goes to the guide that is
                // current when the command runs.
                if (isProgramGuide.Value)
                {
                    Store.Dispatch(new UpdateProgramGuideFilters.Msg(FilterFlags.Value, typeOfShow.Value));
                }
                else
                {
                    Store.Dispatch(new UpdateChannelGuideFilters.Msg(FilterFlags.Value, typeOfShow.Value));
                }

                // Dispatched after the filter update, so the update is sent before navigation
                // moves away.
                Store.Dispatch(new Pop.Msg());
            });
        }

        /// <summary>
        /// The only writer of FilterFlags besides the store projection; includeFlag decides whether
        /// ModifyFlag is given true or false for the one filterFlag.
        /// </summary>
        private void ToggleOption(bool includeFlag, GuideFilterFlags filterFlag)
        {
            FilterFlags.Value = FilterFlags.Value.ModifyFlag(includeFlag, filterFlag);
        }
    }
}
