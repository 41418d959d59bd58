/*
 * Shows a multi-select dialog for the guide filters, prechecked from the flags carried by the
 * request. The chosen items are combined into one GuideFilterFlags value. That value is written to
 * the device configuration row and then emitted as Succeeded, whose reducer puts it into
 * ApplicationState.GuideFilters. A null selection produces Failed, which leaves state as it is.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.Common;
using BrasaNo.Common.Languages;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.BrasaNoContext.Models;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Interfaces.Internal;
using BrasaNo.ViewModel.Wrappers;

namespace BrasaNo.ViewModel.Settings.Redux
{
	public static class UpdateDefaultGuideFilters
	{
		public class Msg : IMsg
		{
			public GuideFilterFlags ExistingFilterFlags { get; }
			
			public Msg(GuideFilterFlags existingFilterFlags)
			{
				ExistingFilterFlags = existingFilterFlags;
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
				// Select wraps each request in a deferred dialog, and Switch only follows the
				// newest one. If a new Msg arrives while an earlier dialog is still pending, the
				// earlier result is not emitted.
				return msgs
					.OfType<Msg>()
					.Select(msg =>
					{
						return Observable.FromAsync<IMsg>(async () =>
						{
							var existingFilters = msg.ExistingFilterFlags;
							var updatedGuideFilters = GuideFilterFlags.None;
							// Each of the five cells starts checked when its flag is already set
							// in the incoming flags, so the dialog opens showing the current
							// filters.
							var availableFilters = new List<ICheckmarkCellObject>
							{
								new CheckmarkCellObject<GuideFilterFlags>(GuideFilterFlags.Favorites, AppResources.Favorites, existingFilters.HasFlag(GuideFilterFlags.Favorites)),
								new CheckmarkCellObject<GuideFilterFlags>(GuideFilterFlags.HD, ResolutionLocalizations.HD, existingFilters.HasFlag(GuideFilterFlags.HD)),
								new CheckmarkCellObject<GuideFilterFlags>(GuideFilterFlags.Latest, AppResources.New, existingFilters.HasFlag(GuideFilterFlags.Latest)),
								new CheckmarkCellObject<GuideFilterFlags>(GuideFilterFlags.Stream, AppResources.Stream, existingFilters.HasFlag(GuideFilterFlags.Stream)),
								new CheckmarkCellObject<GuideFilterFlags>(GuideFilterFlags.Subscribed, AppResources.Subscribed, existingFilters.HasFlag(GuideFilterFlags.Subscribed))
							};

							var selected = await Alert.SelectOptionsAsync(AppResources.GuideFilters, availableFilters);
							
							// A null result counts as dismissal. It yields Failed and touches
							// neither the database nor state.
							if (selected != null)
							{
								// Every returned item must be a
								// CheckmarkCellObject<GuideFilterFlags>, or Cast throws.
								foreach (var item in selected.Cast<CheckmarkCellObject<GuideFilterFlags>>())
								{
									// XOR folds each item's value into None. With distinct bit
									// values this works like OR, so Favorites and HD give
									// Favorites|HD. A value returned twice would cancel itself
									// out.
									updatedGuideFilters ^= item.CellValue;
								}

								DbFetcher.QueryBrasaNoDb(db =>
								{
									var existing = db.Table<DeviceConfiguration>().FirstOrDefault();
				
									// The new flags replace the stored ones outright rather than
									// merging with them.
									existing.GuideFilterFlags = updatedGuideFilters;
				
									db.Update(existing);
								});
								
								return new Succeeded.Msg(updatedGuideFilters);
							}
							
							return new Failed.Msg();
						});
					})
					.Switch();
			}

			public static class Succeeded
			{
				public class Msg : IMsg
				{
					public GuideFilterFlags GuideFilters { get; }
					public Msg(GuideFilterFlags guideFilters)
					{
						GuideFilters = guideFilters;
					}
				}
				
				public class Handler : IMsgHandler<Msg, AppState>
				{
					public AppState Handle(AppState current, Msg msg)
					{
						return current
							.With(i => i.ApplicationState.GuideFilters, msg.GuideFilters);
					}
				}
			}
			
			public static class Failed
			{
				public class Msg : IMsg
				{
				}
				
				public class Handler : IMsgHandler<Msg, AppState>
				{
					/// <summary>
					/// Returns the state unchanged. Failed only reports that no selection came
					/// back.
					/// </summary>
					public AppState Handle(AppState current, Msg msg)
					{
						return current;
					}
				}
			}
		}
	}
}
