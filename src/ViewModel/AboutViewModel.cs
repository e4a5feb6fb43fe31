/*
 * Exposes the about dialog's bindable state. The constructor creates its own AboutModel, and Init
 * copies the version, name and contact entries into properties that raise change notifications.
 * Every setter ignores null, so a missing value leaves the property at its previous value, which
 * is null right after construction.
 */
using Common.About.DataModels;
using Common.About.Models;
using Common.MVVM;
using System.Collections.ObjectModel;

namespace Common.About.ViewModel
{
    public class AboutViewModel : ObservableItem
    {
        #region Fields

        readonly IAboutModel _aboutModel;
        string _version;
        string _appName;

        ObservableCollection<PersonItem> _personsCollection;

        #endregion

        #region Constructor
        public AboutViewModel()
        {
            // The model is created here rather than passed in, and Init must run after this
            // assignment because it reads from the model.
            this._aboutModel = new AboutModel();
            this.Init();
        }
        #endregion

        #region Properties

        /// <summary>
        /// The application's name as Init sets it from the model, shown in the title bar and the
        /// heading.
        /// </summary>
        public string AppName {
            get { return _appName; }
            set
            {
                // Null is dropped without a notification, so once set this property can't be
                // cleared back to null.
                if (value != null)
                {
                    _appName = value;
                    RaisePropertyChanged(() => AppName);
                }
            }
        }

        public string Version
        {
            get { return _version; }
            set
            {
                if (value != null)
                {
                    _version = value;
                    RaisePropertyChanged(() => Version);
                }
            }
        }
        public ObservableCollection<PersonItem> PersonsCollection
        {
            get { return _personsCollection; }
            set
            {
                if (value != null)
                {
                    _personsCollection = value;
                    RaisePropertyChanged(() => PersonsCollection);
                }
            }
        }

        #endregion

        #region Methods

        void Init()
        {
            this.Version = this._aboutModel.GetVersion();
            this.AppName = this._aboutModel.GetName();

            var personsCollection = this._aboutModel.GetPersonsCollection();
            // With no entries, PersonsCollection stays null; the return only skips wrapping a null
            // source.
            if (personsCollection == null)
            {
                return;
            }

            // Copies the entries into a new collection, so later changes to the model's list don't
            // reach the view.
            this.PersonsCollection = new ObservableCollection<PersonItem>(personsCollection);
        }
        #endregion
    }
}
