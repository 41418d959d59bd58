/*
 * Keeps the page's selected tab and the view model's search type matched in both directions. When
 * a SearchViewModel becomes the binding context, each SearchType value selects its tab. When the
 * current tab changes, the handler writes that tab's type back to the view model.
 */
namespace ManageBrasaNo.Views.Search
{
    using BrasaNo.Base;
    using BrasaNo.ViewModel.Search;
    using Reactive.Bindings.Extensions;
    using System;

    public partial class PhoneSearchPage : BrasaNoBasePage
    {
        #region  Methods

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            if (this.BindingContext is SearchViewModel vm)
            {
                // AddTo puts the subscription in vm.Disposables, so disposing that collection ends
                // it.
                vm.SearchType.Subscribe(val =>
                {
                    // Any value other than these three leaves the current tab as it is.
                    switch (val)
                    {
                        case BrasaNoSearchType.Guide:
                            this.TabLayout.CurrentTab = this.TabGuide;
                            break;

                        case BrasaNoSearchType.Recordings:
                            this.TabLayout.CurrentTab = this.TabRecordings;
                            break;

                        case BrasaNoSearchType.VOD:
                            this.TabLayout.CurrentTab = this.TabVod;
                            break;
                    }
                })
                .AddTo(vm.Disposables);
            }
        }

        private void TabbedLayout_CurrentTabChanged(object sender, EventArgs e)
        {
            if (this.BindingContext is SearchViewModel vm)
            {
                // Each branch first checks the current value. If setting CurrentTab from the
                // subscription raises this handler, the check keeps it from writing the same type
                // back.
                if (this.TabLayout.CurrentTab == this.TabGuide && vm.SearchType.Value != BrasaNoSearchType.Guide)
                {
                    vm.UpdateSearchType(BrasaNoSearchType.Guide);
                }
                else if (this.TabLayout.CurrentTab == this.TabRecordings && vm.SearchType.Value != BrasaNoSearchType.Recordings)
                {
                    vm.UpdateSearchType(BrasaNoSearchType.Recordings);
                }
                else if (this.TabLayout.CurrentTab == this.TabVod && vm.SearchType.Value != BrasaNoSearchType.VOD)
                {
                    vm.UpdateSearchType(BrasaNoSearchType.VOD);
                }
            }
        }

        #endregion
    }
}
