/*
 * Shows short-lived popup messages, each kept under a caller-chosen identifier in a static map
 * shared by all instances. ShowNotification dismisses any popup already under that identifier,
 * stores the new one and pushes it on the main thread. Once it appears, a one-shot timer removes
 * it after the set length unless it has already gone. When it disappears, by timer or by
 * DismissNotification, OnDisappearing drops its map entry and clears the shown flag so a pending
 * timer does nothing.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Utilities.Alerts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class Toast
    {
        private static readonly ConcurrentDictionary<string, Toast> s_ToastNotifications
            = new ConcurrentDictionary<string, Toast>();
		private readonly TimeSpan _NotificationLength;
        /// <summary>
        /// True from appearing until disappearing; the timer checks it so a toast already closed is
        /// not removed again.
        /// </summary>
        private bool _IsShown;

        private Toast(
            TimeSpan notificationLength,
            string message,
            bool backgroundInputTransparent
        )
        {
            InitializeComponent();
            _NotificationLength = notificationLength;

            BackgroundInputTransparent = backgroundInputTransparent;
            LblMessage.Text = message;
		}

        protected override void OnAppearing()
        {
            base.OnAppearing();

            _IsShown = true;

            // Returning false from the callback makes this timer fire once only.
            Xamarin.Forms.Device.StartTimer(_NotificationLength,
                delegate
                {
                    if (_IsShown)
                    {
                        Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
						{
							try
							{
								// The popup may already have been closed, so it is removed only
								// while still on the popup stack.
								if (PopupNavigation.Instance.PopupStack.Contains(this))
									await PopupNavigation.Instance.RemovePageAsync(this);
							}
							catch (Exception)
							{ }
						});
                    }

                    return false;
                });
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            try
            {
                // The page does not keep its own identifier, so it is found by value; if no entry
                // holds this toast, the default pair has a null key and nothing is removed.
                var keyId = s_ToastNotifications.FirstOrDefault(e => e.Value == this).Key;
                if (keyId != null && !string.IsNullOrEmpty(keyId))
                {
                    Toast removedToast;
                    s_ToastNotifications.TryRemove(keyId, out removedToast);
                }
            }
            catch (Exception)
            { }

            _IsShown = false;
        }

        public static void ShowNotification(
            TimeSpan notificationLength,
            string identifier,
            string message,
            bool backgroundInputTransparent = true
        )
        {
            // The identifier must not be null here, since ContainsKey throws on a null key.
            if (s_ToastNotifications.ContainsKey(identifier))
            {
                DismissNotification(identifier);
            }

            var toast = new Toast(notificationLength, message, backgroundInputTransparent);
            s_ToastNotifications[identifier] = toast;

            Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
                await toast.Navigation.PushPopupAsync(toast));
        }

        public static void DismissNotification(
            string identifier
        )
        {
            if (
                !string.IsNullOrEmpty(identifier)
                && s_ToastNotifications.TryGetValue(identifier, out var notification)
            )
            {
                s_ToastNotifications.TryRemove(identifier, out var _);

                Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
				{
					try
					{
						if (PopupNavigation.Instance.PopupStack.Contains(notification))
							await PopupNavigation.Instance.RemovePageAsync(notification);
					}
					catch (Exception)
					{ }
				});
			}
        }
    }
}
