/*
 * Checks what a new AboutViewModel holds and how its setters behave. The expected version and
 * uppercased title are read straight from the entry assembly, and the contact list must have two
 * entries in a set order. Each setter must store a value and raise its own property name once, and
 * null must leave the value unchanged and raise nothing.
 */
using Common.About.DataModels;
using Common.About.ViewModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;
using Xunit;

namespace Common.About.Tests
{
    public class AboutViewModelTests
    {
        #region Helpers

        /// <summary>
        /// The handler keeps adding to the returned list, so a test sees only the names raised
        /// after this call, in the order they were raised.
        /// </summary>
        static List<string> RecordChanges(AboutViewModel viewModel)
        {
            var names = new List<string>();
            viewModel.PropertyChanged += (sender, e) => names.Add(e.PropertyName);
            return names;
        }

        #endregion

        #region Tests

        [Fact]
        public void NewViewModelHoldsTheDialogContent()
        {
            Assembly entry = Assembly.GetEntryAssembly();
            // Where there is no entry assembly or it has no AssemblyTitle, this line throws
            // instead of failing an assertion.
            string title = entry.GetCustomAttribute<AssemblyTitleAttribute>().Title;

            var viewModel = new AboutViewModel();

            Assert.Equal(entry.GetName().Version.ToString(), viewModel.Version);
            Assert.Equal(title.ToUpper(), viewModel.AppName);
            // Assert.Collection checks both count and order: exactly two entries, with support
            // first.
            Assert.Collection(viewModel.PersonsCollection,
                person =>
                {
                    Assert.Equal("Questions", person.UID);
                    Assert.Equal("Contact Support", person.Name);
                    Assert.Equal("Got Questions?", person.Category);
                },
                person =>
                {
                    Assert.Equal("Partnership", person.UID);
                    Assert.Equal("contact@vendor.example", person.Name);
                    Assert.Equal("Partnership", person.Category);
                });
        }

        [Fact]
        public void SettersStoreNewValuesAndRaiseTheirNames()
        {
            var viewModel = new AboutViewModel();
            var persons = new ObservableCollection<PersonItem>();
            List<string> names = RecordChanges(viewModel);

            viewModel.AppName = "Name";
            viewModel.Version = "2.0";
            viewModel.PersonsCollection = persons;

            // Setting three properties once each must give three names, in the order of the
            // setters.
            Assert.Equal(new[] { "AppName", "Version", "PersonsCollection" }, names);
            Assert.Equal("Name", viewModel.AppName);
            Assert.Equal("2.0", viewModel.Version);
            Assert.Same(persons, viewModel.PersonsCollection);
        }

        [Fact]
        public void SettersIgnoreNull()
        {
            var viewModel = new AboutViewModel();
            string appName = viewModel.AppName;
            string version = viewModel.Version;
            var persons = viewModel.PersonsCollection;
            List<string> names = RecordChanges(viewModel);

            // Null is passed to every setter after recording starts, so any event raised here
            // would show up in names.
            viewModel.AppName = null;
            viewModel.Version = null;
            viewModel.PersonsCollection = null;

            Assert.Empty(names);
            Assert.Equal(appName, viewModel.AppName);
            Assert.Equal(version, viewModel.Version);
            Assert.Same(persons, viewModel.PersonsCollection);
        }

        #endregion
    }
}
