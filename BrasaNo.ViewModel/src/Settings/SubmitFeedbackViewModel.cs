/*
 * Backs a feedback form with email, subject and comments inputs, a live count of comment
 * characters left, the list of feedback types and a submit command. Subject and comments are
 * validated through their Required attributes, and the command can run only while neither of them
 * reports errors. Running it dispatches one submit message built from the current values. Email
 * has no validation and may be empty.
 */
using RaltaTix.Redux;
using Reactive.Bindings;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reactive.Linq;
using RaltaTix.Functional;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Base;
using BrasaNo.ViewModel.Settings.Redux;
using BrasaNo.ViewModel.Settings.Wrappers;
using Reactive.Bindings.Extensions;

namespace BrasaNo.ViewModel.Settings
{
    public class SubmitFeedbackViewModel : ViewModelBase
    {
        public ReactiveCommand SubmitFeedbackCommand { get; }

        public ReactiveProperty<string> Email { get; }

        [Required(ErrorMessage = "Subject field is required")]
        public ReactiveProperty<string> Subject { get; }

        [Required(ErrorMessage = "Comments field is required")]
        public ReactiveProperty<string> Comments { get; }

        public ReadOnlyReactiveProperty<int> CommentsCharactersLeft { get; }
        public ReactiveProperty<FeedbackTypeWrapper> SelectedFeedbackType { get; }

        public ReadOnlyReactiveProperty<Lst<FeedbackTypeWrapper>> FeedbackTypes { get; }
        /// <summary>
        /// Nothing in this class limits the text to this length, so the remaining count goes below
        /// zero for longer comments: 520 characters gives -20.
        /// </summary>
        public int CommentsMaxLength { get; } = 500;

        public SubmitFeedbackViewModel(
            IStore<AppState> store)
            : base(store)
        {
            Email = new ReactiveProperty<string>("")
                .AddTo(Disposables);

            Subject = new ReactiveProperty<string>("")
                .SetValidateAttribute(() => Subject)
                .AddTo(Disposables);

            // Starting from an empty string gives s.Length a value on the first emission, so the
            // count starts at 500.
            Comments = new ReactiveProperty<string>("")
                .SetValidateAttribute(() => Comments)
                .AddTo(Disposables);

            CommentsCharactersLeft = Comments
                .Select(s => CommentsMaxLength - s.Length)
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            // The enum's values are wrapped once and emitted once. Distinct drops the repeated
            // values GetValues returns when two names share a number.
            FeedbackTypes = Observable.Return(
                    Enum.GetValues(typeof(Common.FeedbackType))
                        .Cast<Common.FeedbackType>()
                        .Distinct()
                        .Select(i => new FeedbackTypeWrapper(i))
                        .Freeze())
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            // Defaults to the Issue type; if that value were absent the selection would be null
            // and submitting would throw. Taken from FeedbackTypes' value: its source completes at
            // once, and a completed ReadOnlyReactiveProperty gives later subscribers no value.
            SelectedFeedbackType = new ReactiveProperty<FeedbackTypeWrapper>(FeedbackTypes.Value.FirstOrDefault(f => f.Type == Common.FeedbackType.Issue))
                .AddTo(Disposables);

            // The command stays disabled while either validated field reports errors.
            SubmitFeedbackCommand =
                new[] {Subject.ObserveHasErrors, Comments.ObserveHasErrors}.CombineLatestValuesAreAllFalse()
                    .ToReactiveCommand()
                    .WithSubscribe(() =>
                    {
                        Store.Dispatch(new SubmitFeedback.Msg(
                            SelectedFeedbackType.Value.Type, Email.Value, Subject.Value, Comments.Value
                        ));
                    })
                    .AddTo(Disposables);
        }
    }
}
