using System.Collections.Generic;

namespace Fenvovex.ROC.Mobile
{
    /// <summary>
    /// A case study shown by image, title and industry. Its text sections and media are set
    /// separately through the properties.
    /// </summary>
    public class CaseStudy
    {
        /// <summary>
        /// The values follow declaration order from 0 to 15. All_Industries is 0, so it is the
        /// default. Inserting a member shifts the numbers of every later member, which matters
        /// wherever they are stored as integers.
        /// </summary>
        public enum IndustryType
        {
            All_Industries,
            Catering,
            Construction,
            Contracting,
            Events,
            Facilities,
            Government,
            Manufacturing,
            Mining,
            Oil_And_Gas,
            Petrochemical,
            Refining,
            Shipping,
            Telecommunications,
            Utility_Power_Distribution,
            Utility_Power_Generation
        }

        /// <summary>
        /// Leaves every property at its default: strings and CarouselImages are null, and Industry
        /// is All_Industries.
        /// </summary>
        public CaseStudy()
        {
        }

        /// <summary>
        /// Sets only the three identifying values. Object initializers fill the other properties
        /// after this runs.
        /// </summary>
        public CaseStudy(string imageName, string title, IndustryType industry)
        {
            ImageName = imageName;
            Title = title;
            Industry = industry;
        }

        public string ImageName { get; set; }
        public string Title { get; set; }
        public IndustryType Industry { get; set; }
        public string Situation { get; set; }
        public string Solution { get; set; }
        public string ReasonChosen { get; set; }
        public string YouTubeID { get; set; }
        public List<string> CarouselImages { get; set; }

        public string Content { get; set; }
        public string CaseStudyImage { get; set; }
        public string ImageSize { get; set; }
        public bool IsCaseStudyImageUrl { get; set; }
        public bool IsGalleryPhoto { get; set; }
        public string GalleryTitle { get; set; }
        public string CaseStudyUrl { get; set; }
        public string GalleryUrl { get; set; }
    }
}
