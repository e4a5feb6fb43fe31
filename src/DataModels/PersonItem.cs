/*
 * Holds one contact entry: a key, a text and an optional category, which stays null when omitted.
 */
namespace Common.About.DataModels
{
    public class PersonItem
    {
        public string UID { get; set; }
        public string Category  { get; set; }
        public string Name { get; set; }

        public PersonItem(string uid, string name, string category = null)
        {
            this.UID            = uid;
            this.Name           = name;
            this.Category       = category;
        }
    }
}
