/*
 * Holds one user's Command Link session values and uses the wrapper in CLWrapper to fill MailboxID
 * and PhonebookNum. GetMailbox sends an update-Apple-device mailbox command built from UserID,
 * Token and Password, then stores the first mailbox id returned. GetPhonebook lists all
 * phonebooks, fetches each one in turn, and keeps the first that has entries, falling back to the
 * first one listed. CLWrapper must be assigned before either call, because the parameterless
 * constructor leaves it null.
 */
using System;
using System.Threading.Tasks;

using VoicemailMessages;
using NotifyMobile;

namespace IS.CommandLink.Utilities
{
    /// <summary>
    /// UserData maintains a users CL credentials that
    /// allow life automation of CL requests with in an automation
    /// session. 
    /// </summary>
    public class UserData
    {
        // Required constants
        private const string DEVICE_NAME = "UnitTest";
        /// <summary>
        /// This fixed device id and name are sent with every mailbox command built here.
        /// </summary>
        private const string DEVICE_ID = "5fd9990f-43e9-4c5e-882e-baac0f2e7b1b";

        // mutable variables
        public string URL { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string UserID { get; set; }
        public string Token { get; set; }
        public string ServiceID { get; set; }
        public string MailboxID { get; set; }
        public int PhonebookNum { get; set; }
        /// <summary>
        /// Typed as the interface, so any wrapper can be assigned here, although the constructor
        /// accepts only CommandLinkWrapper.
        /// </summary>
        public ICommandLinkWrapper CLWrapper;

        public UserData() { }

        public UserData(CommandLinkWrapper clWrapper)
        {
            CLWrapper = clWrapper;
        }

        public async Task<string> GetMailbox()
        {
            // Build mailbox fecth command

            PBMailboxCommand myMBCommand = new PBMailboxCommand.Builder()
            {
                UpdateAppleToken = new PBUpdateAppleDeviceToken.Builder()
                {
                    SubscriberId = UserID,
                    Token = Token,
                }.Build(),
                Deviceid = DEVICE_ID,
                Devicename = DEVICE_NAME,
                Password = Password
            }.Build();

            // The command type is added through ToBuilder after the first Build, which yields a
            // new message that replaces the old one.
            myMBCommand = myMBCommand.ToBuilder().AddCommand(PBMailboxCommand.Types.CommandType.CmdUpdateAppleDevice).Build();

            PBMailboxResponse result = await CLWrapper.SendCommandLinkRequest(myMBCommand);

            // With no mailbox info, MailboxID keeps its previous value, which may still be null.
            if (result.UpdateDeviceResponse.MailboxInfoCount > 0)
            {
                MailboxID = result.UpdateDeviceResponse.MailboxInfoList[0].MailboxId;
            }

            return MailboxID;
        }

        public async Task<int> GetPhonebook()
        {
            pbNotifyMobileRequest pbNotifyCommand = new pbNotifyMobileRequest.Builder()
            {
                Request = pbNotifyMobileRequest.Types.RequestType.Phonebook_GetAll,
                Guid = UserID,
                GetAllPhonebooks = new PhonebookGetAll.Builder()
                {
                    Timestamp = 0
                }.Build()
            }.Build();

            pbNotifyMobileResponse response = await CLWrapper.SendCommandLinkRequest(pbNotifyCommand);

            // If no phonebooks come back, PhonebookNum is left unchanged and returned.
            if (response.PhonebookGetAll.PhonebooksList.Count > 0)
            {
                // Use the first phonebook that has entries, otherwise the first one
                foreach (Phonebook p in response.PhonebookGetAll.PhonebooksList)
                {
                    pbNotifyMobileRequest getPbRequest = new pbNotifyMobileRequest.Builder()
                    {
                        Request = pbNotifyMobileRequest.Types.RequestType.Phonebook_Get,
                        Guid = UserID,
                        GetPhonebook = new PhonebookGet.Builder()
                        {
                            Number = p.Number
                        }.Build()
                    }.Build();

                    // Each phonebook costs one extra request, sent one after another; the loop
                    // ends at the first with at least one entry.
                    PhonebookGetResponse pbResponse = (await CLWrapper.SendCommandLinkRequest(getPbRequest)).PhonebookGet;

                    if (pbResponse != null && pbResponse.PhonebookEntriesList != null && pbResponse.PhonebookEntriesCount > 0)
                    {
                        PhonebookNum = p.Number;
                        return PhonebookNum;
                    }
                }

                // Reached only when no listed phonebook reported any entries.
                PhonebookNum = response.PhonebookGetAll.PhonebooksList[0].Number;
            }

            return PhonebookNum;
        }
    }
}
