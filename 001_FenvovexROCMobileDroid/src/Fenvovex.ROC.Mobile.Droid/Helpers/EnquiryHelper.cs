/*
 * Builds and sends an enquiry through EnquiryRepository, and checks an email field, colouring its
 * text green or red.
 */
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Android.Widget;

namespace Fenvovex.ROC.Mobile.Droid
{
	public static class EnquiryHelper
	{
		private static readonly string emailRegex = @"\A(?:[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?)\Z";

		public static async Task<bool> SendEnquiry(string type, string name, string emailAddress, string contactTelephone,string message, string receivingEmailAddress)
		{
			var request = new EnquiryRequest();
			request.ContactTelephone = contactTelephone;
			request.EmailAddress = emailAddress;
			request.Message = message;
			request.Name = name;
			request.ReceivingEmailAddress = receivingEmailAddress;
			request.EnquiryType = type;

			// The enquiry is sent with a null access token, so no signed-in session goes with it.
			string accessToken = null;
			return await new EnquiryRepository().SendEnquiry(accessToken, request);  
		}

		public static bool IsEmailValid(EditText emailInput)
		{
			bool validEmailAddress = false;  

			// Null text leaves the colour untouched and returns false. Otherwise the whole text
			// must match the pattern, with letters compared case-insensitively.
			if (emailInput.Text != null)
			{
				validEmailAddress = Regex.IsMatch(emailInput.Text, emailRegex, RegexOptions.IgnoreCase);

				emailInput.SetTextColor(validEmailAddress ? ColorHelpers.GreenSuccess : ColorHelpers.RedError);
			}

			return validEmailAddress;
		}
	}
}
