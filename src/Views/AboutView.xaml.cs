using Common.About.DataModels;
using Common.About.ViewModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Common.About.Views
{
    public partial class AboutView : Photolemur.UI.Controls.CustomWindow, IAboutView
    {
        #region Fields

        /// <summary>
        /// Bound as DataContext in the constructor; the view never replaces it afterwards.
        /// </summary>
        protected readonly AboutViewModel _aboutViewModel;

        #endregion

        #region Constructor

        public AboutView()
        {
            this.InitializeComponent();
            // Created after InitializeComponent, so the XAML bindings resolve once DataContext is
            // assigned below.
            this._aboutViewModel = new AboutViewModel();
            this.DataContext = this._aboutViewModel;
        }

        #endregion

        #region Interface Implementation

        /// <summary>
        /// Explicit implementation so callers holding IAboutView get the modal Window.ShowDialog
        /// without its bool? result.
        /// </summary>
        void IAboutView.ShowDialog() => base.ShowDialog();

        #endregion

        #region Handlers

        /// <summary>
        /// The template's title bar: the window moves when it is dragged there with the left button.
        /// </summary>
        private void OnMouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                this.DragMove();
            }
        }

        /// <summary>
        /// Callers open the dialog through IAboutView and can't hand it an owner, so CenterOwner
        /// finds none: centre the window on its Owner, else on the application's main window.
        /// </summary>
        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            Window owner = this.Owner ?? Application.Current?.MainWindow;
            if (owner == null || owner == this)
            {
                return;
            }

            this.Left = owner.Left + (owner.ActualWidth - this.ActualWidth) / 2;
            this.Top = owner.Top + (owner.ActualHeight - this.ActualHeight) / 2;
        }

        /// <summary>
        /// Each list entry's Button carries its PersonItem as DataContext through the ItemTemplate.
        /// </summary>
        private void HyperlinkButton_OnClick(object sender, RoutedEventArgs e)
        {
            if (!(sender is Button hyperLinkButton))
            {
                return;
            }

            if (!(hyperLinkButton.DataContext is PersonItem person))
            {
                return;
            }

            // UID values must match the ids built in AboutModel.Init; any other UID does nothing.
            switch (person.UID)
            {
                case "Questions":
                    System.Diagnostics.Process.Start("https://support.example/support");
                    break;
                case "Partnership":
                    System.Diagnostics.Process.Start("mailto:contact@vendor.example");
                    break;
                default:
                    return;
            }
        }

        #endregion
    }

}
