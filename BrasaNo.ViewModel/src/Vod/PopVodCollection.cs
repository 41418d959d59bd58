using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.ViewModel.AppStates;

using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;

namespace BrasaNo.ViewModel.Vod;

/// <summary>
/// Provides functionality to pop the last <see cref="VodCollection"/> from the collection.
/// </summary>
public static class PopVodCollection
{
    /// <summary>
    /// Represents the message used to pop the last <see cref="VodCollection"/> from the collection.
    /// </summary>
    public class Msg : IMsg
    {
        /// <summary>
        /// Gets the <see cref="VodCollection"/> to be displayed on this page.
        /// </summary>
        public VodCollection Collection { get; }
    }

    /// <summary>
    /// Represents the handler for the <see cref="Msg"/> message, which is used to pop the last <see cref="VodCollection"/> from the collection.
    /// </summary>
    public class Handler : IMsgHandler<Msg, AppState>
    {
        /// <summary>
        /// Handles the <see cref="Msg"/> message and pops the last <see cref="VodCollection"/> from the collection.
        /// </summary>
        /// <param name="current">The current state of the application.</param>
        /// <param name="msg">The message containing the collection to be popped.</param>
        /// <returns>The updated application state with the popped vod collection.</returns>
        public AppState Handle(AppState current, Msg msg)
        {
            try
            {
                // ToList copies the sequence, so removing an item leaves the current state's list
                // untouched; only the value passed to With changes.
                List<VodCollection>? nav = current.VodAppState
                    ?.VodCollections
                    ?.ToList();

                // remove the last item from the list, if not null or empty
                if (nav is not null && nav.Any())
                {
                    // Removes the most recently opened collection, the one at the end; a one-item
                    // history becomes empty.
                    nav.RemoveAt(nav.Count() - 1);
                }

                // A null VodAppState or VodCollections comes out as an empty list, not null, so
                // after any successful call the history is never null.
                return current.With(i => i.VodAppState.VodCollections, nav?.ToImmutableList() ?? ImmutableList<VodCollection>.Empty);
            }
            catch (Exception)
            {
                // Any exception, including one thrown by With, leaves the state exactly as it was.
                return current; // Return the current state if an error occurs
            }
        }
    }
}
