/*
 * CustomerInviteModel is what InviteRepository.GetData returns: the customer plus one flat Users
 * list that holds pending and accepted invitations together, told apart by Accepted.
 */
using System.Collections.Generic;
using Fenvovex.ROC.Mobile.ProxyClasses;

namespace Fenvovex.ROC.Mobile { 
    public class CustomerInviteModel
    {
        public CustomerId Customer { get; set; }
        public List<Users> Users { get; set; }
    }

    public class Users
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        public string RecipientName { get; set; }
        public string RecipientEmail { get; set; }
        public System.DateTime DateSent { get; set; }
        public System.DateTime ExpiryDate { get; set; }
        /// <summary>
        /// Whole days since ExpiryDate; the value is negative while the invite has not yet expired.
        /// </summary>
        public int ExpiredDays { get; set; }
        public bool Admin { get; set; }
        public bool Accepted { get; set; }
        public string InvitationCode { get; set; }
        public string InvitationHash { get; set; }
        public bool FlagForSend { get; set; }
    }
}
