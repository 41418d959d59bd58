/*
 * Pairs a device by short code: the view model mirrors pairing state from the store, keeps the
 * typed short code digits-only, and enables pairing only when the code has at least 6 digits and,
 * if the store says a passphrase is required, a passphrase was typed. When a passphrase is
 * required, the pair command checks it locally against one derived from the short code and yields
 * either a force-add message or an error message. Otherwise it yields a request for short code
 * info. Disposal clears both inputs and dispatches a reset of the add-device state.
 */
using System;
using System.Reactive.Linq;
using System.Text.RegularExpressions;
using IS.Redux.Navigation;
using BrasaNo.Common.Languages;
using BrasaNo.ViewModel.AppStates;

using Reactive.Bindings;
using Reactive.Bindings.Extensions;

using RaltaTix.Redux;

using BrasaNo.ViewModel.Base;
using static BrasaNo.ViewModel.DeviceCodes.Redux.ClearAddDeviceState;
using BrasaNo.ViewModel.Models;

namespace BrasaNo.ViewModel.DeviceCodes
{
    using Common.Utilities;
    using BrasaNo.Common;
    using ShowError = BrasaNo.ViewModel.Application.Redux.ShowError;
    using Xamarin.Forms;
    using A = Account;
    public class AddDeviceCodeViewModel : ViewModelBase
    {
        public ReactiveCommand PairCommand { get; }

        public ReactiveCommand DismissCommand { get; }

        public ReactiveProperty<string> ShortCode { get; }

        public ReactiveProperty<string> Passphrase { get; }

        public ReadOnlyReactiveProperty<bool> RequirePassphrase { get; }

        public int MaxAllowed => 5;

        public AddDeviceCodeViewModel(IStore<AppState> store) : base(store)
        {
            // Holds the latest short code response from the store, read only when Pair builds the
            // force-add message.
            var shortCodeDataSlim = Store.Project(i => i.AddDeviceState.ShortCodeResponse).ToReadOnlyReactivePropertySlim().AddTo(Disposables);

            Store.Project(i => i.ApplicationState.DeviceName).ToReadOnlyReactivePropertySlim().AddTo(Disposables);

            var iptvVersionSlim = Store.Project(i => i.AddDeviceState.IptvVersion).ToReadOnlyReactivePropertySlim().AddTo(Disposables);

            RequirePassphrase = Store.Project(i => i.AddDeviceState.RequirePassphrase).ToReadOnlyReactiveProperty().AddTo(Disposables);

            ShortCode = new ReactiveProperty<string>(string.Empty).AddTo(Disposables);

            // Strips every non-digit, so "12-34 56" becomes "123456"; writing the cleaned value
            // back re-enters this handler, but the cleaned text has nothing left to strip.
            ShortCode.Subscribe(s => ShortCode.Value = Regex.Replace(s, @"[^0-9]", string.Empty)).AddTo(Disposables);

            Passphrase = new ReactiveProperty<string>(string.Empty).AddTo(Disposables);

            // With "12345" pairing stays off; with "123456" it turns on unless a passphrase is
            // required and the passphrase box is empty.
            var canPair = ShortCode.CombineLatest(RequirePassphrase, Passphrase,
                (shortCode, requirePassphrase, passphrase) =>
                {
                    if (string.IsNullOrEmpty(shortCode))
                        return false;

                    if (shortCode.Length < 6)
                        return false;

                    return !requirePassphrase || passphrase.Length != 0;
                });

            DismissCommand = this.CreateCommand(() => new A.Redux.DismissAddAccount.Msg());


            PairCommand = this.CreateCommand(() =>
                {
                    BrasaNo.Common.Logger.Output.WriteLine("Signing In");

                    if (RequirePassphrase.Value)
                    {
                        // The passphrase is never sent anywhere; it is matched here,
                        // case-insensitively, against the digits DeviceCodeLogic derives from the
                        // same short code.
                        if (string.Compare(DeviceCodeLogic.GeneratePassphrase(ShortCode.Value), Passphrase.Value, StringComparison.CurrentCultureIgnoreCase) == 0)
                        {
                            return new A.Redux.ForceAddAccount.Msg(shortCodeDataSlim.Value, iptvVersionSlim.Value);
                        }

                        // A mismatch is logged through MessagingCenter before the error message is
                        // returned.
                        MessagingCenter.Send<object, SendLogData>(this, "SENDLOG", new SendLogData("Authorization Failure (AddDeviceCodeViewModel)", null));

                        return new ShowError.Msg($"{MessageResources.UnableToAuthorizeAccount} Invalid Passphrase");
                    }

                    // No passphrase needed, so the short code itself is looked up.
                    return new A.Redux.RetrieveShortCodeInfo.Msg (ShortCode.Value);
                },
                canPair);
        }

        public override void Dispose()
        {
            base.Dispose();
            // Inputs are cleared and the add-device state reset after base disposal, so the next
            // pairing starts blank.
            ResetValues();
        }

        public void ResetValues()
        {
            ShortCode.Value = string.Empty;
            Passphrase.Value = string.Empty;
            Store.Dispatch(new Msg());
        }
    }
}
