/*
 * Shows or hides the passphrase section by following the view model's RequirePassphrase stream,
 * fading it on the UI dispatcher, and exposes a bindable DescriptionColor. The subscription is
 * made whenever the binding context becomes an AddDeviceCodeViewModel, and its lifetime is tied to
 * that view model's Disposables.
 */
using BrasaNo.ViewModel.DeviceCodes;
using Reactive.Bindings.Extensions;
using System;
using System.Reactive.Linq;
using Xamarin.Forms;

namespace BrasaNo.Views.DeviceCodes
{
    public partial class AddDeviceCodeView : ContentView
    {

        public static readonly BindableProperty DescriptionColorProperty = BindableProperty.Create("DescriptionColor", typeof(Color), typeof(AddDeviceCodeView));

        public AddDeviceCodeView()
        {
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            if (BindingContext is AddDeviceCodeViewModel viewModel)
            {
                // Each such binding context change adds a new subscription, which is released only
                // when the view model disposes it.
                viewModel.RequirePassphrase.ObserveOnUIDispatcher().Subscribe(async (value) =>
                {
                    if (value)
                    {
                        // The view is made visible before fading in so the animation can be seen.
                        PassphraseView.IsVisible = true;
                        await PassphraseView.FadeTo(1);
                    }
                    else
                    {
                        await PassphraseView.FadeTo(0);
                        // The view is hidden only after the fade finishes, so it stops taking
                        // layout space without vanishing abruptly.
                        PassphraseView.IsVisible = false;
                    }
                })
                .AddTo(viewModel.Disposables);
            }
        }

        public Color DescriptionColor
        {
            get { return (Color)GetValue(DescriptionColorProperty); }
            set { SetValue(DescriptionColorProperty, value); }
        }
    }
}
