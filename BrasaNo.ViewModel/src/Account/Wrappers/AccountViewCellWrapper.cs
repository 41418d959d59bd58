/*
 * Adapts one subscriber account for a list cell. It copies the name and selected flag at
 * construction, so later changes to the account are not reflected, and binds a delete command that
 * passes this account to the supplied callback.
 */
using System;
using System.Windows.Input;
using IS.AppBases.VM;
using BrasaNo.ViewModel.Databases.BrasaNoContext.Models;

namespace BrasaNo.ViewModel.Account.Wrappers
{
    public class AccountViewCellWrapper
    {
        public bool Selected { get; }
        public string Name { get; }
        public SubscriberAccount Account { get; }
        public ICommand DeleteAccountCommand { get; }

        public AccountViewCellWrapper(SubscriberAccount account, Action<SubscriberAccount> deleteAccountAction)
        {
            Account = account;
            DeleteAccountCommand = new ISCommand(() => deleteAccountAction(account));
            Name = Account.Name;
            Selected = Account.Selected;
        }
    }
}
