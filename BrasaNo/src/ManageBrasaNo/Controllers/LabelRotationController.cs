/*
 * Swaps a label's text with animation: the old text slides or shakes out, the new text is set, and
 * the label fades and slides back to rest. Cycle keeps state for each label (a shown flag, a count
 * of pending calls and an async lock), so overlapping calls on one label run in turn and only the
 * latest text appears.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BrasaNo.Common.Utilities;
using BrasaNo.ViewModel.Utilities;
using Xamarin.Forms;

namespace ManageBrasaNo.Controllers
{
    public class LabelRotationController
    {
        /// <summary>
        /// Keyed by the label's Id, so a label keeps its state across calls; entries are never
        /// removed.
        /// </summary>
        readonly Dictionary<Guid, LabelStatusManager> _LabelDictionary = new Dictionary<Guid, LabelStatusManager>();
        
        public async Task Cycle(Label label, string text, Direction direction)
        {
            if (!_LabelDictionary.TryGetValue(label.Id, out var statusManager))
            {
                statusManager = new LabelStatusManager(label);
                _LabelDictionary[label.Id] = statusManager;
                
            }

            // Counted before taking the lock, so the call that holds the lock can see how many
            // others are queued behind it.
            statusManager.Waiting += 1;

            using ( await statusManager.AsyncLock.LockAsync())
            {
                if (statusManager.Status)
                {
                    statusManager.Status = false;
                    await RotateOff(statusManager.Label, direction);
                }

                // Only the last queued call shows its text. If A, B and C queue before A finishes,
                // Waiting is 3; A hides the label and drops it to 2, B skips hiding and drops it
                // to 1, and C sets its text and shows it.
                if (statusManager.Waiting == 1)
                {
                    statusManager.Status = true;
                    statusManager.Waiting -= 1;
                    statusManager.Label.Text = text;
                    await RotateOn(statusManager.Label);
                }
                else
                {
                    statusManager.Waiting -= 1;
                }
            }
        }

        async Task RotateOn(Label label)
        {
            await Task.WhenAll(
                label.FadeTo(1, 200),
                label.TranslateTo(0, 0, 200));
        }

        async Task RotateOff(Label label, Direction direction)
        {
            // The label slides out to the left, then jumps to +100 with no animation so that
            // RotateOn slides it in from the right; Left mirrors this.
            if (direction == Direction.Right)
            {
                await Task.WhenAll(
                    label.FadeTo(0, 200),
                    label.TranslateTo(-100, 0, 200));

                await label.TranslateTo(100, 0, 0);
            }
            else if (direction == Direction.Left)
            {
                await Task.WhenAll(
                    label.FadeTo(0, 200),
                    label.TranslateTo(100, 0, 200));

                await label.TranslateTo(-100, 0, 0);
            }
            else if (direction == Direction.None)
            {
                // None keeps the label visible and shakes it in place instead of sliding it out.
                await label.FadeTo(1, 0);
                await label.TranslateTo(-20, 0, 50);
                await label.TranslateTo(20, 0, 50);
                await label.TranslateTo(0, 0, 50);
            }
        }

        class LabelStatusManager
        {
            public LabelStatusManager(Label label)
            {
                Label = label;
            }
            
            /// <summary>
            /// True at first, because a label is taken as already shown on its first Cycle.
            /// </summary>
            public bool Status { get; set; } = true;
            
            public int Waiting { get; set; }
            
            public Label Label { get; }
            
            public AsyncLock AsyncLock { get; } = new AsyncLock();
        }
    }
}
