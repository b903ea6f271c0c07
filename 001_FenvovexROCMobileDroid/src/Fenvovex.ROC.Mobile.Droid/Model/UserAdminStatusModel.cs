/*
 * Pairs a customer code with a user id; plain data holder.
 */
namespace Fenvovex.ROC.Mobile
{
    public class UserAdminStatusModel
    {
        public string CustomerCode { get; set; }
        public int UserId { get; set; }
    }
}
