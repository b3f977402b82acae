/*
 * Declares five parameterless boolean methods, one named for each of the add, edit, delete, save
 * and cancel buttons.
 */
namespace MVPClassLib.Views
{
    public interface IButtonEvents
    {
        bool AddButtonClicked();
        bool EditButtonClicked();
        bool DeleteButtonClicked();
        bool SaveButtonClicked();
        bool CancelButtonClicked();
    }
}
