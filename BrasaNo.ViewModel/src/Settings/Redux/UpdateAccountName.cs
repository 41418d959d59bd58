/*
 * Lets the user rename a subscriber account through an input dialog and saves the new name in the
 * local database. Each Msg is looked up by SubscriberId, and the dialog opens prefilled with the
 * stored name. If the user confirms, the row is updated and the whole account table is reloaded.
 * The handler then emits AccountsUpdated with every account. When the renamed account is the
 * selected one, it also emits SelectedSucceeded, whose reducer copies the name into AccountState.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.Common;
using BrasaNo.Common.Languages;
using BrasaNo.ViewModel.Account.Redux;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.BrasaNoContext.Models;
using BrasaNo.ViewModel.DialogConfigs;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Interfaces.Internal;

namespace BrasaNo.ViewModel.Settings.Redux
{
	public static class UpdateAccountName
	{
		public class Msg : IMsg
		{
			public SubscriberAccount Account { get; }
			
			public Msg(SubscriberAccount account)
			{
				Account = account;
			}
		}
		
		public class Handler : IRxHandler<AppState>
		{
			public IAlert     Alert     { get; }
			public IDbFetcher DbFetcher { get; }
			
			public Handler(IAlert alert, IDbFetcher dbFetcher)
			{
				Alert     = alert;
				DbFetcher = dbFetcher;
			}

			public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
			{
				// OfType keeps only rename requests. SelectMany lets several requests run side by
				// side instead of dropping older ones. The last SelectMany turns each returned
				// array into separate messages, so an empty array emits nothing.
				return msgs
					.OfType<Msg>()
					.SelectMany(msg =>
					{
						return Observable.FromAsync(async () =>
						{
							SubscriberAccount account = null;
							// The lookup result is captured through the closure. account stays
							// null when no row matches the subscriber id, and then the dialog is
							// skipped.
							DbFetcher.QueryBrasaNoDb(db => account = db.Table<SubscriberAccount>().FirstOrDefault(i => i.SubscriberId == msg.Account.SubscriberId));

							if (account != null)
							{
								var inputResult = await Alert.RequestInputAsync(new InputDialogConfig()
								{
									Title = MessageResources.EnterAccountName,
									Placeholder = AppResources.AccountName,
									Input = account.Name,
									Message = MessageResources.EnterAccountNameMessage,
									RequiredLength = 1
								});
								
								// Any dismissal other than Canceled counts as confirmation. The
								// dialog config asks for at least one character of input.
								if (inputResult.AlertDismiss != DismissResult.Canceled)
								{
									var accounts = new List<SubscriberAccount>(0);
									DbFetcher.QueryBrasaNoDb(db =>
									{
										// The row is read again inside the write callback instead
										// of reusing account. The whole table is then reloaded so
										// AccountsUpdated carries every account, not only the
										// renamed one.
										var selected = db.Table<SubscriberAccount>()
											.FirstOrDefault(i => i.SubscriberId == msg.Account.SubscriberId);

										if (selected != null)
										{
											selected.Name = inputResult.UserInput;
											db.Update(selected);
										}
										
										accounts = db.Table<SubscriberAccount>().ToList();
									});

									// Selected comes from the first lookup. Only the active
									// account also gets SelectedSucceeded, which is emitted ahead
									// of the list update.
									if (account.Selected)
									{
										return new IMsg[]
										{
											new SelectedSucceeded.Msg(inputResult.UserInput),
											new AccountsUpdated.Msg(accounts.ToImmutableList())
										};
									}

									return new IMsg[]
									{
										new AccountsUpdated.Msg(accounts.ToImmutableList())
									};
								}
							}

							return new IMsg[0];
						});
					})
					.SelectMany(msg => msg);
			}
			
			public static class SelectedSucceeded
			{
				public class Msg : IMsg
				{
					public string AccountName { get; }
				
					public Msg(string accountName)
					{
						AccountName = accountName;
					}
				}
			
				public class Handler : IMsgHandler<Msg, AppState>
				{
					/// <summary>
					/// Returns current with AccountState.Name replaced by the entered name.
					/// </summary>
					public AppState Handle(AppState current, Msg msg)
					{
						return current
							.With(i => i.AccountState.Name, msg.AccountName);
					}
				}
			}
		}
	}
}
