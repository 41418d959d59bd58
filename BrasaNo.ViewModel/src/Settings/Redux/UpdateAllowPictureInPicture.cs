/*
 * Stores the picture-in-picture setting. It writes the value to the device configuration row
 * first, then emits Finished, whose reducer copies the same value into ApplicationState.
 */
using System;
using System.Reactive.Linq;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.BrasaNoContext.Models;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Interfaces.Internal;

namespace BrasaNo.ViewModel.Settings.Redux
{
	public static class UpdateAllowPictureInPicture
	{
		public class Msg : IMsg
		{
			public bool AllowPictureInPicture { get; }
			
			public Msg(bool allowPictureInPicture)
			{
				AllowPictureInPicture = allowPictureInPicture;
			}
		}
		public class Handler : IRxHandler<AppState>
		{
			public IDbFetcher DbFetcher { get; }
			
			public Handler(IDbFetcher dbFetcher)
			{
				DbFetcher     = dbFetcher;
			}

			public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
			{
				return msgs
					.OfType<Msg>()
					.SelectMany(msg =>
					{
						// The database write runs synchronously inside SelectMany, before Finished
						// is returned. The first DeviceConfiguration row is taken as the device's
						// settings, so the table is expected to hold a row.
						DbFetcher.QueryBrasaNoDb(db =>
						{
							var existing = db.Table<DeviceConfiguration>().FirstOrDefault();
				
							existing.AllowPictureInPicture = msg.AllowPictureInPicture;
				
							db.Update(existing);
						});

						return Observable.Return(new Finished.Msg(msg.AllowPictureInPicture));
					});
			}

			public static class Finished
			{
				public class Msg : IMsg
				{
					public bool AllowPictureInPicture { get; }
				
					public Msg(bool allowPictureInPicture)
					{
						AllowPictureInPicture = allowPictureInPicture;
					}
				}
				
				public class Handler : IMsgHandler<Msg, AppState>
				{
					/// <summary>
					/// Copies the stored value into ApplicationState.AllowPictureInPicture, so
					/// state and database agree.
					/// </summary>
					public AppState Handle(AppState current, Msg msg)
					{
						return current
							.With(i => i.ApplicationState.AllowPictureInPicture, msg.AllowPictureInPicture);
					}
				}
			}
		}
	}
}
