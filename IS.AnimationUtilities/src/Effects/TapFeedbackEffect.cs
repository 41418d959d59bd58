/*
 * Android platform effect that feeds touches on the control, or on the container when there is no
 * control, into a TouchHandler. UpdateIsEnabled runs on attach, when the Command or
 * CommandParameter property changes, and on the command's CanExecuteChanged. Each time it
 * re-subscribes to Touch if the command is unset or can execute, and otherwise leaves Touch
 * unsubscribed. While a touch is in progress, the nearest enclosing ScrollViewRenderer is asked
 * not to intercept, so scrolling cannot take the gesture from the button.
 */
using Android.Views;
using Android.Widget;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Xamarin.Forms.Platform.Android;
using PlatformAndroid = Xamarin.Forms.Platform.Android;
using Android.Graphics.Drawables;
using SharedTapFeedbackEffect = IS.AnimationUtilities.Effects.TapFeedbackEffect;

namespace IS.AnimationUtilities.Droid.Effects
{
    public class TapFeedbackEffect : PlatformEffect
    {
        private TouchHandler TouchHandler { get; set; }
        protected override void OnAttached()
        {
            // Layout elements have no Control, so the Container view is used. AttachEvents,
            // DetachEvents and HandleTouch use the same Control-then-Container order, so the
            // handler and the subscription target the same view.
            View nativeView = Control ?? Container;
            TouchHandler = new TouchHandler(nativeView, Element);
            UpdateIsEnabled();
        }

        protected override void OnDetached()
        {
            var command = SharedTapFeedbackEffect.GetCommand(Element);
            if (command != null)
            {
                command.CanExecuteChanged -= CommandCanExecuteChanged;
            }
            // Touch is unsubscribed after CanExecuteChanged, so neither source can reach
            // UpdateIsEnabled or HandleTouch after detach.
            DetachEvents();
        }

        private void AttachEvents()
        {
            if (Control != null)
            {
                Control.Touch += ControlTouch;
            }
            else if (Container != null)
            {
                Container.Touch += ContainerTouch;
            }
        }
        private void DetachEvents()
        {
            // Any exception thrown while removing the handlers is discarded, so callers such as
            // OnDetached and UpdateIsEnabled carry on.
            try
            {
            if (Control != null)
            {
                Control.Touch -= ControlTouch;
            }
            else if (Container != null)
            {
                Container.Touch -= ContainerTouch;
            }}
            catch (Exception)
            {
                // ignored
            }
        }

        protected override void OnElementPropertyChanged(PropertyChangedEventArgs args)
        {
            base.OnElementPropertyChanged(args);

            // A new command or parameter can change CanExecute, and a new command also needs its
            // own CanExecuteChanged subscription.
            if (args.PropertyName == SharedTapFeedbackEffect.CommandProperty.PropertyName
                || args.PropertyName == SharedTapFeedbackEffect.CommandParameterProperty.PropertyName)
            {
                UpdateIsEnabled();
            }
        }

        private void CommandCanExecuteChanged(object sender, EventArgs e)
        {
            UpdateIsEnabled();
        }

        private void UpdateIsEnabled()
        {
            var command = SharedTapFeedbackEffect.GetCommand(Element);
            if (command != null)
            {
                // Ensure no multiple subscriptions
                command.CanExecuteChanged -= CommandCanExecuteChanged;
                command.CanExecuteChanged += CommandCanExecuteChanged;

                var parameter = SharedTapFeedbackEffect.GetCommandParameter(Element);
                if (command.CanExecute(parameter))
                {
                    // Detaching first keeps a single Touch subscription, even though this method
                    // can run many times for one element.
                    DetachEvents();
                    AttachEvents();
                }
                else
                {
                    DetachEvents();
                }
            }
            else
            {
                // If no command is set, assume we want to use the event (one or the other should be used)
                DetachEvents();
                AttachEvents();
            }
        }

        private void ControlTouch(object sender, View.TouchEventArgs e)
        {
            HandleTouch(e.Event);
        }

        private void ContainerTouch(object sender, View.TouchEventArgs e)
        {
            HandleTouch(e.Event);
        }

        /// <summary>
        /// Walks up the IViewParent chain one level per call and returns the first
        /// ScrollViewRenderer found, or null once a parent is null.
        /// </summary>
        private View GetParentScrollView(IViewParent view)
        {
            if (view.Parent is ScrollViewRenderer renderer)
            {
                return renderer;
            }
            if (view.Parent == null)
            {
                return null;
            }
            return GetParentScrollView(view.Parent);
        }

        private void HandleTouch(MotionEvent e)
        {

            var nativeView = Control ?? Container;

            var parent = GetParentScrollView(nativeView.Parent) as ScrollViewRenderer;

            // Claiming the gesture on Down means the following Move events reach this view instead
            // of being taken by the scroll view.
            if (e.ActionMasked == MotionEventActions.Down && parent != null)
            {
                parent.RequestDisallowInterceptTouchEvent(true);
            }

            // A false result means the touch left its allowed area or ended, so the scroll view
            // may intercept again and scroll normally.
            if (!TouchHandler.HandleTouch(e) && parent != null)
            {
                parent.RequestDisallowInterceptTouchEvent(false);
            }
        }
    }
}
