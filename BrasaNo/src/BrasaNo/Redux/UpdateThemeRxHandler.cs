/*
 * Reacts to SaveTheme messages by applying the chosen theme to the running Xamarin.Forms
 * application as a side effect. It ignores the state stream and emits no follow-up messages.
 */
using RaltaTix.Redux;
using BrasaNo.Common;
using BrasaNo.ViewModel.AppStates;
using static BrasaNo.ViewModel.Settings.Redux.SaveTheme;
using Xamarin.Forms;
using Msg = BrasaNo.ViewModel.Settings.Redux.SaveTheme.Msg;
using System;
using System.Reactive.Linq;

namespace BrasaNo.Redux
{
    public class UpdateThemeRxHandler
    {
        public class RxHandler : IRxHandler<AppState>
        {
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs,
                                            IObservable<AppState> states)
            {
                // SelectMany with an empty result runs the side effect once per message while
                // keeping the output stream silent.
                return msgs.OfType<Msg>().SelectMany(msg =>
                  {
                      var app = Application.Current;

                      // When no Application is current, the message is dropped and no theme
                      // changes.
                      if (app != null)
                      {
                          switch (msg.Theme)
                          {
                              // System maps to Unspecified so the app follows the OS theme. Any
                              // other Theme value falls through the switch and leaves UserAppTheme
                              // as it is.
                              case Theme.System:
                                  app.UserAppTheme = OSAppTheme.Unspecified;
                                  break;

                              case Theme.Dark:
                                  app.UserAppTheme = OSAppTheme.Dark;
                                  break;

                              case Theme.Light:
                                  app.UserAppTheme = OSAppTheme.Light;
                                  break;
                          }
                      }

                      return Observable.Empty<IMsg>();
                  });
            }
        }
    }
}
