/*
 * Sends a user's enquiry to the service. EnquiryRequest is the body that ServiceCaller.PostData
 * serializes to JSON and posts to /enquiry. SendEnquiry reports true only when the reply
 * deserializes to a non-null object, so being offline, an error status or a caught exception all
 * give false.
 */
using Android.Locations;
using Java.Util;
using Newtonsoft.Json;
using System;
using System.Threading.Tasks;

namespace Fenvovex.ROC.Mobile
{
    public class EnquiryRequest
    {
        public EnquiryRequest() { }
        public string Name { get; set; }
        public string EmailAddress { get; set; }
        public string EnquiryType { get; set; }
        public string Message { get; set; }
        public string ContactTelephone { get; set; }
        public string ReceivingEmailAddress { get; set; }
    }

    public class EnquiryRepository : IEnquiryRepository
    {
        public async Task<bool> SendEnquiry(string access_token, EnquiryRequest request)
        {
            var url = "/enquiry";
            var response = await ServiceCaller.PostData<EnquiryRequest>(access_token, url, request);
            return response != null;
        }
    }
}
