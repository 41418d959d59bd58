using IS.AppBases.VM;
using BrasaNo.ViewModel.Interfaces;

namespace BrasaNo.ViewModel.Wrappers
{
    /// <summary>
    /// A number of minutes before or after a programme.
    /// </summary>
    public class OffsetWrapper
    {
        public OffsetWrapper(int offset)
        {
            Offset = offset;
        }

        public int Offset { get; }
    }

    /// <summary>
    /// How many episodes a series rule keeps; 0 keeps all.
    /// </summary>
    public class KeepEpisodeCountWrapper
    {
        public KeepEpisodeCountWrapper(uint count)
        {
            Count = count;
        }

        public uint Count { get; }
    }

    /// <summary>
    /// A value offered in a checkmark list, with its text and whether it is ticked.
    /// </summary>
    public class CheckmarkCellObject<T> : NotifyPropertyChangedBase, ICheckmarkCellObject
    {
        private bool _Selected;

        public CheckmarkCellObject(T cellValue, string cellText, bool selected)
            : this(cellValue, cellText, null, selected)
        {
        }

        public CheckmarkCellObject(T cellValue, string cellText, string statusImage, bool selected)
        {
            CellValue = cellValue;
            CellText = cellText;
            StatusImage = statusImage;
            _Selected = selected;
        }

        public T CellValue { get; }

        public string CellText { get; }

        public string StatusImage { get; }

        public bool Selected { get => _Selected; set => SetProperty(ref _Selected, value); }
    }
}
