/*
 * Holds one value, the Type set as current detail root, read-only after construction.
 */
using System;

namespace BrasaNo.ViewModel.AppStates
{
    public class NavigationState
    {
        public Type CurrentDetailRoot { get; }
        public NavigationState(Type currentDetailRoot)
        {
            CurrentDetailRoot = currentDetailRoot;
        }
    }
}
