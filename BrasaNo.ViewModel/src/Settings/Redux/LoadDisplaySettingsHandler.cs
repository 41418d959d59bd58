/*
 * Expands a display-settings request into two messages. The first shows the display settings
 * screen, and the second loads a list of closed-caption setting keys from the given set-top box.
 * The key list is built for each box, and one extra key is added only when the feature validator
 * accepts that box.
 */
using RaltaTix.Redux;
using BrasaNo.ViewModel.AppStates;
using System;
using System.Reactive.Linq;
using System.Collections.Generic;
using System.Collections.Immutable;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;

namespace BrasaNo.ViewModel.Settings.Redux
{
    public static partial class LoadDisplaySettings
    {
        public class Handler : IRxHandler<AppState>
        {
            public IFeatureValidator FeatureValidator { get; }

            public Handler(IFeatureValidator featureValidator)
            {
                FeatureValidator = featureValidator;
            }

            /// <summary>
            /// The array is flattened by the second SelectMany, so the messages are emitted in
            /// array order: show first, then load.
            /// </summary>
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states) =>
                msgs.OfType<Msg>().SelectMany(msg =>
                    Observable.Return(new IMsg[]{
                        new ShowDisplaySettings.Msg(),
                        new LoadSetTopBoxSettings.Msg(msg.SetTopBox, GetSetTopBoxSettingsKeys(msg.SetTopBox))
                    })).SelectMany(msg => msg);

            /// <summary>
            /// A new list is built on every call, so the optional key never carries over between
            /// requests. The result has the 12 fixed keys, or 13 when the check passes.
            /// </summary>
            private ImmutableList<string> GetSetTopBoxSettingsKeys(SetTopBox setTopBox)
            {
                List<string> keys = new List<string>()
                {
                    "ALREVEX_CLOSED_CAPTION",
                    "ALREVEX_CC_BASIC_CAPTION_TEXT",
                    "ALREVEX_CC_ADVANCED_CAPTION_TEXT",
                    "ALREVEX_CC_FONT",
                    "ALREVEX_CC_FONT_SIZE",
                    "ALREVEX_CC_FONT_STYLE",
                    "ALREVEX_CC_TEXT_COLOR",
                    "ALREVEX_CC_TEXT_OPACITY",
                    "ALREVEX_CC_TEXT_EDGE",
                    "ALREVEX_CC_TEXT_EDGE_COLOR",
                    "ALREVEX_CC_BACKGROUND_COLOR",
                    "ALREVEX_CC_BACKGROUND_OPACITY"
                };

                // When present, the optional key always comes last, after the fixed ones.
                if (FeatureValidator.IsValidForClosedCaptionOnSkip(setTopBox))
                {
                    keys.Add("ALREVEX_CLOSED_CAPTION_ON_SKIP");
                }

                return keys.ToImmutableList();
            }
        }
    }
}
