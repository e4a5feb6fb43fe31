/*
 * Checks Translate for a key that is in the string table and for a key that is not.
 */
using Common.Localization;
using Xunit;

namespace Common.About.Tests
{
    public class TranslatorExtensionTests
    {
        #region Tests

        [Fact]
        public void KeyInTheTableGivesItsText()
        {
            // This passes only while the table's text for this key equals the key.
            Assert.Equal("Contact Support", TranslatorExtension.Translate("Contact Support"));
        }

        [Fact]
        public void KeyMissingFromTheTableComesBackUnchanged()
        {
            Assert.Equal("No such key", TranslatorExtension.Translate("No such key"));
        }

        #endregion
    }
}
