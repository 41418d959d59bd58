/*
 * Shows short-lived popup messages, one per caller-chosen identifier, tracked in a static
 * thread-safe map from identifier to page. ShowNotification replaces any page already under that
 * identifier, records the new one and pushes it on the main thread. Once shown, a one-shot timer
 * removes the page after its set length, and a tap removes it sooner. DismissNotification drops
 * the map entry before removing the page, while a page that leaves another way clears its own
 * entry when it disappears.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using IS.AppBases.VM;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Utilities.Alerts
{
    public partial class Notification : PopupPage
    {
        /// <summary>
        /// Maps each identifier to its live page; entries leave through DismissNotification or when
        /// the page disappears.
        /// </summary>
        private static readonly ConcurrentDictionary<string,Notification> s_Notifications = new ConcurrentDictionary<string, Notification>();
		private readonly TimeSpan _NotificationLength;
        private bool _IsShown;

        #region "Initializers"
        public Notification(TimeSpan notificationLength, string message)
        {
            InitializeComponent();
            _NotificationLength = notificationLength;
            LblMessage.Text = message;
            // Tapping the message closes this page at once, before its timer runs out.
            DetailView.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new ISCommand(() =>
				{
					Device.BeginInvokeOnMainThread(async () =>
					{
					    await PopupNavigation.Instance.RemovePageAsync(this);
					});
				})
            });
        }
        #endregion

        #region "Event Handlers"
        protected override void OnAppearing()
        {
            base.OnAppearing();
            _IsShown = true;
            // Returning false makes the timer fire only once; _IsShown skips removal if the page
            // has already disappeared, and the stack check skips a page no longer on the popup
            // stack.
            Device.StartTimer(_NotificationLength, ()=>
            {
                if (_IsShown)
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        try
                        {
                            if (PopupNavigation.Instance.PopupStack.Contains(this))
                            {
                                await PopupNavigation.Instance.RemovePageAsync(this);
                            }
                        } catch (Exception){}
                    });
                }

                return false;
            });
            // Add padding for iOS navigation control
            if (Device.RuntimePlatform == Device.iOS)
            {
                // On iOS the system bottom inset is added to the existing bottom padding.
                DetailView.Padding = new Thickness(DetailView.Padding.Left, DetailView.Padding.Top, 
														DetailView.Padding.Right, DetailView.Padding.Bottom+SystemPadding.Bottom);
            }
        }

        protected override void OnDisappearing()
        {
            try
            {
                // When no entry holds this page, FirstOrDefault yields a default pair whose Key is
                // null, so nothing is removed.
                string key = s_Notifications.FirstOrDefault(e => e.Value == this).Key;
                if (key != null && !string.IsNullOrEmpty(key))
                {
                    s_Notifications.TryRemove(key, out Notification notification);
                }
            }
            catch (Exception) {}
            _IsShown = false;
            base.OnDisappearing();
        }
        #endregion
        
		public static void ShowNotification(TimeSpan notificationLength, string identifier, string message)
		{
		    // An earlier page under the same identifier is dismissed first, so only one page shows
		    // per identifier.
		    if (s_Notifications.ContainsKey(identifier))
		    {
		        DismissNotification(identifier);
		    }
		    var newPopupPage = new Notification(notificationLength, message);
            s_Notifications[identifier] = newPopupPage;
		    Device.BeginInvokeOnMainThread(async () =>
			{
				await PopupNavigation.Instance.PushAsync(newPopupPage);
			});
		}

        public static void DismissNotification(string identifier)
        {
            if (!string.IsNullOrEmpty(identifier))
            {
                if (s_Notifications.TryGetValue(identifier, out var currentPopupPage))
                {
                    // Removing the entry before the page leaves means that page's OnDisappearing
                    // finds no key for it.
                    s_Notifications.TryRemove(identifier, out Notification removedPopupPage);
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        try
                        {
                            if (PopupNavigation.Instance.PopupStack.Contains(currentPopupPage))
                            {
                                await PopupNavigation.Instance.RemovePageAsync(currentPopupPage);
                            }
                        }
                        catch (Exception) {}
                    });
                }
            }
        }
	}
}
