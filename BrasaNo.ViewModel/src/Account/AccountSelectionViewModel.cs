/*
 * Presents the account picker. It projects the app name, version, device name and stored accounts
 * from the Redux store into read-only reactive properties, and turns user actions into dispatched
 * messages. A selection arrives either through AccountSelectedCommand or by writing
 * NewSelectedAccount, and both dispatch UpdateSelectedAccount with the current DeviceName. Every
 * property and subscription is added to Disposables, so disposing this view model tears them all
 * down.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using RaltaTix.Redux;
using IS.Essentials;
using IS.Redux.Navigation;
using MediatR;
using BrasaNo.Common.Interfaces;
using BrasaNo.Common.Languages;
using BrasaNo.ViewModel.Account.Redux;
using BrasaNo.ViewModel.Account.Wrappers;
using BrasaNo.ViewModel.Application.Redux;
using BrasaNo.ViewModel.Base;
using BrasaNo.ViewModel.DeviceCodes;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Models;
using BrasaNo.ViewModel.Settings.Redux;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

namespace BrasaNo.ViewModel.Account
{
    public class AccountSelectionViewModel : ViewModelBase
    {
        public ReactiveCommand AddAccountCommand { get; }
        public ReactiveCommand<AccountViewCellWrapper> AccountSelectedCommand { get; }
        public ReactiveCommand<AccountViewCellWrapper> EditAccountCommand { get; }

        public IReadOnlyReactiveProperty<AddDeviceCodeViewModel> AddDeviceCodeViewModel { get; }
        public IReadOnlyReactiveProperty<string> DeviceName { get; }
        public IReactiveProperty<AccountViewCellWrapper> NewSelectedAccount { get; }
        public IReadOnlyReactiveProperty<List<AccountViewCellWrapper>> Accounts { get; }
        public IReadOnlyReactiveProperty<bool> IsTablet { get; }
        public IReadOnlyReactiveProperty<bool> ShowHelp { get; }
        public IReadOnlyReactiveProperty<string> AppName { get; }
        public IReadOnlyReactiveProperty<string> Version { get; }
        public IReadOnlyReactiveProperty<int> MaxNumberAccounts { get; }

        public AccountSelectionViewModel(
            DeviceCodes.AddDeviceCodeViewModel addDeviceCodeViewModel,
            IDevice device,
            RaltaTix.Redux.IStore<AppStates.AppState> store
        ) : base(store)
        {
            // This view model takes ownership of the injected add-device-code view model, which is
            // disposed along with it.
            Disposables.Add(addDeviceCodeViewModel);
            // This is the full, unfiltered account list. AddAccountCommand needs it because
            // Accounts leaves out the currently selected account.
            var allAccountsSlim = Store.Project(i => i.ApplicationState.Accounts).ToReadOnlyReactivePropertySlim().AddTo(Disposables);

            NewSelectedAccount = new ReactiveProperty<AccountViewCellWrapper>().AddTo(Disposables);
            // NewSelectedAccount works as a one-shot input. After dispatching, it resets itself to
            // null, so choosing the same account again still raises a change. The null filter
            // stops that reset, and the initial null, from dispatching.
            NewSelectedAccount
                .Where(i => i != null)
                .Subscribe(accountWrapper =>
                {
                    // DeviceName is assigned further down, but this only runs once a non-null
                    // value is written, which happens after construction.
                    Store.Dispatch(new UpdateSelectedAccount.Msg(accountWrapper.Account, DeviceName.Value));
                    NewSelectedAccount.Value = null;
                })
                .AddTo(Disposables);

            // These wrap fixed values in reactive properties so the view can bind to everything
            // the same way. The values never change after construction.
            AddDeviceCodeViewModel = Observable.Return(addDeviceCodeViewModel)
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

            MaxNumberAccounts = Observable.Return(5)
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

            IsTablet = Observable.Return(device.IsTablet)
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

            // Help is shown only when HelpUrl is non-empty and differs from the "HELPURLDISABLED"
            // marker. This is checked once, at construction.
            ShowHelp = Observable.Return(WhiteLabelResources.HelpUrl != "HELPURLDISABLED" && !string.IsNullOrEmpty(WhiteLabelResources.HelpUrl))
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

            AppName = Store
                .Project(i => i.ApplicationState.AppName)
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

            Version = Store
                .Project(i => i.ApplicationState.AppVersion)
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

            DeviceName = Store.Project(i => i.ApplicationState.DeviceName)
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

            // The list is rebuilt when the account list, the selected account Id or IptvVersion
            // changes. IptvVersion only triggers the rebuild and is not used in the result.
            // CombineLatest emits nothing until all three sources have produced a value. With no
            // selected Id, every account is shown sorted by Name. Otherwise accounts flagged
            // Selected are left out: for B (selected), C and A, the list is A, C.
            Accounts = Store
                .Project(i => i.ApplicationState.Accounts)
                .CombineLatest(
                    Store.Project(i => i.AccountState.Id),
                    Store.Project(i => i.AccountState.IptvVersion),
                    (accounts, selectedAccountId, iptvVersion) =>
                        string.IsNullOrEmpty(selectedAccountId)
                            ? accounts.OrderBy(acc => acc.Name)
                            : accounts.Where(acc => !acc.Selected).OrderBy(acc => acc.Name)
                )
                .Select(i =>
                    i.Select(a => new AccountViewCellWrapper(a, account =>
                    {
                        // Each cell's delete action dispatches RemoveAccount for that cell's
                        // account.
                        Store.Dispatch(new RemoveAccount.Msg(account, false));
                    })).ToList())
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

            AccountSelectedCommand = this.CreateCommand<AccountViewCellWrapper>(wrapper =>
                {
                    // This selects an account directly from a tapped cell; unlike
                    // NewSelectedAccount, there is nothing to reset.
                    Store.Dispatch(new UpdateSelectedAccount.Msg(wrapper.Account, DeviceName.Value));
                })
                .AddTo(Disposables);

            AddAccountCommand = this.CreateCommand(() =>
            {
                // Passes the complete account list, including the selected account, along with the
                // device name.
                Store.Dispatch(new ShowAddAccount.Msg(DeviceName.Value, allAccountsSlim.Value));
            }).AddTo(Disposables);

            EditAccountCommand = this.CreateCommand<AccountViewCellWrapper>(wrapper =>
            {
                // Editing dispatches UpdateAccountName for the account behind the tapped cell.
                Store.Dispatch(new UpdateAccountName.Msg(wrapper.Account));
            }).AddTo(Disposables);
        }
    }
}
