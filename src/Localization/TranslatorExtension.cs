using System.Globalization;
using System.Resources;

namespace Common.Localization
{
    /// <summary>
    /// Translates the module's texts from the string table Strings.resx beside this file. A
    /// language is added by a satellite table beside it, such as Strings.de.resx.
    /// </summary>
    public static class TranslatorExtension
    {
        #region Fields

        static readonly ResourceManager _resourceManager =
            new ResourceManager("Common.About.Localization.Strings", typeof(TranslatorExtension).Assembly);

        #endregion

        #region Methods

        /// <summary>
        /// The text for the key in the current UI culture, or the key itself where the table has
        /// no entry for it.
        /// </summary>
        public static string Translate(string key)
            => _resourceManager.GetString(key, CultureInfo.CurrentUICulture) ?? key;

        #endregion
    }
}
