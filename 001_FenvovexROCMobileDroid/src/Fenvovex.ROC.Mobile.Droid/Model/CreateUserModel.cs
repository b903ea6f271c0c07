/*
 * Plain data holder for a new invitation: customer code and name, recipient name and email, and
 * flags for an admin invite and mobile origin.
 */
namespace Fenvovex.ROC.Mobile
{
    public class CreateUserModel
    {
        public string CustomerCode { get; set; }
        public string CustomerName { get; set; }
        public string RecipientName { get; set; }
        public string RecipientEmail { get; set; }
        public bool InviteAsAdmin { get; set; }
        public bool IsMobile { get; set; }
    }
}
