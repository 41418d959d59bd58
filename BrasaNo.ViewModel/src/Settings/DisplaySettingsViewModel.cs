/*
 * Builds the closed-caption display settings screen from the AppState store. It first works out
 * the selected set-top box, then derives option lists for each caption setting from that box's
 * Model string. It also pairs each stored setting with the user's current choice. Every setting
 * follows the same chain: an options stream, a stored pair found by key in one shared settings
 * stream, an ObservableSettingsWrapper joining the two, and an (original, current) stream. All
 * fourteen of these sources feed one CombineLatest that keeps only the pairs whose value differs.
 * That list both enables SaveCommand and becomes the payload of its message.
 */
using IS.Redux.Navigation;
using RaltaTix.Functional;
using BrasaNo.ViewModel.Base;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Settings.Models;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using BrasaNo.Common.Languages;
using RaltaTix.Redux;
using BrasaNo.ViewModel.AppStates;
using IS.Redux;
using BrasaNo.ViewModel.Settings.Wrappers;

namespace BrasaNo.ViewModel.Settings
{
    /// <summary>
    /// View model for the caption display settings page. All of its reactive state is built once,
    /// in the constructor, and is tied to the base class's Disposables so it is torn down with the
    /// view model.
    /// </summary>
    public class DisplaySettingsViewModel : ViewModelBase, IReduxItemsVM<AppState>
    {
        /// <summary>
        /// Enabled only while the computed change list has at least one entry. When run, it
        /// produces a SaveSetTopBoxSettings message carrying the selected box and that list.
        /// </summary>
        public ReactiveCommand SaveCommand { get; }

        /// <summary>
        /// The current closed-caption mode choice. Unlike the other settings, it is a plain
        /// reactive property fed by MatchOption rather than an ObservableSettingsWrapper, so its
        /// stored pair is tracked separately in the constructor.
        /// </summary>
        public IReactiveProperty<SettingsWrapper<int>> ClosedCaptionMode { get; }
        /// <summary>
        /// Always starts with Off (0) and On (1). Some models add Basic only (2), and some also add
        /// Advanced only (3).
        /// </summary>
        public IReadOnlyReactiveProperty<ImmutableList<SettingsWrapper<int>>> ClosedCaptionModeOptions { get; }

        /// <summary>
        /// Each wrapper below joins a stored pair with its model-dependent option list. It exposes
        /// OriginalSetting and Setting, which the constructor combines to detect edits.
        /// </summary>
        public ObservableSettingsWrapper BasicCaptions { get; }
        public ObservableSettingsWrapper AdvancedCaptions { get; }

        /// <summary>
        /// Offered only when featureValidator accepts the selected box and its model is in the
        /// supported list; otherwise its option list is empty.
        /// </summary>
        public ObservableSettingsWrapper ClosedCaptionOnSkip { get; }

        public ObservableSettingsWrapper Font { get; }
        public ObservableSettingsWrapper FontSize { get; }
        public ObservableSettingsWrapper FontStyle { get; }
        public ObservableSettingsWrapper TextColor { get; }
        public ObservableSettingsWrapper TextOpacity { get; }
        public ObservableSettingsWrapper TextEdge { get; }
        public ObservableSettingsWrapper TextEdgeColor { get; }
        public ObservableSettingsWrapper BackgroundColor { get; }
        public ObservableSettingsWrapper BackgroundOpacity { get; }

        /// <summary>
        /// A single Save action bound to SaveCommand, emitted once.
        /// </summary>
        public IReadOnlyReactiveProperty<IEnumerable<StateAction>> StateActions { get; }

        /// <summary>
        /// The order matters here: selectedSetTopBox and settingsSource must exist before any
        /// option or pair stream is built, and every change stream must exist before the final
        /// CombineLatest and SaveCommand are wired.
        /// </summary>
        public DisplaySettingsViewModel(IFeatureValidator featureValidator, IStore<AppState> store) : base(store)
        {
            // Replay(1).RefCount() lets the thirteen key lookups below share one subscription to
            // the projected list. A lookup that subscribes later still receives the most recent
            // list instead of waiting for the next store change.
            IObservable<ImmutableList<SetTopBoxSettingsPair>> settingsSource = Store.Project(i => i.SettingsState.SettingsPairs).Replay(1).RefCount();
            // Re-evaluates whenever either the box list or the selected id changes. FirstOrDefault
            // yields null when no box matches the id, for example before a selection exists. Every
            // option builder below therefore tolerates a null box, and SaveCommand reads this
            // property's Value at run time.
            ReadOnlyReactivePropertySlim<SetTopBox> selectedSetTopBox = Store.Project(i => i.SetTopBoxState.HomeSetTopBoxes).CombineLatest(Store.Project(i => i.SettingsState.SelectedSetTopBoxId), (setTopBoxes, setTopBoxId) => setTopBoxes.FirstOrDefault(i => i.Id == setTopBoxId)).ToReadOnlyReactivePropertySlim().AddTo(Disposables);

            // Unlike the other option streams, this one is materialised as a read-only property,
            // so it holds its latest list for both the public binding and MatchOption.
            ClosedCaptionModeOptions = selectedSetTopBox.Select(setTopBox => 
            {
                // Off/On are added first, so a null box or an unlisted model still offers these
                // two entries rather than an empty list.
                List<SettingsWrapper<int>> options = new List<SettingsWrapper<int>> {
                    new SettingsWrapper<int>(0, AppResources.Off), new SettingsWrapper<int>(1, AppResources.On),
                };

                // A null box makes setTopBox?.Model null, which matches no case label and falls
                // through to default.
                switch (setTopBox?.Model)
                {
                    // These seventeen models get both extra modes; for instance, for "ADB1761W"
                    // the result is Off, On, Basic only, Advanced only, with values 0 to 3.
                    case "EntoneMagi":
                    case "EntoneKamai5":
                    case "EntoneAgora5":
                    case "AminoAmulet6":
                    case "EntoneKamai4":
                    case "AminoAmulet7":
                    case "AminoKamai7X":
                    case "EntoneAmulet5":
                    case "AminoAmulet7X":
                    case "AminoKamai6":
                    case "AminoKamai7":
                    case "EntoneAmulet45X":
                    case "ADB1720W":
                    case "ADB1761W":
                    case "IS-5112W":
                    case "IS-5041W":
                    case "ADB1761WF":
                        options.Add(new SettingsWrapper<int>(2, AppResources.BasicOnly));
                        options.Add(new SettingsWrapper<int>(3, AppResources.AdvancedOnly));
                        break;
                    // These eight models get only the Basic-only mode, so their list ends at value
                    // 2.
                    case "A140":
                    case "A150":
                    case "A540":
                    case "A550":
                    case "L1040":
                    case "L1050":
                    case "L5050":
                    case "L5055":
                        options.Add(new SettingsWrapper<int>(2, AppResources.BasicOnly));
                        break;
                    // Any other model keeps just Off and On.
                    default:
                        break;
                }

                // Converted to an immutable list so that subscribers share a snapshot that cannot
                // be changed afterwards.
                return options.ToImmutableList();
            }).ToReadOnlyReactiveProperty().AddTo(Disposables);

            // The stored closed-caption pair is kept as a read-only property. It is combined later
            // as the "original" side of the mode comparison, next to the editable
            // ClosedCaptionMode.
            IReadOnlyReactiveProperty<SetTopBoxSettingsPair> closedCaptionMode = settingsSource.FindPair("ALREVEX_CLOSED_CAPTION").ToReadOnlyReactiveProperty().AddTo(Disposables);

            // MatchOption is given both the options list and the stored pair. ToReactiveProperty
            // makes the result writable, so a user choice replaces its value and then flows into
            // the change list.
            ClosedCaptionMode = ClosedCaptionModeOptions.MatchOption(closedCaptionMode).ToReactiveProperty().AddTo(Disposables);
            
            // Basic caption channel options: four entries, with values 0 to 3, for the seventeen
            // listed models. Every other model, or no box, gets an empty list.
            IObservable<ImmutableList<SettingsWrapper<int>>> basicCaptionsOptions = selectedSetTopBox.Select(setTopBox => {
                // Same null handling as the mode switch: a missing box falls to default and yields
                // an empty list.
                switch (setTopBox?.Model)
                {
                    case "EntoneMagi":
                    case "EntoneKamai5":
                    case "EntoneAgora5":
                    case "AminoAmulet6":
                    case "EntoneKamai4":
                    case "AminoAmulet7":
                    case "AminoKamai7X":
                    case "EntoneAmulet5":
                    case "AminoAmulet7X":
                    case "AminoKamai6":
                    case "AminoKamai7":
                    case "EntoneAmulet45X":
                    case "IS-5112W":
                    case "IS-5041W":
                    case "ADB1720W":
                    case "ADB1761W":
                    case "ADB1761WF":
                        // The integer values are the ones that CheckChanges later writes back as
                        // strings, so each value must match what the stored setting uses.
                        return ImmutableList<SettingsWrapper<int>>.Empty.AddRange(new[]
                        {
                            new SettingsWrapper<int>(0, AppResources.BasicCC1),
                            new SettingsWrapper<int>(1, AppResources.BasicCC2),
                            new SettingsWrapper<int>(2, AppResources.BasicCC3),
                            new SettingsWrapper<int>(3, AppResources.BasicCC4)
                        });
                    default:
                        return ImmutableList<SettingsWrapper<int>>.Empty;
                } 
            }).Replay(1).RefCount();

            // Each FindPair call is given its setting key and the shared settings stream. The
            // replay lets the wrapper and any later subscriber see the latest pair.
            IObservable<SetTopBoxSettingsPair> basicCaption = settingsSource.FindPair("ALREVEX_CC_BASIC_CAPTION_TEXT").Replay(1).RefCount();
            // The wrapper is added to Disposables because it owns subscriptions to both of the
            // streams passed in.
            BasicCaptions = new ObservableSettingsWrapper(basicCaption, basicCaptionsOptions).AddTo(Disposables);
            // CombineLatest emits only after both OriginalSetting and Setting have produced a
            // value. After that it emits on every change of either one. Item1 is the stored pair
            // and Item2 is the chosen option.
            IObservable<(SetTopBoxSettingsPair, SettingsWrapper<int>)> basicCaptionsChange = BasicCaptions.OriginalSetting.CombineLatest(BasicCaptions.Setting, (original, current) => (original, current)).Replay(1).RefCount();

            // Advanced caption options differ by model family: six entries for the first group,
            // four for the second, and none otherwise.
            IObservable<ImmutableList<SettingsWrapper<int>>> advancedCaptionsOptions = selectedSetTopBox.Select(setTopBox => { 
                switch (setTopBox?.Model)
                {
                    case "EntoneMagi":
                    case "EntoneKamai5":
                    case "EntoneAgora5":
                    case "AminoAmulet6":
                    case "EntoneKamai4":
                    case "AminoAmulet7":
                    case "AminoKamai7X":
                    case "EntoneAmulet5":
                    case "AminoAmulet7X":
                    case "AminoKamai6":
                    case "AminoKamai7":
                    case "EntoneAmulet45X":
                    case "IS-5112W":
                    case "IS-5041W":
                    case "ADB1720W":
                    case "ADB1761W":
                    case "ADB1761WF":
                        // The first seventeen models offer values 0 to 5.
                        return ImmutableList<SettingsWrapper<int>>.Empty.AddRange(new[]
                        {
                            new SettingsWrapper<int>(0, AppResources.AdvancedCC1),
                            new SettingsWrapper<int>(1, AppResources.AdvancedCC2),
                            new SettingsWrapper<int>(2, AppResources.AdvancedCC3),
                            new SettingsWrapper<int>(3, AppResources.AdvancedCC4),
                            new SettingsWrapper<int>(4, AppResources.AdvancedCC5),
                            new SettingsWrapper<int>(5, AppResources.AdvancedCC6)
                        });
                    // These eight models offer only values 0 to 3. A stored value of 4 or 5
                    // therefore has no matching entry for them.
                    case "A140":
                    case "A150":
                    case "A540":
                    case "A550":
                    case "L1040":
                    case "L1050":
                    case "L5050":
                    case "L5055":
                        return ImmutableList<SettingsWrapper<int>>.Empty.AddRange(new[]
                        {
                            new SettingsWrapper<int>(0, AppResources.AdvancedCC1),
                            new SettingsWrapper<int>(1, AppResources.AdvancedCC2),
                            new SettingsWrapper<int>(2, AppResources.AdvancedCC3),
                            new SettingsWrapper<int>(3, AppResources.AdvancedCC4)
                        });
                    // Unlisted models and a null box get an empty list.
                    default:
                        return ImmutableList<SettingsWrapper<int>>.Empty;
                }
            }).Replay(1).RefCount();

            // Shares the settings stream with the other lookups; only the key differs.
            IObservable<SetTopBoxSettingsPair> advancedCaption = settingsSource.FindPair("ALREVEX_CC_ADVANCED_CAPTION_TEXT").Replay(1).RefCount();
            AdvancedCaptions = new ObservableSettingsWrapper(advancedCaption, advancedCaptionsOptions).AddTo(Disposables);
            // The same (original, current) pairing as for basic captions. It feeds the final
            // change list.
            IObservable<(SetTopBoxSettingsPair, SettingsWrapper<int>)> advancedCaptionsChange = AdvancedCaptions.OriginalSetting.CombineLatest(AdvancedCaptions.Setting, (original, current) => (original, current)).Replay(1).RefCount();

            // This option builder is the only one that consults featureValidator, and that check
            // runs before the model switch.
            IObservable<ImmutableList<SettingsWrapper<int>>> closedCaptionOnSkipCaptionsOptions = selectedSetTopBox.Select(setTopBox =>
            {
                // The null test comes first, so IsValidForClosedCaptionOnSkip is never called with
                // a null box. A box that fails validation gets an empty list even if its model is
                // listed below.
                if (setTopBox == null || !featureValidator.IsValidForClosedCaptionOnSkip(setTopBox))
                {
                    return ImmutableList<SettingsWrapper<int>>.Empty;
                }

                // A null-conditional is not needed here because the box is known to be non-null at
                // this point.
                switch (setTopBox.Model)
                {
                    case "EntoneMagi":
                    case "EntoneKamai5":
                    case "EntoneAgora5":
                    case "AminoAmulet6":
                    case "EntoneKamai4":
                    case "AminoAmulet7":
                    case "AminoKamai7X":
                    case "EntoneAmulet5":
                    case "AminoAmulet7X":
                    case "AminoKamai6":
                    case "AminoKamai7":
                    case "EntoneAmulet45X":
                    case "IS-5112W":
                    case "IS-5041W":
                    case "ADB1720W":
                    case "ADB1761W":
                    case "ADB1761WF":
                    case "A140":
                    case "A150":
                    case "A540":
                    case "A550":
                    case "L1040":
                    case "L1050":
                    case "L5050":
                    case "L5055":
                        // Two options only: off (0) and on skip back (1).
                        return ImmutableList<SettingsWrapper<int>>.Empty.AddRange(new[] { new SettingsWrapper<int>(0, AppResources.CCOff), new SettingsWrapper<int>(1, AppResources.OnSkipBack) });
                    default:
                        return ImmutableList<SettingsWrapper<int>>.Empty;
                }
            }).Replay(1).RefCount();

            IObservable<SetTopBoxSettingsPair> closedCaptionOnSkipCaption = settingsSource.FindPair("ALREVEX_CLOSED_CAPTION_ON_SKIP").Replay(1).RefCount();
            ClosedCaptionOnSkip = new ObservableSettingsWrapper(closedCaptionOnSkipCaption, closedCaptionOnSkipCaptionsOptions).AddTo(Disposables);
            IObservable<(SetTopBoxSettingsPair, SettingsWrapper<int>)> closedCaptionOnSkipChange = ClosedCaptionOnSkip.OriginalSetting.CombineLatest(ClosedCaptionOnSkip.Setting, (original, current) => (original, current)).Replay(1).RefCount();

            // Font options: all twenty-five listed models get the same eight faces, with values 0
            // to 7. Any other model gets none.
            IObservable<ImmutableList<SettingsWrapper<int>>> fontOptions = selectedSetTopBox.Select(setTopBox =>
            {
                switch (setTopBox?.Model)
                {
                    case "EntoneMagi":
                    case "EntoneKamai5":
                    case "EntoneAgora5":
                    case "AminoAmulet6":
                    case "EntoneKamai4":
                    case "AminoAmulet7":
                    case "AminoKamai7X":
                    case "EntoneAmulet5":
                    case "AminoAmulet7X":
                    case "AminoKamai6":
                    case "AminoKamai7":
                    case "EntoneAmulet45X":
                    case "IS-5112W":
                    case "IS-5041W":
                    case "ADB1720W":
                    case "ADB1761W":
                    case "A140":
                    case "A150":
                    case "A540":
                    case "A550":
                    case "L1040":
                    case "L1050":
                    case "L5050":
                    case "L5055":
                    case "ADB1761WF":
                        // Value 0 is the default face in this list and in every list below, so a
                        // stored "0" always has a matching entry when the list is non-empty.
                        return ImmutableList<SettingsWrapper<int>>.Empty.AddRange(new[]
                        {
                            new SettingsWrapper<int>(0, AppResources.Default),
                            new SettingsWrapper<int>(1, AppResources.MonospaceSerif),
                            new SettingsWrapper<int>(2, AppResources.ProportionalSerif),
                            new SettingsWrapper<int>(3, AppResources.MonospaceSans),
                            new SettingsWrapper<int>(4, AppResources.ProportionalSans),
                            new SettingsWrapper<int>(5, AppResources.Casual),
                            new SettingsWrapper<int>(6, AppResources.Cursive),
                            new SettingsWrapper<int>(7, AppResources.SmallCaps)
                        });
                    default:
                        return ImmutableList<SettingsWrapper<int>>.Empty;
                }
            }).Replay(1).RefCount();

            // The pair, wrapper and change stream follow the same pattern as the caption settings.
            IObservable<SetTopBoxSettingsPair> font = settingsSource.FindPair("ALREVEX_CC_FONT").Replay(1).RefCount();
            Font = new ObservableSettingsWrapper(font, fontOptions).AddTo(Disposables);
            IObservable<(SetTopBoxSettingsPair, SettingsWrapper<int>)> fontChange = Font.OriginalSetting.CombineLatest(Font.Setting, (original, current) => (original, current)).Replay(1).RefCount();

            // Font size options: four entries, with values 0 to 3, for all twenty-five listed
            // models.
            IObservable<ImmutableList<SettingsWrapper<int>>> fontSizeOptions = selectedSetTopBox.Select(setTopBox =>
            {
                switch (setTopBox?.Model)
                {
                    case "EntoneMagi":
                    case "EntoneKamai5":
                    case "EntoneAgora5":
                    case "AminoAmulet6":
                    case "EntoneKamai4":
                    case "AminoAmulet7":
                    case "AminoKamai7X":
                    case "EntoneAmulet5":
                    case "AminoAmulet7X":
                    case "AminoKamai6":
                    case "AminoKamai7":
                    case "EntoneAmulet45X":
                    case "IS-5112W":
                    case "IS-5041W":
                    case "ADB1720W":
                    case "ADB1761W":
                    case "A140":
                    case "A150":
                    case "A540":
                    case "A550":
                    case "L1040":
                    case "L1050":
                    case "L5050":
                    case "L5055":
                    case "ADB1761WF":
                        // The same list is returned for every listed model.
                        return ImmutableList<SettingsWrapper<int>>.Empty.AddRange(new[]
                        {
                            new SettingsWrapper<int>(0, AppResources.Default),
                            new SettingsWrapper<int>(1, AppResources.Small),
                            new SettingsWrapper<int>(2, AppResources.Standard),
                            new SettingsWrapper<int>(3, AppResources.Large)
                        });
                    default:
                        return ImmutableList<SettingsWrapper<int>>.Empty;
                }
            }).Replay(1).RefCount();

            IObservable<SetTopBoxSettingsPair> fontSize = settingsSource.FindPair("ALREVEX_CC_FONT_SIZE").Replay(1).RefCount();
            FontSize = new ObservableSettingsWrapper(fontSize, fontSizeOptions).AddTo(Disposables);
            IObservable<(SetTopBoxSettingsPair, SettingsWrapper<int>)> fontSizeChange = FontSize.OriginalSetting.CombineLatest(FontSize.Setting, (original, current) => (original, current)).Replay(1).RefCount();

            // Font style depends on the model: fourteen models get five styles, the three ADB
            // models get a reduced set, and the rest get none.
            IObservable<ImmutableList<SettingsWrapper<int>>> fontStyleOptions = selectedSetTopBox.Select(setTopBox =>
            {
                switch (setTopBox?.Model)
                {
                    case "EntoneMagi":
                    case "EntoneKamai5":
                    case "EntoneAgora5":
                    case "AminoAmulet6":
                    case "EntoneKamai4":
                    case "AminoAmulet7":
                    case "AminoKamai7X":
                    case "EntoneAmulet5":
                    case "AminoAmulet7X":
                    case "AminoKamai6":
                    case "AminoKamai7":
                    case "EntoneAmulet45X":
                    case "IS-5112W":
                    case "IS-5041W":
                        // Values 0 to 4, including the combined italic-underline option.
                        return ImmutableList<SettingsWrapper<int>>.Empty.AddRange(new[]
                        {
                            new SettingsWrapper<int>(0, AppResources.Default),
                            new SettingsWrapper<int>(1, AppResources.Normal),
                            new SettingsWrapper<int>(2, AppResources.Italic),
                            new SettingsWrapper<int>(3, AppResources.Underline),
                            new SettingsWrapper<int>(4, AppResources.ItalicUnderline)
                        });
                    // The ADB models skip value 1 and value 4. The remaining entries keep their
                    // numbers (0, 2, 3), so a given value means the same style on every model.
                    case "ADB1720W":
                    case "ADB1761W":
                    case "ADB1761WF":
                        // A stored value of 1 or 4 on these models has no entry in this three-item
                        // list.
                        return ImmutableList<SettingsWrapper<int>>.Empty.AddRange(new[]
                        {
                            new SettingsWrapper<int>(0, AppResources.Default),
                            new SettingsWrapper<int>(2, AppResources.Italic),
                            new SettingsWrapper<int>(3, AppResources.Underline),
                        });
                    default:
                        return ImmutableList<SettingsWrapper<int>>.Empty;
                }
            }).Replay(1).RefCount();

            IObservable<SetTopBoxSettingsPair> fontStyle = settingsSource.FindPair("ALREVEX_CC_FONT_STYLE").Replay(1).RefCount();
            FontStyle = new ObservableSettingsWrapper(fontStyle, fontStyleOptions).AddTo(Disposables);
            IObservable<(SetTopBoxSettingsPair, SettingsWrapper<int>)> fontStyleChange = FontStyle.OriginalSetting.CombineLatest(FontStyle.Setting, (original, current) => (original, current)).Replay(1).RefCount();

            // Text colour options: nine entries, with values 0 to 8, for all twenty-five listed
            // models.
            IObservable<ImmutableList<SettingsWrapper<int>>> textColorOptions = selectedSetTopBox.Select(setTopBox =>
            {
                switch (setTopBox?.Model)
                {
                    case "EntoneMagi":
                    case "EntoneKamai5":
                    case "EntoneAgora5":
                    case "AminoAmulet6":
                    case "EntoneKamai4":
                    case "AminoAmulet7":
                    case "AminoKamai7X":
                    case "EntoneAmulet5":
                    case "AminoAmulet7X":
                    case "AminoKamai6":
                    case "AminoKamai7":
                    case "EntoneAmulet45X":
                    case "IS-5112W":
                    case "IS-5041W":
                    case "ADB1720W":
                    case "ADB1761W":
                    case "A140":
                    case "A150":
                    case "A540":
                    case "A550":
                    case "L1040":
                    case "L1050":
                    case "L5050":
                    case "L5055":
                    case "ADB1761WF":
                        // Value 0 is Default, and values 1 to 8 are the named colours. The same
                        // colour numbering is reused for edge colour and background colour.
                        return ImmutableList<SettingsWrapper<int>>.Empty.AddRange(new[]
                        {
                            new SettingsWrapper<int>(0, AppResources.Default),
                            new SettingsWrapper<int>(1, AppResources.White),
                            new SettingsWrapper<int>(2, AppResources.Black),
                            new SettingsWrapper<int>(3, AppResources.Red),
                            new SettingsWrapper<int>(4, AppResources.Green),
                            new SettingsWrapper<int>(5, AppResources.Blue),
                            new SettingsWrapper<int>(6, AppResources.Yellow),
                            new SettingsWrapper<int>(7, AppResources.Magenta),
                            new SettingsWrapper<int>(8, AppResources.Cyan)
                        });
                    default:
                        return ImmutableList<SettingsWrapper<int>>.Empty;
                }
            }).Replay(1).RefCount();

            // Pair, wrapper and change stream for text colour.
            IObservable<SetTopBoxSettingsPair> textColor = settingsSource.FindPair("ALREVEX_CC_TEXT_COLOR").Replay(1).RefCount();
            TextColor = new ObservableSettingsWrapper(textColor, textColorOptions).AddTo(Disposables);
            IObservable<(SetTopBoxSettingsPair, SettingsWrapper<int>)> textColorChange = TextColor.OriginalSetting.CombineLatest(TextColor.Setting, (original, current) => (original, current)).Replay(1).RefCount();

            // Text opacity is offered for twenty-two models. The three ADB models are not listed,
            // so they fall to the empty default.
            IObservable<ImmutableList<SettingsWrapper<int>>> textOpacityOptions = selectedSetTopBox.Select(setTopBox =>
            {
                switch (setTopBox?.Model)
                {
                    case "EntoneMagi":
                    case "EntoneKamai5":
                    case "EntoneAgora5":
                    case "AminoAmulet6":
                    case "EntoneKamai4":
                    case "AminoAmulet7":
                    case "AminoKamai7X":
                    case "EntoneAmulet5":
                    case "AminoAmulet7X":
                    case "AminoKamai6":
                    case "AminoKamai7":
                    case "EntoneAmulet45X":
                    case "IS-5112W":
                    case "IS-5041W":
                    case "A140":
                    case "A150":
                    case "A540":
                    case "A550":
                    case "L1040":
                    case "L1050":
                    case "L5050":
                    case "L5055":
                        // Values 0 to 4. The background opacity list reuses the same numbering.
                        return ImmutableList<SettingsWrapper<int>>.Empty.AddRange(new[]
                        {
                            new SettingsWrapper<int>(0, AppResources.Default),
                            new SettingsWrapper<int>(1, AppResources.Solid),
                            new SettingsWrapper<int>(2, AppResources.Flashing),
                            new SettingsWrapper<int>(3, AppResources.Translucent),
                            new SettingsWrapper<int>(4, AppResources.Transparent)
                        });
                    // This branch includes the ADB models and any null or unlisted box.
                    default:
                        return ImmutableList<SettingsWrapper<int>>.Empty;
                }
            }).Replay(1).RefCount();

            IObservable<SetTopBoxSettingsPair> textOpacity = settingsSource.FindPair("ALREVEX_CC_TEXT_OPACITY").Replay(1).RefCount();
            TextOpacity = new ObservableSettingsWrapper(textOpacity, textOpacityOptions).AddTo(Disposables);
            IObservable<(SetTopBoxSettingsPair, SettingsWrapper<int>)> textOpacityChange = TextOpacity.OriginalSetting.CombineLatest(TextOpacity.Setting, (original, current) => (original, current)).Replay(1).RefCount();

            // Text edge options: six entries for the same twenty-two models as text opacity. The
            // ADB models get none.
            IObservable<ImmutableList<SettingsWrapper<int>>> textEdgeOptions = selectedSetTopBox.Select(setTopBox =>
            {
                switch (setTopBox?.Model)
                {
                    case "EntoneMagi":
                    case "EntoneKamai5":
                    case "EntoneAgora5":
                    case "AminoAmulet6":
                    case "EntoneKamai4":
                    case "AminoAmulet7":
                    case "AminoKamai7X":
                    case "EntoneAmulet5":
                    case "AminoAmulet7X":
                    case "AminoKamai6":
                    case "AminoKamai7":
                    case "EntoneAmulet45X":
                    case "IS-5112W":
                    case "IS-5041W":
                    case "A140":
                    case "A150":
                    case "A540":
                    case "A550":
                    case "L1040":
                    case "L1050":
                    case "L5050":
                    case "L5055":
                        // Values 0 to 5, with 0 as Default.
                        return ImmutableList<SettingsWrapper<int>>.Empty.AddRange(new[]
                        {
                            new SettingsWrapper<int>(0, AppResources.Default),
                            new SettingsWrapper<int>(1, AppResources.None),
                            new SettingsWrapper<int>(2, AppResources.Raised),
                            new SettingsWrapper<int>(3, AppResources.Depressed),
                            new SettingsWrapper<int>(4, AppResources.LeftDropShadow),
                            new SettingsWrapper<int>(5, AppResources.RightDropShadow)
                        });
                    default:
                        return ImmutableList<SettingsWrapper<int>>.Empty;
                }
            }).Replay(1).RefCount();

            IObservable<SetTopBoxSettingsPair> textEdge = settingsSource.FindPair("ALREVEX_CC_TEXT_EDGE").Replay(1).RefCount();
            TextEdge = new ObservableSettingsWrapper(textEdge, textEdgeOptions).AddTo(Disposables);
            IObservable<(SetTopBoxSettingsPair, SettingsWrapper<int>)> textEdgeChange = TextEdge.OriginalSetting.CombineLatest(TextEdge.Setting, (original, current) => (original, current)).Replay(1).RefCount();

            // Text edge colour uses the same nine-colour list as text colour, but the ADB models
            // are excluded here.
            IObservable<ImmutableList<SettingsWrapper<int>>> textEdgeColorOptions = selectedSetTopBox.Select(setTopBox =>
            {
                switch (setTopBox?.Model)
                {
                    case "EntoneMagi":
                    case "EntoneKamai5":
                    case "EntoneAgora5":
                    case "AminoAmulet6":
                    case "EntoneKamai4":
                    case "AminoAmulet7":
                    case "AminoKamai7X":
                    case "EntoneAmulet5":
                    case "AminoAmulet7X":
                    case "AminoKamai6":
                    case "AminoKamai7":
                    case "EntoneAmulet45X":
                    case "IS-5112W":
                    case "IS-5041W":
                    case "A140":
                    case "A150":
                    case "A540":
                    case "A550":
                    case "L1040":
                    case "L1050":
                    case "L5050":
                    case "L5055":
                        // These are identical to the text colour entries, so a stored value means
                        // the same colour in both settings.
                        return ImmutableList<SettingsWrapper<int>>.Empty.AddRange(new[]
                        {
                            new SettingsWrapper<int>(0, AppResources.Default),
                            new SettingsWrapper<int>(1, AppResources.White),
                            new SettingsWrapper<int>(2, AppResources.Black),
                            new SettingsWrapper<int>(3, AppResources.Red),
                            new SettingsWrapper<int>(4, AppResources.Green),
                            new SettingsWrapper<int>(5, AppResources.Blue),
                            new SettingsWrapper<int>(6, AppResources.Yellow),
                            new SettingsWrapper<int>(7, AppResources.Magenta),
                            new SettingsWrapper<int>(8, AppResources.Cyan)
                        });
                    default:
                        return ImmutableList<SettingsWrapper<int>>.Empty;
                }
            }).Replay(1).RefCount();

            // Pair, wrapper and change stream for text edge colour.
            IObservable<SetTopBoxSettingsPair> textEdgeColor = settingsSource.FindPair("ALREVEX_CC_TEXT_EDGE_COLOR").Replay(1).RefCount();
            TextEdgeColor = new ObservableSettingsWrapper(textEdgeColor, textEdgeColorOptions).AddTo(Disposables);
            IObservable<(SetTopBoxSettingsPair, SettingsWrapper<int>)> textEdgeColorChange = TextEdgeColor.OriginalSetting.CombineLatest(TextEdgeColor.Setting, (original, current) => (original, current)).Replay(1).RefCount();

            // Background colour has two branches. Both return the same nine entries, with values 0
            // to 8, so all twenty-five listed models see the same list.
            IObservable<ImmutableList<SettingsWrapper<int>>> backgroundColorOptions = selectedSetTopBox.Select(setTopBox =>
            {
                switch (setTopBox?.Model)
                {
                    case "EntoneMagi":
                    case "EntoneKamai5":
                    case "EntoneAgora5":
                    case "AminoAmulet6":
                    case "EntoneKamai4":
                    case "AminoAmulet7":
                    case "AminoKamai7X":
                    case "EntoneAmulet5":
                    case "AminoAmulet7X":
                    case "AminoKamai6":
                    case "AminoKamai7":
                    case "EntoneAmulet45X":
                    case "IS-5112W":
                    case "IS-5041W":
                    case "A140":
                    case "A150":
                    case "A540":
                    case "A550":
                    case "L1040":
                    case "L1050":
                    case "L5050":
                    case "L5055":
                        return ImmutableList<SettingsWrapper<int>>.Empty.AddRange(new[]
                        {
                            new SettingsWrapper<int>(0, AppResources.Default),
                            new SettingsWrapper<int>(1, AppResources.White),
                            new SettingsWrapper<int>(2, AppResources.Black),
                            new SettingsWrapper<int>(3, AppResources.Red),
                            new SettingsWrapper<int>(4, AppResources.Green),
                            new SettingsWrapper<int>(5, AppResources.Blue),
                            new SettingsWrapper<int>(6, AppResources.Yellow),
                            new SettingsWrapper<int>(7, AppResources.Magenta),
                            new SettingsWrapper<int>(8, AppResources.Cyan)
                        });
                    // The ADB branch gives the same result as the branch above.
                    case "ADB1720W":
                    case "ADB1761W":
                    case "ADB1761WF":
                        return ImmutableList<SettingsWrapper<int>>.Empty.AddRange(new[]
                        {
                            new SettingsWrapper<int>(0, AppResources.Default),
                            new SettingsWrapper<int>(1, AppResources.White),
                            new SettingsWrapper<int>(2, AppResources.Black),
                            new SettingsWrapper<int>(3, AppResources.Red),
                            new SettingsWrapper<int>(4, AppResources.Green),
                            new SettingsWrapper<int>(5, AppResources.Blue),
                            new SettingsWrapper<int>(6, AppResources.Yellow),
                            new SettingsWrapper<int>(7, AppResources.Magenta),
                            new SettingsWrapper<int>(8, AppResources.Cyan)
                        });
                    default:
                        return ImmutableList<SettingsWrapper<int>>.Empty;
                }
            }).Replay(1).RefCount();

            IObservable<SetTopBoxSettingsPair> backgroundColor = settingsSource.FindPair("ALREVEX_CC_BACKGROUND_COLOR").Replay(1).RefCount();
            BackgroundColor = new ObservableSettingsWrapper(backgroundColor, backgroundColorOptions).AddTo(Disposables);
            IObservable<(SetTopBoxSettingsPair, SettingsWrapper<int>)> backgroundColorChange = BackgroundColor.OriginalSetting.CombineLatest(BackgroundColor.Setting, (original, current) => (original, current)).Replay(1).RefCount();

            // Background opacity: the twenty-two non-ADB models get all five values, and the ADB
            // models get four.
            IObservable<ImmutableList<SettingsWrapper<int>>> backgroundOpacityOptions = selectedSetTopBox.Select(setTopBox =>
            {
                switch (setTopBox?.Model)
                {
                    case "EntoneMagi":
                    case "EntoneKamai5":
                    case "EntoneAgora5":
                    case "AminoAmulet6":
                    case "EntoneKamai4":
                    case "AminoAmulet7":
                    case "AminoKamai7X":
                    case "EntoneAmulet5":
                    case "AminoAmulet7X":
                    case "AminoKamai6":
                    case "AminoKamai7":
                    case "EntoneAmulet45X":
                    case "IS-5112W":
                    case "IS-5041W":
                    case "A140":
                    case "A150":
                    case "A540":
                    case "A550":
                    case "L1040":
                    case "L1050":
                    case "L5050":
                    case "L5055":
                        return ImmutableList<SettingsWrapper<int>>.Empty.AddRange(new[]
                        {
                            new SettingsWrapper<int>(0, AppResources.Default),
                            new SettingsWrapper<int>(1, AppResources.Solid),
                            new SettingsWrapper<int>(2, AppResources.Flashing),
                            new SettingsWrapper<int>(3, AppResources.Translucent),
                            new SettingsWrapper<int>(4, AppResources.Transparent)
                        });
                    // For the ADB models, value 2 is left out and 3 and 4 keep their numbers. A
                    // stored "2" therefore has no entry on these boxes.
                    case "ADB1720W":
                    case "ADB1761W":
                    case "ADB1761WF":
                        // Four entries with values 0, 1, 3 and 4.
                        return ImmutableList<SettingsWrapper<int>>.Empty.AddRange(new[]
                        {
                            new SettingsWrapper<int>(0, AppResources.Default),
                            new SettingsWrapper<int>(1, AppResources.Solid),
                            new SettingsWrapper<int>(3, AppResources.Translucent),
                            new SettingsWrapper<int>(4, AppResources.Transparent)
                        });
                    // Unlisted models and a null box get an empty list.
                    default:
                        return ImmutableList<SettingsWrapper<int>>.Empty;
                }
            }).Replay(1).RefCount();

            IObservable<SetTopBoxSettingsPair> backgroundOpacity = settingsSource.FindPair("ALREVEX_CC_BACKGROUND_OPACITY").Replay(1).RefCount();
            BackgroundOpacity = new ObservableSettingsWrapper(backgroundOpacity, backgroundOpacityOptions).AddTo(Disposables);
            IObservable<(SetTopBoxSettingsPair, SettingsWrapper<int>)> backgroundOpacityChange = BackgroundOpacity.OriginalSetting.CombineLatest(BackgroundOpacity.Setting, (original, current) => (original, current)).Replay(1).RefCount();

            // CombineLatest waits until all fourteen sources have emitted once. Until then the
            // property keeps its initial empty list, and SaveCommand stays disabled. After that,
            // any single change re-runs the whole comparison.
            ReadOnlyReactivePropertySlim<ImmutableList<SetTopBoxSettingsPair>> changedSettingsList = closedCaptionMode.CombineLatest(ClosedCaptionMode, basicCaptionsChange, 
                advancedCaptionsChange, closedCaptionOnSkipChange, fontChange, fontSizeChange, 
                fontStyleChange, textColorChange, textOpacityChange, textEdgeChange,
                textEdgeColorChange, backgroundColorChange, backgroundOpacityChange,
                (originalClosedCaptionMode, currentClosedCaptionMode, basicCaptions, advancedCaptions, closedCaptionOnSkipCaptions, font, fontSize, fontStyle, textColor, textOpacity, textEdge, textEdgeColor, backgroundColor, backgroundOpacity) =>
                {
                    // A new list is built on every emission, so the result reflects only the
                    // current differences and never accumulates old edits.
                    List<SetTopBoxSettingsPair> updatedSettingsPairs = new List<SetTopBoxSettingsPair>();
                    // Reused as the out target of every CheckChanges call. It is read only when
                    // that call returns true.
                    SetTopBoxSettingsPair updatedSettingsPair;

                    // The closed-caption mode compares the separately tracked stored pair with the
                    // editable property directly, not through a tuple.
                    if (CheckChanges(originalClosedCaptionMode, currentClosedCaptionMode, out updatedSettingsPair))
                    {
                        updatedSettingsPairs.Add(updatedSettingsPair);
                    }
                    // For each tuple, Item1 is the stored pair and Item2 is the current option.
                    // The order of the checks sets the order of the result, and closed caption on
                    // skip comes last.
                    if (CheckChanges(basicCaptions.Item1, basicCaptions.Item2, out updatedSettingsPair))
                    {
                        updatedSettingsPairs.Add(updatedSettingsPair);
                    }
                    if (CheckChanges(advancedCaptions.Item1, advancedCaptions.Item2, out updatedSettingsPair))
                    {
                        updatedSettingsPairs.Add(updatedSettingsPair);
                    }
                    if (CheckChanges(font.Item1, font.Item2, out updatedSettingsPair))
                    {
                        updatedSettingsPairs.Add(updatedSettingsPair);
                    }
                    if (CheckChanges(fontSize.Item1, fontSize.Item2, out updatedSettingsPair))
                    {
                        updatedSettingsPairs.Add(updatedSettingsPair);
                    }
                    if (CheckChanges(fontStyle.Item1, fontStyle.Item2, out updatedSettingsPair))
                    {
                        updatedSettingsPairs.Add(updatedSettingsPair);
                    }
                    if (CheckChanges(textColor.Item1, textColor.Item2, out updatedSettingsPair))
                    {
                        updatedSettingsPairs.Add(updatedSettingsPair);
                    }
                    if (CheckChanges(textOpacity.Item1, textOpacity.Item2, out updatedSettingsPair))
                    {
                        updatedSettingsPairs.Add(updatedSettingsPair);
                    }
                    if (CheckChanges(textEdge.Item1, textEdge.Item2, out updatedSettingsPair))
                    {
                        updatedSettingsPairs.Add(updatedSettingsPair);
                    }
                    if (CheckChanges(textEdgeColor.Item1, textEdgeColor.Item2, out updatedSettingsPair))
                    {
                        updatedSettingsPairs.Add(updatedSettingsPair);
                    }
                    if (CheckChanges(backgroundColor.Item1, backgroundColor.Item2, out updatedSettingsPair))
                    {
                        updatedSettingsPairs.Add(updatedSettingsPair);
                    }
                    if (CheckChanges(backgroundOpacity.Item1, backgroundOpacity.Item2, out updatedSettingsPair))
                    {
                        updatedSettingsPairs.Add(updatedSettingsPair);
                    }
                    // This check runs last, although its stream is third in the CombineLatest
                    // argument list.
                    if (CheckChanges(closedCaptionOnSkipCaptions.Item1, closedCaptionOnSkipCaptions.Item2, out updatedSettingsPair))
                    {
                        updatedSettingsPairs.Add(updatedSettingsPair);
                    }

                    // For example, if only font size moved from "2" to 3, the result holds one
                    // pair whose Value is "3". If nothing differs, the list is empty.
                    return updatedSettingsPairs.ToImmutableList();
            }).ToReadOnlyReactivePropertySlim(ImmutableList<SetTopBoxSettingsPair>.Empty).AddTo(Disposables);

            // The lambda reads both Values when it is invoked, so the message carries the box and
            // the changes as they are at that moment. The second argument turns "any change
            // present" into the command's enabled state.
            SaveCommand = this.CreateCommand(() => new Redux.SaveSetTopBoxSettings.Msg(selectedSetTopBox.Value, changedSettingsList.Value), changedSettingsList.Select(i => i.Any()));

            // Observable.Return emits one array and completes. The property keeps that single Save
            // action, which has an empty string as its third argument.
            StateActions = Observable.Return(new[] { new StateAction(SaveCommand, StateActionType.Save, "") }).ToReactiveProperty().AddTo(Disposables);
        }

        /// <summary>
        /// Compares one stored pair with the current choice. It reports true and outputs a pair
        /// carrying the new value only when both are present and their values differ.
        /// </summary>
        private static bool CheckChanges(SetTopBoxSettingsPair originalSettingsPair, SettingsWrapper<int> currentSettingsPair, out SetTopBoxSettingsPair updatedSettingsPair)
        {
            // When either side is null, the result is treated as "no change". This covers a key
            // missing from the settings, or a wrapper that has no current option yet.
            if(originalSettingsPair != null && currentSettingsPair != null)
            {
                // The comparison is between strings: the stored Value is already a string, and the
                // option's int is converted with ToString. For example, stored "3" with option
                // value 3 means no change, while stored "03" with option value 3 counts as a
                // change.
                if (originalSettingsPair.Value != currentSettingsPair.Value.ToString())
                {
                    // The outgoing pair comes from the stored one through With, with only Value
                    // set to the new string.
                    updatedSettingsPair = originalSettingsPair.With(i => i.Value, currentSettingsPair.Value.ToString());

                    return true;
                }
            }
            // The out parameter must be assigned on every path. It is null whenever the method
            // returns false.
            updatedSettingsPair = null;
            return false;
        }
    }
}
