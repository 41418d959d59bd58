/*
 * Builds the account-management screen state from a Redux store. It finds the current account by
 * matching AccountState.Id against the application's account list, and derives the id and name
 * from it. It also builds a name-sorted list of set-top box cells carrying status and selection
 * flags. Choosing a cell dispatches a selection message, and the commands dispatch dismiss, rename
 * and settings messages. Every subscription is added to Disposables.
 */
using RaltaTix.Redux;
using BrasaNo.Common;
using BrasaNo.Common.Interfaces;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.DeviceCodes;
using BrasaNo.ViewModel.Tuner.Wrappers;
using BrasaNo.ViewModel.Databases.BrasaNoContext.Models;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using IS.Redux.Navigation;
using BrasaNo.ViewModel.Base;
using static BrasaNo.ViewModel.Tuner.Redux.SelectSetTopBox;

namespace BrasaNo.ViewModel.Account
{
	public class AccountManagementViewModel : AccountSelectionViewModel, IReduxItemsVM<AppState>
	{
		#region properties

		public IReadOnlyReactiveProperty<bool> CanEditSetTopBoxSettings { get; }

		public ReactiveCommand DismissCommand { get; }

		public ReactiveCommand EditAccountNameCommand { get; }

		public ReactiveCommand EditSetTopBoxSettingsCommand { get; }

		public IReadOnlyReactiveProperty<string> AccountId { get; }

		public IReadOnlyReactiveProperty<string> AccountName { get; }

		public IReactiveProperty<SetTopBoxViewCellWrapper> SelectedSetTopBox { get; }

		public IReadOnlyReactiveProperty<List<SetTopBoxViewCellWrapper>> SetTopBoxes { get; }

		public IReadOnlyReactiveProperty<IEnumerable<StateAction>> StateActions { get; }

		#endregion

		#region constructor

		public AccountManagementViewModel(AddDeviceCodeViewModel addDeviceCodeViewModel
										, IFeatureValidator featureValidator
										, IDevice device
										, IStore<AppState> store)
			: base(addDeviceCodeViewModel
				, device
				, store)
		{
			// FirstOrDefault yields null when no account has the stored subscriber id, which is
			// why AccountId and AccountName use null-conditional access.
			var _selectedAccount = Store.Project(i => i.AccountState.Id)
									  .CombineLatest(Store.Project(i => i.ApplicationState.Accounts),
													 (subscriberId, accounts) => accounts.FirstOrDefault(i => i.SubscriberId == subscriberId))
									  .ToReadOnlyReactivePropertySlim()
									  .AddTo(Disposables);
			AccountId = _selectedAccount.Select(i => i?.SubscriberId)
									    .ToReadOnlyReactivePropertySlim()
									    .AddTo(Disposables);
			AccountName = _selectedAccount.Select(i => i?.Name)
									      .ToReadOnlyReactivePropertySlim()
									      .AddTo(Disposables);
			var _selectedSetTopBox = new ReactiveProperty<SetTopBoxViewCellWrapper>().AddTo(Disposables);
			SelectedSetTopBox = _selectedSetTopBox;
			// The null filter means resetting the value after dispatch does not dispatch again.
			// Clearing it also lets the same cell be chosen a second time, because the property
			// notifies only on changes.
			SelectedSetTopBox.Where(i => i?.SetTopBox != null)
							 .Subscribe(wrapper =>
							 {
								 Store.Dispatch(new Msg(ServiceReferenceNumber.Value, wrapper.SetTopBox));
								 _selectedSetTopBox.Value = null;
							 })
							 .AddTo(Disposables);
			// This recomputes whenever the box list, the selected id or the status map changes. A
			// box missing from Statuses gets default(StbState). For example, boxes named "B" and
			// "A" come out as A then B, and only the box whose Id equals SelectedSetTopBoxId is
			// flagged selected.
			SetTopBoxes = Store.Project(i => i.SetTopBoxState.HomeSetTopBoxes)
							   .CombineLatest(Store.Project(i => i.SetTopBoxState.SelectedSetTopBoxId),
											  Store.Project(i => i.SetTopBoxState.Statuses),
											  (setTopBoxes, selectedSetTopBoxId, statuses) => setTopBoxes.OrderBy(stb => stb.Name)
																										 .Select(stb => statuses.TryGetValue(stb.Id, out var msg)
																														? new SetTopBoxViewCellWrapper(stb, msg.State, stb.Id == selectedSetTopBoxId)
																														: new SetTopBoxViewCellWrapper(stb, default(StbState), stb.Id == selectedSetTopBoxId))
																										 .ToList())
							   .DistinctUntilChanged()
							   .ToReadOnlyReactivePropertySlim()
							   .AddTo(Disposables);
			// This is false for an empty box list whatever the IPTV version, so the settings
			// command stays disabled until boxes are loaded.
			CanEditSetTopBoxSettings = SetTopBoxes.CombineLatest(Store.Project(i => i.AccountState.IptvVersion),
																 (setTopBoxes, iptvVersion) => setTopBoxes.Any()
																							&& featureValidator.HasIptv20(iptvVersion))
												  .ToReadOnlyReactiveProperty()
												  .AddTo(Disposables);
			DismissCommand = this.CreateCommand(() => new BrasaNo.ViewModel.Account.Redux.DismissAccountManagement.Msg());
			// The message takes the account found at execution time, which may be null if no
			// account matched.
			EditAccountNameCommand = this.CreateCommand(() => new BrasaNo.ViewModel.Settings.Redux.UpdateAccountName.Msg(_selectedAccount.Value));
			EditSetTopBoxSettingsCommand = this.CreateCommand(() => new BrasaNo.ViewModel.Settings.Redux.ShowSetTopBoxSettings.Msg()
																  , CanEditSetTopBoxSettings);
			// This is a single fixed Add action with an empty label, emitted once and never
			// updated.
			StateActions = Observable.Return(new StateAction[] { new StateAction(AddAccountCommand, StateActionType.Add, "") })
									 .ToReactiveProperty()
									 .AddTo(Disposables);
		}

		#endregion
	}
}
