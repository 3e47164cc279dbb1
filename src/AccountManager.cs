/*
 * Keeps the account list and the current selection, and finds accounts by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;

namespace EnigmaLib
{
    public class AccountManager
    {
        public List<Account> accountlist;
        public Account selectedaccount;
        public Account GetAccount(string accountname)
        {
            // Names are compared case-insensitively; First throws if no account matches.
            return accountlist.First(x => x.Name.ToLower() == accountname.ToLower());
        }

    }
}
