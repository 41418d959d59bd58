/*
 * Turns two streams, the current setting pair and the options available for it, into bindable
 * properties for one setting. MatchOption picks the selected option from the options using the
 * original pair. The options list passes through unchanged, and modifying is allowed only while
 * that list has entries. Every subscription is added to Disposables, so disposing the wrapper ends
 * them all.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using BrasaNo.ViewModel.Settings.Models;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

namespace BrasaNo.ViewModel.Settings.Wrappers
{
    public class ObservableSettingsWrapper: IDisposable
    {
        public IReadOnlyReactiveProperty<bool> CanModify { get; }
        public IReactiveProperty<SettingsWrapper<int>> Setting { get; }
        public IReadOnlyReactiveProperty<ImmutableList<SettingsWrapper<int>>> SettingOptions { get; }
        public IReadOnlyReactiveProperty<SetTopBoxSettingsPair> OriginalSetting { get; }

        public CompositeDisposable Disposables { get; } = new CompositeDisposable();
        
        public ObservableSettingsWrapper(
            IObservable<SetTopBoxSettingsPair> originalSetting,
            IObservable<ImmutableList<SettingsWrapper<int>>> settingOptions)
        {
            OriginalSetting = originalSetting
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            Setting = settingOptions
                .MatchOption(originalSetting)
                .ToReactiveProperty()
                .AddTo(Disposables);

            SettingOptions = settingOptions
                .ToReactiveProperty()
                .AddTo(Disposables);

            // An empty options list makes CanModify false.
            CanModify = settingOptions
                .Select(i => i.Any())
                .ToReactiveProperty()
                .AddTo(Disposables);
        }
        
        public void Dispose()
        {
            Disposables.Dispose();
        }
    }
}
