/*
 * Holds one active user; InviteRepository matches emailAddress against accepted invites to read Id
 * and isCustomerAdmin.
 */
namespace Fenvovex.ROC.Mobile {
    public class ActiveUsersModel
    {
        public bool isCustomerAdmin { get; set; }
        public string Name { get; set; }
        public string emailAddress { get; set; }
        public string authProvider { get; set; }
        public string authId { get; set; }
        public int Id { get; set; }
    }
    }
