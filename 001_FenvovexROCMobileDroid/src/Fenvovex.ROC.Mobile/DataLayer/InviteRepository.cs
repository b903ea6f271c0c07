/*
 * Builds the invitation list for the signed-in user's customer. GetData fetches that customer with
 * the access token, then uses its Number to fetch the invitation groups and the active users. The
 * first group is read as pending invites and the second as accepted ones, and both are flattened
 * into one Users list. For accepted invites, user id and admin status come from the active users
 * matched by email, which GetData stores in ActiveUsers before the helpers read it.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fenvovex.ROC.Mobile.ProxyClasses;

namespace Fenvovex.ROC.Mobile
{
    public class InviteRepository : IInviteRepository
    {
        /// <summary>
        /// Null until GetData assigns it, and replaced on each GetData call. GetUserId and
        /// GetAdminStatus read it, so they work only after GetData has loaded it.
        /// </summary>
        private List<ActiveUsersModel> ActiveUsers;

        public async Task<CustomerInviteModel> GetData(string access_token)
        {
            CustomerInviteModel customerInvites = new CustomerInviteModel();
            List<Users> userList = new List<Users>();
            CustomerDataRepository customerRepo = new CustomerDataRepository();

            CustomerId myCustomer = await customerRepo.GetMy(access_token);
            // Only Id, Name and Number go into a fresh CustomerId for the result.
            CustomerId customerModel = new CustomerId();
            customerModel.Id = myCustomer.Id;
            customerModel.Name = myCustomer.Name;
            customerModel.Number = myCustomer.Number;
            customerInvites.Customer = customerModel;

            List<List<CustomerDownloadModel>> invitationGroups = await customerRepo.GetInvites(access_token, customerModel.Number);
            ActiveUsers = await customerRepo.GetActiveUsers(access_token, customerModel.Number);
            // Group position decides status: index 0 is pending, index 1 is accepted, and any
            // later group is counted but skipped.
            int groupIndex = 0;
            foreach (List<CustomerDownloadModel> invitations in invitationGroups)
            {
                if (groupIndex == 0)
                {

                    foreach (CustomerDownloadModel pendingInvite in invitations)
                    {
                        Users u = new Users();
                        u.Id = pendingInvite.id;
                        // A pending invite has no account yet, so UserId is 0 and Admin is the
                        // flag requested on the invite, not a live status.
                        u.UserId = 0;
                        u.Accepted = false;
                        u.RecipientName = pendingInvite.recipientName;
                        u.Admin = pendingInvite.inviteAsAdmin;
                        u.DateSent = pendingInvite.lastSent;
                        u.ExpiredDays = NumberOfDays(pendingInvite.expiryDate);
                        u.RecipientEmail = pendingInvite.recipientEmail;
                        u.ExpiryDate = pendingInvite.expiryDate;
                        u.InvitationCode = pendingInvite.invitationCode;
                        u.InvitationHash = pendingInvite.invitationHash;
                        u.FlagForSend = pendingInvite.flagForSend;
                        userList.Add(u);
                    }

                }

                if (groupIndex == 1)
                {
                    foreach (CustomerDownloadModel acceptedInvite in invitations)
                    {
                        Users u = new Users();
                        u.Id = acceptedInvite.id;
                        u.Accepted = true;
                        // Accepted invites take their id and admin status from the matching active
                        // user; with no match by email they get 0 and false.
                        u.UserId = GetUserId(acceptedInvite.recipientEmail);
                        u.RecipientName = acceptedInvite.recipientName;
                        u.Admin = GetAdminStatus(acceptedInvite.recipientEmail);
                        u.DateSent = acceptedInvite.lastSent;
                        u.ExpiredDays = NumberOfDays(acceptedInvite.expiryDate);
                        u.RecipientEmail = acceptedInvite.recipientEmail;
                        u.ExpiryDate = acceptedInvite.expiryDate;
                        u.InvitationCode = acceptedInvite.invitationCode;
                        u.InvitationHash = acceptedInvite.invitationHash;
                        u.FlagForSend = acceptedInvite.flagForSend;
                        userList.Add(u);
                    }
                   
                }

                    
                    groupIndex++;

                }

            customerInvites.Users = userList;
        

            return customerInvites;
        }

        private int GetUserId(string email)
        {
            // Find returns the first entry whose emailAddress equals the argument exactly, case
            // included, so with duplicate emails the first one wins.
            ActiveUsersModel user =  ActiveUsers.Find(x => x.emailAddress == email );
            if (user != null)
                return user.Id;
            else
                return 0;
        }

        private bool GetAdminStatus(string email)
        {
            ActiveUsersModel user = ActiveUsers.Find(x => x.emailAddress == email);
            if (user != null)
                return user.isCustomerAdmin;
            else
                return false;
        }



        /// <summary>
        /// Whole days from the given date to now in local time, truncated toward zero. An expiry
        /// 2.5 days past gives 2, and one 1.5 days ahead gives -1, so a positive value means the
        /// date has passed.
        /// </summary>
        private int NumberOfDays(DateTime dTime)
        {
            TimeSpan t = DateTime.Now - dTime;
            return (int)t.TotalDays;
        }
    }
}
