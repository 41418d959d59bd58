/*
 * Runs the start-up load: a plain Msg triggers RxHandler, which removes a poster database file,
 * initializes the BrasaNo database, reads the saved device configuration and subscriber accounts,
 * and emits four follow-up messages. One of them, Finished.Msg, is reduced by Finished.Handler,
 * which copies the configuration settings into ApplicationState and the program guide filter. The
 * other three go to theme and account handling: SaveTheme, AccountsUpdated, and either SignOutUser
 * or UpdateSelectedAccount.
 */
using RaltaTix.Functional;
using RaltaTix.Redux;
using IS.DeviceIdentifier;
using IS.FilePathProvider;
using IS.ResultBundle;
using static BrasaNo.ViewModel.Account.Redux.AccountsUpdated;
using BrasaNo.ViewModel.Account.Redux;
using static BrasaNo.ViewModel.Account.Redux.SignOutUser;
using static BrasaNo.ViewModel.Account.Redux.UpdateSelectedAccount;
using BrasaNo.ViewModel.Databases.BrasaNoContext;
using BrasaNo.ViewModel.Databases.BrasaNoContext.Models;
using BrasaNo.ViewModel.Databases.UserDataContext;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Interfaces.Internal;
using static BrasaNo.ViewModel.Settings.Redux.SaveTheme;
using BrasaNo.ViewModel.Settings.Redux;
using SimpleInjector;
using SQLite;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Linq.Expressions;

namespace BrasaNo.ViewModel.AppStates
{
    public static class LoadInitialState
    {
        /// <summary>
        /// Reacts to each LoadInitialState.Msg on the message stream and turns it into a sequence
        /// of messages; the states stream is not read.
        /// </summary>
        public class RxHandler : IRxHandler<AppState>
        {
            public IDbFetcher DbFetcher { get; }
            public IFeatureValidator FeatureValidator { get; }
            public Container Container { get; }
            public IPathProvider PathProvider { get; }
            public ITryRx TryRx { get; }
            public IDeviceIdentifier DeviceIdentifier { get; }

            public RxHandler(IDbFetcher dbFetcher,
                             IFeatureValidator featureValidator,
                             IDeviceIdentifier deviceIdentifier,
                             Container container,
                             IPathProvider pathProvider,
                             ITryRx tryRx)
            {
                DbFetcher = dbFetcher;
                FeatureValidator = featureValidator;
                Container = container;
                PathProvider = pathProvider;
                TryRx = tryRx;
                DeviceIdentifier = deviceIdentifier;
            }

            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                // SelectMany flattens the returned array, so each trigger emits four messages in
                // array order: theme, then Finished, then the account list, then sign-out or
                // account selection.
                return msgs.OfType<Msg>()
                           .SelectMany(msg =>
                           {
                               // PosterData.db in the private path is deleted on every load if
                               // present, so poster data stored there by an earlier run is not
                               // carried over.
                               var posterDataDb = Path.Combine(PathProvider.PrivatePath, "PosterData.db");

                               if (File.Exists(posterDataDb))
                                   File.Delete(posterDataDb);

                               // Initialization runs with the device name before either read
                               // below, so both reads go against an initialized database.
                               DbFetcher.QueryBrasaNoDb(BrasaNoContextInitializer.Initialize,
                                                      DeviceIdentifier.DeviceName);

                               // Query results come back through locals assigned inside the
                               // callbacks, so the values used below reflect the database only if
                               // QueryBrasaNoDb runs the callback before returning.
                               DeviceConfiguration deviceConfiguration = DeviceConfiguration.Default(DeviceIdentifier.DeviceName);
                               DbFetcher.QueryBrasaNoDb((db) =>
                               {
                                   deviceConfiguration = db.Table<DeviceConfiguration>().FirstOrDefault();
                               });

                               // Starts as an empty list, so AccountsUpdated carries an empty list
                               // unless the callback assigns one.
                               var subscriberAccounts = new List<SubscriberAccount>();
                               DbFetcher.QueryBrasaNoDb((db) =>
                               {
                                   subscriberAccounts = db.Table<SubscriberAccount>().ToList();
                               });

                               // The last element picks the first account with Selected set: with
                               // none, SignOutUser.Msg(false) is sent; with accounts A unselected
                               // and B selected, UpdateSelectedAccount.Msg(B, device name) is
                               // sent.
                               return new IMsg[] {
                                   new SaveTheme.Msg(deviceConfiguration.Theme),
                                   new Finished.Msg(deviceConfiguration),
                                   new AccountsUpdated.Msg(subscriberAccounts.ToImmutableList()),
                                   subscriberAccounts.FirstOrDefault(i => i.Selected) is var foundAccount && foundAccount is null ? new SignOutUser.Msg(false) : new UpdateSelectedAccount.Msg(foundAccount, deviceConfiguration.DeviceName) };
                           });
            }
        }

        /// <summary>
        /// Trigger message with no data; sending it starts the load in RxHandler.
        /// </summary>
        public class Msg : IMsg { }
        public static class Finished
        {
            /// <summary>
            /// Carries the device configuration read at start-up to Finished.Handler.
            /// </summary>
            public class Msg : IMsg
            {
                public DeviceConfiguration Configuration { get; }
                public Msg(DeviceConfiguration configuration)
                {
                    Configuration = configuration;
                }
            }

            public class Handler : IMsgHandler<Finished.Msg, AppState>
            {
                public AppState Handle(AppState current, Finished.Msg msg)
                {
                    // The With calls are chained, each applied to the previous result, so all
                    // twelve updates reach the returned state; GuideFilterFlags is written both to
                    // ApplicationState.GuideFilters and to the program guide FilterFlags, so both
                    // start equal. Theme is not set here; it travels in the separate SaveTheme
                    // message.
                    return current.With(i => i.ApplicationState.UseHapticFeedback, msg.Configuration.UseHapticFeedback)
                                  .With(i => i.ApplicationState.UseHdPlus, msg.Configuration.UseHdPlus)
                                  .With(i => i.ApplicationState.DeviceName, msg.Configuration.DeviceName)
                                  .With(i => i.ApplicationState.RememberGuideFilterFlags, msg.Configuration.RememberGuideFilterFlags)
                                  .With(i => i.ApplicationState.GuideFilters, msg.Configuration.GuideFilterFlags)
                                  .With(i => i.ApplicationState.GuideHoursDisplayed, msg.Configuration.GuideHoursDisplayed)
                                  .With(i => i.ApplicationState.RememberLastPage, msg.Configuration.RememberLastPage)
                                  .With(i => i.ApplicationState.StartupPage, msg.Configuration.StartupPage)
                                  .With(i => i.ApplicationState.AllowPictureInPicture, msg.Configuration.AllowPictureInPicture)
                                  .With(i => i.ApplicationState.GroupRecordings, msg.Configuration.GroupRecordings)
                                  .With(i => i.ApplicationState.TimeoutSetting, msg.Configuration.TimeoutSetting)
                                  .With(i => i.GuideDataState.ProgramGuideState.FilterFlags, msg.Configuration.GuideFilterFlags);
                }
            }
        }
    }
}
