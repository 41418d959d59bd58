/*
 * A selectable option with display text. Selected is settable so a picker such as
 * IAlert.SelectOptionsAsync can record the user's choice on the option itself.
 */
namespace BrasaNo.ViewModel.Interfaces
{
    public interface ICheckmarkCellObject
    {
        bool Selected { get; set; }
        string CellText { get; }
    }
}
