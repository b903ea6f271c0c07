/*
 * Holds a site's data as plain objects: a site with its position, address, agreement number, asset
 * list, contacts and a notification switch; a contact with role and contact details; and a
 * latitude/longitude pair. Each constructor sets only the identifying fields, so the others stay
 * null, or false, until assigned.
 */
using System.Collections.Generic;

namespace Fenvovex.ROC.Mobile
{
    public class Site
    {
        public Site(int id, string name, GeoCoordinate position)
        {
            ID = id;
            Name = name;
            Position = position;
        }

        public int ID { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        public string AgreementNumber { get; set; }
        public GeoCoordinate Position { get; set; }
        /// <summary>
        /// Null until assigned, because the constructor does not create the list.
        /// </summary>
        public List<Asset> Assets { get; set; }
        public List<SiteContact> Contacts { get; set; }
        public bool SubscribeForNotifications { get; set; }
    }

    public class SiteContact
    {
        public SiteContact(int id, string name, string role)
        {
            ID = id;
            Name = name;
            Role = role;
        }

        public int ID { get; set; }
        public string Name { get; set; }
        public string Role { get; set; }
        public string Email { get; set; }
        public string Telephone { get; set; }
    }

    public class GeoCoordinate
    {
        public GeoCoordinate(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }
}
