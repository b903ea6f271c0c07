/*
 * Data holder pairing a numeric asset id with a display alias.
 */
namespace Fenvovex.ROC.Mobile
{
    public class AssetAlias
    {
        public int AssetId { get; set; }

        public string Alias { get; set; }
    }
}
