/*
 * Builds the device-management screen's state from store projections and exposes commands that
 * dispatch device-code, refresh and removal messages. When the current device's whole-home group
 * becomes known, a device code is requested at once. A generated code is cleared five minutes
 * after the last generation finishes. A finished removal triggers a list refresh. Disposing the
 * view model resets the whole manage-devices state in the store.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using IS.DeviceIdentifier;
using IS.Redux.Navigation;
using BrasaNo.Common.Extensions;
using BrasaNo.Common.Languages;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Base;
using BrasaNo.ViewModel.DeviceCodes.Wrappers;
using BrasaNo.ViewModel.Interfaces;
using RaltaTix.Redux;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

namespace BrasaNo.ViewModel.DeviceCodes;

public class ManageDevicesViewModel : ViewModelBase, IReduxItemsVM<AppState>
{
    public ReactiveCommand GenerateDeviceCodeCommand { get; }
    public ReactiveCommand RefreshExternalDevicesCommand { get; }
    public ReactiveCommand<ExternalDeviceWrapper> RemoveExternalDeviceCommand { get; }

    public ReadOnlyReactiveProperty<bool> IsLoading { get; }

    public ReadOnlyReactiveProperty<int> RemainingExternalDevices { get; }

    public ReadOnlyReactiveProperty<string> DeviceCode { get; }
    public ReadOnlyReactiveProperty<string> Passphrase { get; }

    public ReadOnlyReactiveProperty<System.Collections.Immutable.ImmutableList<ExternalDeviceWrapper>> ExternalDevices { get; }

    public IReadOnlyReactiveProperty<IEnumerable<StateAction>> StateActions { get; }

    public ManageDevicesViewModel(IDeviceIdentifier deviceIdentifier, IStore<AppState> store) : base(store)
    {
        {
            // These slim properties are never bound to the view; they only cache the latest
            // account and application values for building messages in the commands below.
            var subscriberId = Store.Project(i => i.AccountState.Id).ToReadOnlyReactivePropertySlim()!.AddTo(Disposables);
            var serviceReferenceNumber = Store.Project(i => i.AccountState.ServiceReference).ToReadOnlyReactivePropertySlim().AddTo(Disposables);
            var deviceName = Store.Project(i => i.ApplicationState.DeviceName).ToReadOnlyReactivePropertySlim().AddTo(Disposables);
            var userName = Store.Project(i => i.AccountState.UserName).ToReadOnlyReactivePropertySlim()!.AddTo(Disposables);
            var token = Store.Project(i => i.AccountState.LoginToken).ToReadOnlyReactivePropertySlim()!.AddTo(Disposables);
            var deviceId = Store.Project(i => i.AccountState.DeviceId).ToReadOnlyReactivePropertySlim()!.AddTo(Disposables);

            IsLoading = Store.Project(i => i.ManageDevicesState.IsLoading).ToReadOnlyReactiveProperty().AddTo(Disposables);
            DeviceCode = Store.Project(i => i.ManageDevicesState.DeviceCode).ToReadOnlyReactiveProperty().AddTo(Disposables);
            Passphrase = DeviceCode.Select(DeviceCodeLogic.GeneratePassphrase).ToReadOnlyReactiveProperty().AddTo(Disposables);
            // Newest access first, so the most recently used device is at the top; ThisDevice
            // compares against deviceId as it is when the list changes, not when deviceId later
            // changes.
            ExternalDevices = Store.Project(i => i.ManageDevicesState.ExternalDevices)
                .Select(i => i.OrderByDescending(d => d.LastAccessTime)
                    .Select(d => new ExternalDeviceWrapper(d, d.Id == deviceId.Value))
                    .ToImmutableList())
                .ToReadOnlyReactiveProperty().AddTo(Disposables);
            // Recomputed whenever either the limit or the list changes; for example, a limit of 5
            // with 3 listed devices gives 2.
            RemainingExternalDevices = Observable.CombineLatest(Store.Project(i => i.ManageDevicesState.MaxAllowedDevices),
                    ExternalDevices,
                    (maxAllowedExternalDevices, externalDevices) => (int)maxAllowedExternalDevices - externalDevices.Count)
                .ToReadOnlyReactiveProperty().AddTo(Disposables);

            // Null when the current device is not in the list or it has no whole-home group; the
            // command below uses this to choose between generating a code and showing an error.
            var wholeHomeGroupId = ExternalDevices.Select(i => i.FirstOrDefault(d => d.ExternalDevice.Id == deviceId.Value))
                .Select(i => i?.ExternalDevice?.WholeHomeGroup)
                .ToReadOnlyReactiveProperty().AddTo(Disposables);

            // Requests a fresh code automatically once the group id is known; the null-conditional
            // call skips this if it fires before the command is assigned further down.
            wholeHomeGroupId.Where(i => i.HasValue)
                .Subscribe(i =>
                    {
                        GenerateDeviceCodeCommand?.Execute();
                    }
                ).AddTo(Disposables);

            // Throttle restarts its five-minute wait on each new Finished message, so the code is
            // cleared only five minutes after the most recent generation.
            Store.Msgs.OfType<BrasaNo.ViewModel.DeviceCodes.Redux.GenerateDeviceCode.Finished.Msg>().Throttle(5.ToMinutes()).Subscribe((_) =>
            {
                Store.Dispatch(new BrasaNo.ViewModel.DeviceCodes.Redux.ClearDeviceCode.Msg());
            }).AddTo(Disposables);

            // Re-fetches the device list so ExternalDevices and RemainingExternalDevices reflect
            // the removal.
            Store.Msgs.OfType<BrasaNo.ViewModel.DeviceCodes.Redux.RemoveExternalDevice.Finished.Msg>().Subscribe((_) =>
            {
                RefreshExternalDevicesCommand?.Execute();
            }).AddTo(Disposables);

            GenerateDeviceCodeCommand = this.CreateCommand(() =>
            {
                if (wholeHomeGroupId.Value.HasValue)
                {
                    Store.Dispatch(new BrasaNo.ViewModel.DeviceCodes.Redux.GenerateDeviceCode.Msg(subscriberId.Value, serviceReferenceNumber.Value, wholeHomeGroupId.Value.Value));
                }
                else
                {
                    // Both resource strings are joined with a single space into one error message.
                    Store.Dispatch(new BrasaNo.ViewModel.Application.Redux.ShowError.Msg(MessageResources.UnableToFindWholeHomeGroup + " " + MessageResources.PleaseTryAgainLater));
                }
            });

            // The message is built from the cached account values at execution time, not at
            // construction.
            RefreshExternalDevicesCommand = this.CreateCommand(() => new BrasaNo.ViewModel.Account.Redux.RefreshExternalDevices.Msg(subscriberId.Value, deviceName.Value, userName.Value, token.Value));

            RemoveExternalDeviceCommand = this.CreateCommand((ExternalDeviceWrapper wrapper) => new BrasaNo.ViewModel.DeviceCodes.Redux.RemoveExternalDevice.Msg(subscriberId.Value, serviceReferenceNumber.Value, wrapper.ExternalDevice));
        }

        // Exposes code generation as the screen's refresh action.
        StateActions = Observable.Return(new[]
        {
            new StateAction(GenerateDeviceCodeCommand, StateActionType.Refresh),
        }).ToReactiveProperty().AddTo(Disposables);
    }

    public override void Dispose()
    {
        base.Dispose();

        // Runs after the base disposal so the next time the screen opens it starts from empty
        // manage-devices data, with no leftover code or device list.
        Store.Dispatch(new BrasaNo.ViewModel.DeviceCodes.Redux.ClearManageDevicesData.Msg());
    }
}
