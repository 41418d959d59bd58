/*
 * A Xamarin.Forms content view that exposes two view-valued bindable properties, LeftView and
 * RightView, and reacts to a VoiceCommandViewModel set as its binding context. When that context
 * arrives, it subscribes to the model's channel and command option streams and passes each
 * non-empty collection to ShowChannelOptions or ShowCommandOptions.
 */
using System;
using System.Collections.Immutable;
using System.Reactive.Linq;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Voice;
using BrasaNo.ViewModel.Voice.Wrappers;
using Reactive.Bindings.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ManageBrasaNo.Views.VoiceCommand
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VoiceCommandView : ContentView
    {
        /// <summary>
        /// Defaults to null and binds one way, so a parent can supply the view that this control
        /// only reads.
        /// </summary>
        public static readonly BindableProperty LeftViewProperty =
            BindableProperty.Create(
                propertyName: nameof(LeftView),
                returnType: typeof(View),
                declaringType: typeof(VoiceCommandView),
                defaultValue: default(View),
                defaultBindingMode: BindingMode.OneWay);

        public static readonly BindableProperty RightViewProperty =
            BindableProperty.Create(
                propertyName: nameof(RightView),
                returnType: typeof(View),
                declaringType: typeof(VoiceCommandView),
                defaultValue: default(View),
                defaultBindingMode: BindingMode.OneWay);


        public VoiceCommandView()
        {
            InitializeComponent();
        }

        public View LeftView
        {
            get
            {
                return (View)GetValue(LeftViewProperty);
            }
            set
            {
                SetValue(LeftViewProperty, value);
            }
        }

        public View RightView
        {
            get
            {
                return (View)GetValue(RightViewProperty);
            }
            set
            {
                SetValue(RightViewProperty, value);
            }
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // Only a VoiceCommandViewModel context starts subscriptions; any other context,
            // including null, leaves the view without them.
            if (BindingContext is VoiceCommandViewModel vm)
            {
                // Emissions with Count 0 are dropped before reaching the show methods, and each
                // subscription joins the model's Disposables so it is released with that
                // collection.
                vm.ChannelOptions
                    .Where(i => i.Count > 0)
                    .Subscribe(ShowChannelOptions)
                    .AddTo(vm.Disposables);

                vm.CommandOptions
                    .Where(i => i.Count > 0)
                    .Subscribe(ShowCommandOptions)
                    .AddTo(vm.Disposables);
            }
        }
    }
}
