using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fenvovex.ROC.Mobile.ProxyClasses;

namespace Fenvovex.ROC.Mobile
{
    public class InviteRepository : IInviteRepository
    {
        private List<ActiveUsersModel> ActiveUsers;

        public async Task<CustomerInviteModel> GetData(string access_token)
        {
            CustomerInviteModel customerList = new CustomerInviteModel();
            List<Users> userList = new List<Users>();
            CustomerDataRepository customerRepo = new CustomerDataRepository();

            CustomerId c = await customerRepo.GetMy(access_token);
            CustomerId customerModel = new CustomerId();
            customerModel.Id = c.Id;
            customerModel.Name = c.Name;
            customerModel.Number = c.Number;
            customerList.Customer = customerModel;

            List<List<CustomerDownloadModel>> dataList = await customerRepo.GetInvites(access_token, customerModel.Number);
            ActiveUsers = await customerRepo.GetActiveUsers(access_token, customerModel.Number);
            int e = 0;
            foreach (List<CustomerDownloadModel> a in dataList)
            {
                if (e == 0)
                {

                    foreach (CustomerDownloadModel a1 in a)
                    {
                        Users u = new Users();
                        u.Id = a1.id;
                        u.UserId = 0;
                        u.Accepted = false;
                        u.RecipientName = a1.recipientName;
                        u.Admin = a1.inviteAsAdmin;
                        u.DateSent = a1.lastSent;
                        u.ExpiredDays = NumberOfDays(a1.expiryDate);
                        u.RecipientEmail = a1.recipientEmail;
                        u.ExpiryDate = a1.expiryDate;
                        u.InvitationCode = a1.invitationCode;
                        u.InvitationHash = a1.invitationHash;
                        u.FlagForSend = a1.flagForSend;
                        userList.Add(u);
                    }

                }

                if (e == 1)
                {
                    foreach (CustomerDownloadModel a2 in a)
                    {
                        Users u = new Users();
                        u.Id = a2.id;
                        u.Accepted = true;
                        u.UserId = GetUserId(a2.recipientEmail);
                        u.RecipientName = a2.recipientName;
                        u.Admin = GetAdminStatus(a2.recipientEmail);
                        u.DateSent = a2.lastSent;
                        u.ExpiredDays = NumberOfDays(a2.expiryDate);
                        u.RecipientEmail = a2.recipientEmail;
                        u.ExpiryDate = a2.expiryDate;
                        u.InvitationCode = a2.invitationCode;
                        u.InvitationHash = a2.invitationHash;
                        u.FlagForSend = a2.flagForSend;
                        userList.Add(u);
                    }
                   
                }

                    
                    e++;

                }

            customerList.Users = userList;
        

            return customerList;
        }

        private int GetUserId(string email)
        {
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



        private int NumberOfDays(DateTime dTime)
        {
            TimeSpan t = DateTime.Now - dTime;
            return (int)t.TotalDays;
        }
    }
}
