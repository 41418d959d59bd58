/*
 * Each message class holds one navigation step as data, and its Navigate makes the one matching
 * call on IFormsReduxNavigator. Modal and popup messages pass a message type as the root, which
 * names the modal or popup stack to the navigator, while the other messages pass a view model
 * type. Where the navigator call is synchronous, Navigate returns a completed task, so a caller
 * can await every message the same way.
 */
using System;
using System.Threading.Tasks;

namespace IS.Redux.Navigation.Navigation.Msgs
{
    public class SetAppRootMsg : INavMsg
    {
        /// <summary>
        /// Root is the view model type of the root whose page becomes the application's root.
        /// </summary>
        public SetAppRootMsg(Type root)
        {
            Root = root;
        }

        public Type Root { get; }

        public Task Navigate(IFormsReduxNavigator navigator)
        {
            navigator.SetAppRoot(Root);
            return Task.CompletedTask;
        }
    }

    public class SetCurrentMsg : INavMsg
    {
        public SetCurrentMsg(Type root, Type viewModel)
        {
            Root = root;
            ViewModel = viewModel;
        }

        public Type Root { get; }
        public Type ViewModel { get; }

        public Task Navigate(IFormsReduxNavigator navigator)
        {
            // Shows viewModel inside Root, for example as the detail page of a master-detail root,
            // as MasterBuilder.SetDetail uses it.
            navigator.SetCurrent(Root, ViewModel);
            return Task.CompletedTask;
        }
    }

    public class PushMsg : INavMsg
    {
        /// <param name="hideMenu">Not read: the navigator shows no menu of its own.</param>
        public PushMsg(Type root, Type viewModel, bool hideMenu = false)
        {
            Root = root;
            ViewModel = viewModel;
        }

        public Type Root { get; }
        public Type ViewModel { get; }

        /// <summary>
        /// PushAsync is called with safePush at its default value of true.
        /// </summary>
        public Task Navigate(IFormsReduxNavigator navigator) => navigator.PushAsync(Root, ViewModel);
    }

    public class PopMsg : INavMsg
    {
        public PopMsg(Type root)
        {
            Root = root;
        }

        public Type Root { get; }

        public Task Navigate(IFormsReduxNavigator navigator) => navigator.PopAsync(Root);
    }

    /// <summary>
    /// Takes a root back to its first page.
    /// </summary>
    public class ResetMsg : INavMsg
    {
        public ResetMsg(Type root)
        {
            Root = root;
        }

        public Type Root { get; }

        public Task Navigate(IFormsReduxNavigator navigator) => navigator.Reset(Root);
    }

    public class PushModalMsg : INavMsg
    {
        public PushModalMsg(Type viewModel)
        {
            ViewModel = viewModel;
        }

        public Type ViewModel { get; }

        /// <summary>
        /// The type of this message is passed as the root, which names the modal stack to the
        /// navigator, and ViewModel is the page pushed onto it.
        /// </summary>
        public Task Navigate(IFormsReduxNavigator navigator) => navigator.PushAsync(typeof(PushModalMsg), ViewModel);
    }

    public class PopModalMsg : INavMsg
    {
        public Task Navigate(IFormsReduxNavigator navigator) => navigator.PopAsync(typeof(PopModalMsg));
    }

    public class PopAllModalsMsg : INavMsg
    {
        /// <summary>
        /// Reset is called on the root named by this message type, so that stack goes back to its
        /// first page.
        /// </summary>
        public Task Navigate(IFormsReduxNavigator navigator) => navigator.Reset(typeof(PopAllModalsMsg));
    }

    public class PushPopupMsg : INavMsg
    {
        /// <param name="animated">Not read: popups here are shown without animation.</param>
        public PushPopupMsg(Type viewModel, bool animated)
        {
            ViewModel = viewModel;
        }

        public Type ViewModel { get; }

        /// <summary>
        /// The popup stack is named by this message type, and the page of ViewModel is pushed onto
        /// it.
        /// </summary>
        public Task Navigate(IFormsReduxNavigator navigator) => navigator.PushAsync(typeof(PushPopupMsg), ViewModel);
    }

    public class PopPopupMsg : INavMsg
    {
        public Task Navigate(IFormsReduxNavigator navigator) => navigator.PopAsync(typeof(PopPopupMsg));
    }

    public class PopAllPopupMsg : INavMsg
    {
        public Task Navigate(IFormsReduxNavigator navigator) => navigator.Reset(typeof(PopAllPopupMsg));
    }

    public class RemovePopupMsg : INavMsg
    {
        public RemovePopupMsg(Type viewModel)
        {
            ViewModel = viewModel;
        }

        public Type ViewModel { get; }

        public Task Navigate(IFormsReduxNavigator navigator)
        {
            // RemovePage is synchronous, so a completed task is returned once it has run.
            navigator.RemovePage(typeof(RemovePopupMsg), ViewModel);
            return Task.CompletedTask;
        }
    }
}
