/*
 * Pairs a customer code with an invitation id; plain data holder.
 */
namespace Fenvovex.ROC.Mobile
{
    public class PostUserModel
    {
        public string CustomerCode { get; set; }
        public int InvitationId { get; set; }
    }
}
