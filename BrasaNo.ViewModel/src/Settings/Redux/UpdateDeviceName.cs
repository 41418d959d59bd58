/*
 * Renames the device by storing the new name in the database, then re-authorizing the message's
 * account under that name while a busy indicator shows, and finally emitting a success message.
 * The Rx handler pairs each Msg with a version value taken from the state stream, writes the
 * device configuration row, runs the retrying authorize request and returns Succeeded. Succeeded's
 * handler copies the name into ApplicationState, so state changes only after the database write
 * and the authorize attempt.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.Common.Languages;
using BrasaNo.ViewModel.Account.Models;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.BrasaNoContext.Models;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Interfaces.Internal;
using static BrasaNo.ViewModel.Requests.Authorize;
using BrasaNo.ViewModel.Sync;

namespace BrasaNo.ViewModel.Settings.Redux
{
	/// <summary>
	/// Saves a new device name, then re-authorizes the account with the service under that name.
	/// </summary>
	public static class UpdateDeviceName
	{
		public class Msg : IMsg
		{
			public string DeviceName { get; }
			public SubscriberAccount Account { get; }
			
			public Msg(SubscriberAccount account, string deviceName)
			{
				Account    = account;
				DeviceName = deviceName;
			}
		}
		
		public class Handler : IRxHandler<AppState>
		{
			public IAlert     Alert     { get; }
			public IDbFetcher DbFetcher { get; }
			public ITryRx     TryRx     { get; }
			
			public Handler(IAlert alert, IDbFetcher dbFetcher, ITryRx tryRx)
			{
				Alert     = alert;
				DbFetcher = dbFetcher;
				TryRx     = tryRx;
			}

			public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
			{
				// The async lambda yields a task of an observable. The first trailing SelectMany
				// unwraps the task into that observable, and the second flattens it into its
				// single Succeeded message.
				return msgs
					.OfType<Msg>()
					.WithIptvVersion(states)
					.SelectMany(async tuple => Observable.FromAsync(async () =>
					{
						var msg     = tuple.Item1;
						var version = tuple.Item2;
						
						//Update DB
						DbFetcher.QueryBrasaNoDb(db =>
						{
							// Only the first DeviceConfiguration row is renamed, and the write
							// expects such a row to exist.
							var existing = db.Table<DeviceConfiguration>().FirstOrDefault();
				
							existing.DeviceName = msg.DeviceName;
				
							db.Update(existing); 
						});
						
						// The busy indicator covers the retrying authorize call and is cleared
						// afterwards.
						Alert.Busy(true, MessageResources.AuthorizingAccount);

						// Errors are turned into null and the response is not kept, so Succeeded
						// follows whether or not authorization worked.
						await TryRx.TryWithRetry<AuthorizeAccountResponseModel>(
								new Request(msg.Account.TorralixAddress, msg.Account.DeviceCode, msg.Account.ServiceReferenceNumber, msg.Account.SubscriberId, msg.DeviceName, msg.Account.DeviceId, version))
							.VerifyAuthorizeResult()
							.MapT(response => response)
							.IfErrorT(e => null)
							.GetAwaiter();
		
						Alert.Busy(false);
						
						return Observable.Return(new Succeeded.Msg(msg.DeviceName));
					}))
					.SelectMany(msg => msg)
					.SelectMany(msg => msg);
			}
		}
		
		public static class Succeeded
		{
			public class Msg : IMsg
			{
				public string DeviceName { get; }
				
				public Msg(string deviceName)
				{
					DeviceName = deviceName;
				}
			}
			
			public class Handler : IMsgHandler<Msg, AppState>
			{
				public AppState Handle(AppState current, Msg msg)
				{
					return current
						.With(i => i.ApplicationState.DeviceName, msg.DeviceName);
				}
			}
		}
	}
}
