/*
 * Lets callers show the about window modally without depending on its class.
 */
namespace Common.About.Views
{
    public interface IAboutView
    {
        void ShowDialog();
    }
}
