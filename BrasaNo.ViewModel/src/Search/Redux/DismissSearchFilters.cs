/*
 * Declares a message with no data for dismissing the search filters. Unlike the other files, this
 * one defines only the message and no handler.
 */
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.Common;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Recordings;
using BrasaNo.ViewModel.Recordings.Wrappers;
using BrasaNo.ViewModel.Search.Wrappers;
using UniversalSearch;

namespace BrasaNo.ViewModel.Search.Redux
{
    public static class DismissSearchFilters
    {
        public class Msg : IMsg
        {
            public Msg()
            {

            }
        }
    }
}
