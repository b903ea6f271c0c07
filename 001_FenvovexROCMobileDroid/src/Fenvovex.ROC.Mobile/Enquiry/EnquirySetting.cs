/*
 * One enquiry contact with its position and details; EnquiryContactHelper fills in Distance for
 * each lookup.
 */
namespace Fenvovex.ROC.Mobile
{
    public class EnquirySetting
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public string EmailAddress { get; set; }
        public string Telephone { get; set;  }
        public string DisplayName { get; set; }
        public double Distance { get; set; }
    }
}
