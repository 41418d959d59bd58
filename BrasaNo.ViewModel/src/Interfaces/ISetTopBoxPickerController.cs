using System;
using System.ComponentModel;

namespace BrasaNo.ViewModel.Interfaces
{
    /// <summary>
    /// The contract needed to create a SetTopBoxPicker
    /// </summary>
    public interface ISetTopBoxPickerController : INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// The text of the ICheckmarkCellObject that has been selected
        /// </summary>
        string Selected { get; }

        /// <summary>
        /// Sets the currently selected checkmark cell object
        /// </summary>
        /// <param name="selectedObject">The object to select</param>
        void SetCurrentlySelected(ICheckmarkCellObject selectedObject);
    }
}
