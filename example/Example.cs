/*
 * Saves two accounts to an XML file in the temp folder, loads them back and prints one account
 * found by name, without its password.
 */
#:project ../src/EnigmaLib.csproj
using System;
using System.IO;
using EnigmaLib;

AccountManager manager = new AccountManager { accountlist =
[
    new Account { Name = "Mail", Url = "https://mail.example.com", LoginID = "me", Password = "secret" },
    new Account { Name = "Bank", Url = "https://bank.example.com", LoginID = "me", Password = "hidden" }
] };
string file = Path.Combine(Path.GetTempPath(), "enigma-example.xml");
Serializer.Serialize(file, manager);
AccountManager loaded = (AccountManager)Serializer.DeSerialize(file, typeof(AccountManager));
// Lowercase "bank" still finds "Bank" because the lookup ignores case.
Account account = loaded.GetAccount("bank");
Console.WriteLine($"{account.Name} {account.Url} {account.LoginID}");
