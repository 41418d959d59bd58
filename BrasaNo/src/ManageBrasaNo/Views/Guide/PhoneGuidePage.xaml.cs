/*
 * Keeps this page's day and time-slot labels in step with a bound GuideViewModel. Each non-null
 * TimeModified change is observed on the UI dispatcher and shown as a local day and half-hour
 * range. It is passed with its direction to one shared LabelRotationController for each label that
 * should change.
 */
using Reactive.Bindings.Extensions;
using System;
using System.Reactive.Linq;
using BrasaNo.Base;
using ManageBrasaNo.Controllers;
using BrasaNo.Common.Languages;
using BrasaNo.ViewModel.Utilities;

namespace ManageBrasaNo.Views.Guide
{
    public partial class PhoneGuidePage : BrasaNoBasePage
    {
        #region fields

        /// <summary>
        /// Shared by both labels and created once per page.
        /// </summary>
        private readonly LabelRotationController _LabelRotationController;

        #endregion

        #region constructor

        public PhoneGuidePage()
        {
            InitializeComponent();

            _LabelRotationController = new LabelRotationController();
        }

        #endregion

        #region overrides

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            if (BindingContext is BrasaNo.ViewModel.Guide.GuideViewModel vm)
            {
                // The subscription goes into the view model's Disposables, so it lives as long as
                // that model, and each new GuideViewModel context adds another.
                vm
                    .TimeModified
                    .ObserveOnUIDispatcher()
                    .Where(i => i != null)
                    .Subscribe(e =>
                        {
                            DateTime modifiedDateTime = e.ModifiedDateTime.ToLocalTime();
                            string newDay = modifiedDateTime.ToString("ddd M/d");
                            // Cycles when the day text differs, or on an hour step towards
                            // Tomorrow even if the day text is unchanged.
                            if (string.Compare(LblGuideDay.Text, newDay, StringComparison.CurrentCultureIgnoreCase)
                                    != 0 || (e.Unit == TimeUnit.Hour && e.Direction == Direction.Tomorrow))
                            {
                                _LabelRotationController.Cycle(LblGuideDay, newDay, e.Direction);
                            }

                            // For 9:00 local this gives "9:00", the localized AppResources.To,
                            // then 9:30 in the culture's short time format.
                            string newTime = $"{modifiedDateTime:h:mm} {AppResources.To} {modifiedDateTime.AddMinutes(30):t}";
                            if (string.Compare(LblGuideTime.Text, newTime, StringComparison.CurrentCultureIgnoreCase)
                                    != 0 || (e.Unit == TimeUnit.Day && e.Direction == Direction.Tomorrow))
                            {
                                _LabelRotationController.Cycle(LblGuideTime, newTime, e.Direction);
                            }
                        })
                    .AddTo(vm.Disposables);
            }
        }

        #endregion
    }
}
