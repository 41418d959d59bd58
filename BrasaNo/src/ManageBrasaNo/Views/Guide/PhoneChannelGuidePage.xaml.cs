/*
 * Keeps the guide page's channel and date labels in sync with a ChannelGuideViewModel by animating
 * them through a LabelRotationController. When the binding context is set to that view model, the
 * page subscribes to its channel and time change streams, handles each event on the UI dispatcher
 * and cycles the matching label to the new text.
 */
using System;
using System.Reactive.Linq;
using ManageBrasaNo.Controllers;
using BrasaNo.Base;
using BrasaNo.ViewModel.Guide;
using BrasaNo.ViewModel.Utilities;
using Reactive.Bindings.Extensions;

namespace ManageBrasaNo.Views.Guide
{
    public partial class PhoneChannelGuidePage : BrasaNoBasePage
    {
        #region Fields

        /// <summary>
        /// One controller drives both the channel label and the date label.
        /// </summary>
        private readonly LabelRotationController _LabelRotationController;

        #endregion

        #region Constructors

        public PhoneChannelGuidePage()
        {
            InitializeComponent();

            _LabelRotationController = new LabelRotationController();
        }

        #endregion

        #region Functions

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // Any other binding context type gets no subscriptions.
            if (BindingContext is ChannelGuideViewModel viewModel)
            {
                // Subscriptions go into the view model's Disposables, so their lifetime follows
                // the view model, not the page.
                viewModel.ChannelModified
                         .ObserveOnUIDispatcher()
                         .Where(i => i?.Channel != null)
                         .Subscribe(
                              e =>
                              {
                                  // Same text, compared case-insensitively in the current culture,
                                  // is skipped unless the direction is Down, which always
                                  // animates.
                                  if (string.Compare(LblChannel.Text, e.Channel.FormattedName, StringComparison.CurrentCultureIgnoreCase) != 0 || e.Direction == Direction.Down)
                                  {
                                      _LabelRotationController.Cycle(LblChannel, e.Channel.FormattedName, e.Direction);
                                  }
                              }
                          )
                         .AddTo(viewModel.Disposables);

                viewModel.TimeModified
                         .ObserveOnUIDispatcher()
                         .Where(i => i != null)
                         .Subscribe(
                              e =>
                              {
                                  // Formats in the current culture, e.g. a Tuesday, March 5 gives
                                  // "Tue 3/05" under English names.
                                  var text = e.ModifiedDateTime.ToString("ddd M/dd");

                                  if (string.Compare(LblDate.Text, text, StringComparison.CurrentCultureIgnoreCase) != 0 || e.Direction == Direction.Down)
                                  {
                                      _LabelRotationController.Cycle(LblDate, text, e.Direction);
                                  }
                              }
                          )
                         .AddTo(viewModel.Disposables);
            }
        }

        #endregion
    }
}
