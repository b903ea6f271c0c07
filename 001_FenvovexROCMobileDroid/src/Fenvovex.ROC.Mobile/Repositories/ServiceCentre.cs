namespace Fenvovex.ROC.Mobile
{
    /// <summary>
    /// Json.NET serialises this class into the file cache, so renaming a property changes the
    /// cached JSON keys.
    /// </summary>
    public class ServiceCentre
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        public string Telephone { get; set; }
        public string Fax { get; set; }
        public string Url { get; set; }
        public GeoCoordinate Position { get; set; }
    }
}
