/*
 * Supplies the about dialog's data. Version and name come from AppTools on each call. The two
 * contact entries are built once in the constructor, with translated labels, and every call to
 * GetPersonsCollection returns that same cached list.
 */
using Common.About.DataModels;
using Common.Infrastructure.Tools;
using Common.Localization;
using System.Collections.Generic;

namespace Common.About.Models
{
    #region Interface

    public interface IAboutModel
    {
        string GetVersion();
        string GetName();
        IEnumerable<PersonItem> GetPersonsCollection();
    }

    #endregion

    public class AboutModel : IAboutModel
    {
        public AboutModel()
        {
            this.Init();
        }

        #region Fields

        IEnumerable<PersonItem> _personsCollection;

        #endregion

        #region Methods

        public IEnumerable<PersonItem> GetPersonsCollection()
            => this._personsCollection;

        public string GetVersion()
            => AppTools.GetVersion();

        /// <summary>
        /// The null-conditional keeps a missing title from throwing and returns null instead; the
        /// view model's setter then ignores it.
        /// </summary>
        public string GetName()
            => AppTools.GetAssemblyTitle()?.ToUpper();

        void Init()
        {
            string questions    = TranslatorExtension.Translate("Got Questions?");
            string partnership  = TranslatorExtension.Translate("Partnership");

            // The view's click handler switches on these UIDs, so renaming one silently disables
            // its button.
            this._personsCollection = new List<PersonItem> {
                new PersonItem("Questions", TranslatorExtension.Translate("Contact Support"), questions),
                new PersonItem("Partnership", "contact@vendor.example", partnership)
            };
        }
        #endregion
    }
}
