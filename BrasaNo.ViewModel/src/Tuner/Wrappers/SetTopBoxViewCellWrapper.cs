using BrasaNo.Common;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;

namespace BrasaNo.ViewModel.Tuner.Wrappers
{
    /// <summary>
    /// A box in the box list, with its last known state and whether it is the selected one.
    /// </summary>
    public class SetTopBoxViewCellWrapper
    {
        public SetTopBoxViewCellWrapper(SetTopBox setTopBox, StbState status, bool selected)
        {
            SetTopBox = setTopBox;
            Status = status;
            Selected = selected;
        }

        public SetTopBox SetTopBox { get; }

        public StbState Status { get; }

        public bool Selected { get; }
    }
}
