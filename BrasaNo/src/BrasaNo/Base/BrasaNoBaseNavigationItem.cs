/*
 * Turns the state actions of a navigation page's bound view model into toolbar items, rebuilding
 * the whole toolbar on the UI thread each time the list changes; the layout class only passes its
 * root page to the base.
 */
using System;
using System.Reactive.Linq;
using BrasaNo.Common.Extensions;
using BrasaNo.Helpers;
using BrasaNo.ViewModel.Base;
using BrasaNo.ViewModel.Interfaces;
using IS.Widgets.Views;
using Reactive.Bindings.Extensions;
using Xamarin.Forms;

namespace BrasaNo.Base
{
    /// <summary>
    /// A page of a popup's own navigation stack. Like BrasaNoBasePage, it fills its toolbar from
    /// the view model's state actions.
    /// </summary>
    public class BrasaNoBaseNavigationItem : NavigationItem
    {
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            var viewModel = BindingContext as IReduxItemsVM;
            // If the context is not an IReduxItemsVM or has no StateActions, the null-conditional
            // chain skips everything, AddTo included; otherwise the subscription lives until the
            // view model's Disposables are disposed.
            viewModel?.StateActions?.ObserveOnUIDispatcher()
                .Subscribe(stateActions =>
                {
                    ToolbarItems.Clear();
                    // Each action's type must have an entry in ActionTypeToToolbarItemData, or the
                    // indexer throws; a null list leaves the toolbar empty.
                    stateActions?.ForEach(stateAction =>
                        ToolbarItems.Add(CreateToolbarItem(stateAction, ToolbarItemConstants.ActionTypeToToolbarItemData[stateAction.StateActionType])));
                }).AddTo(viewModel.Disposables);
        }

        protected virtual ToolbarItem CreateToolbarItem(StateAction stateAction, ToolbarItemData toolbarItemData)
        {
            // The action's own text wins; a null or empty one falls back to the map's text, which
            // is null for the icon entries.
            return new HapticToolbarItem()
            {
                Command = stateAction.Command,
                Text = !string.IsNullOrEmpty(stateAction.Text) ? stateAction.Text : toolbarItemData.Text
            };
        }
    }

    public class BrasaNoBaseNavigationLayout : NavigationLayout
    {
        public BrasaNoBaseNavigationLayout(NavigationItem root) : base(root)
        {
        }
    }
}
