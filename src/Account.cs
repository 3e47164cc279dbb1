/*
 * Holds one account's name, URL, login ID, password and keystroke text.
 */
using System.Xml.Serialization;

namespace EnigmaLib
{
    public class Account
    {
        public string Name;
        public string Url;
        public string LoginID;
        public string Password;
        public string KeyStrokes;
    }
}
