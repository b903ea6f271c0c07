using System.Collections.Generic;

namespace Fenvovex.ROC.Mobile
{
    public interface ICaseStudyRepository
    {
        /// <summary>
        /// Returns the chosen locale's list, or else the default language's list.
        /// </summary>
        List<CaseStudy> GetCaseStudies();
    }
}
