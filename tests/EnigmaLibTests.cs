/*
 * Three xUnit facts check three things: accounts survive a save and load, lookup by name ignores
 * case and throws on an unknown name, and a file starting with a DOCTYPE still loads.
 */
using System;
using System.IO;
using EnigmaLib;
using Xunit;

namespace EnigmaLib.Tests
{
    public class EnigmaLibTests
    {
        [Fact]
        public void SavedAccountsLoadBack()
        {
            string file = Path.GetTempFileName();
            AccountManager manager = new AccountManager { accountlist =
            [
                new Account { Name = "Mail", Url = "u1", LoginID = "me", Password = "p<&>", KeyStrokes = "{TAB}" },
                new Account { Name = "Bank", Url = "u2", LoginID = "you", Password = "q", KeyStrokes = "~" }
            ] };
            Serializer.Serialize(file, manager);
            AccountManager loaded = (AccountManager)Serializer.DeSerialize(file, typeof(AccountManager));

            // Compares the two lists account by account and member by member, and strict mode also
            // fails on extra members.
            Assert.Equivalent(manager.accountlist, loaded.accountlist, true);
        }

        [Fact]
        public void GetAccountIgnoresCaseAndThrowsOnUnknownName()
        {
            AccountManager manager = new AccountManager { accountlist = [new Account { Name = "Mail" }] };

            Assert.Equal("Mail", manager.GetAccount("mAIL").Name);
            Assert.Throws<InvalidOperationException>(() => manager.GetAccount("Bank"));
        }

        [Fact]
        public void FileWithDoctypeLoads()
        {
            string file = Path.GetTempFileName();
            // The DOCTYPE names an external DTD, and the test asserts only that the account's Name
            // is read.
            File.WriteAllText(file, "<!DOCTYPE AccountManager SYSTEM \"http://x/a.dtd\"><AccountManager><accountlist><Account><Name>Mail</Name></Account></accountlist></AccountManager>");

            AccountManager loaded = (AccountManager)Serializer.DeSerialize(file, typeof(AccountManager));
            Assert.Equal("Mail", loaded.accountlist[0].Name);
        }
    }
}
