/*
 * Closes the master pane of a MasterDetailPage whenever its Detail page is replaced, by handling
 * the page's PropertyChanged events between attach and detach.
 */
using Xamarin.Forms;

namespace ManageBrasaNo.Behaviors
{
    public class MasterDetailDismissBehavior : Behavior<MasterDetailPage>
    {
        private MasterDetailPage _MasterDetailPage;

        protected override void OnAttachedTo(MasterDetailPage bindable)
        {
            base.OnAttachedTo(bindable);
            _MasterDetailPage = bindable;
            _MasterDetailPage.PropertyChanged += MasterDetail_PropertyChanged;
        }

        protected override void OnDetachingFrom(MasterDetailPage bindable)
        {
            // Unsubscribe before clearing the field, so the handler cannot run against a null
            // page.
            _MasterDetailPage.PropertyChanged -= MasterDetail_PropertyChanged;
            _MasterDetailPage = null;
            base.OnDetachingFrom(bindable);
        }

        private void MasterDetail_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only Detail changes act here; the IsPresented change made below raises this handler
            // again but is ignored.
            if (e.PropertyName == "Detail")
            {
                if (_MasterDetailPage.IsPresented)
                {
                    _MasterDetailPage.IsPresented = false;
                }
            }
        }
    }
}
