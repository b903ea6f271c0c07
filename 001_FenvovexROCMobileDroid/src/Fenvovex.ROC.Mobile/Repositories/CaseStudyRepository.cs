/*
 * Serves a fixed, in-app list of case-study articles for each language. The dictionary starts with
 * a single "en-US" list from its field initializer. The constructor then runs its Populate calls,
 * records the requested locale and switches the fallback key to "en". GetCaseStudies looks the
 * locale up by exact key and otherwise returns the fallback list, so the result depends on that
 * constructor sequence having completed.
 */
using System.Collections.Generic;
using System.Globalization;

namespace Fenvovex.ROC.Mobile
{
    public partial class CaseStudyRepository : ICaseStudyRepository
    {
        /// <summary>
        /// The constructor overwrites this with "en", so GetCaseStudies never falls back to the
        /// "en-US" value written here.
        /// </summary>
        private string _defaultLanguageKey = "en-US";
        /// <summary>
        /// The constructor's lang argument likewise overwrites this, so the current-culture value
        /// never reaches a lookup.
        /// </summary>
        private string _chosenLocale = CultureInfo.CurrentCulture.ToString();
        /// <summary>
        /// Maps a locale key to its list of case studies. Keys use the default comparer, which is
        /// ordinal and case-sensitive, so "en-us" would not match "en-US". Of the entries below,
        /// only the one with IsCaseStudyImageUrl true holds https addresses in CaseStudyUrl and
        /// GalleryUrl. The others rely on CaseStudyImage names and leave CaseStudyUrl null or set
        /// it to another image name.
        /// </summary>
        private Dictionary<string, List<CaseStudy>> _caseStudiesDictionary = new Dictionary<string, List<CaseStudy>>()
        {
            {
                "en-US",
                new List<CaseStudy>()
                {
                    new CaseStudy()
                    {
                        // Entries that share a GalleryTitle, such as the two "part 1" items,
                        // remain separate list items; nothing here merges or de-duplicates them.
                        Title = "Aircraft services at Northfield Air Terminal",
                        Content =
                            "Fenvovex was contracted by Northfield Air Terminal to provide temporary power for its airfield lighting bases (ALBs) as part of its engineering project to insatll new platforms and LEDs.<br/><br/>To meet unique specifications and avoid disruption of power at the busy airport, Fenvovex teamed with Magnus Engenheria, by of Brasil, to design a power supply and transfer that connected the ALBs to temporary power.  Fenvovex provided the 300kW, 60Hz, electric supply and fuel tanks and the Magnus team designed the control panel, conduit boxes and cables.<br/><br/>Fenvovex's team on the project in March 2016 consisted of a mechanical, electrical and controls engineering specialist in Idaho Falls along with an onsite project manager and operations supervisor.<br/><br/>Fenvovex holds many contracts with Northfield Air Terminal/Harlow Field and has supplied numerous National Guard deployments.",
                        CaseStudyImage = "caseStudyImage",
                        ImageSize = "720px322",
                        IsCaseStudyImageUrl = false,
                        IsGalleryPhoto = true,
                        GalleryTitle = "Northfield - Power supports aircraft lighting # part 1",
                        CaseStudyUrl = null
                    },
                    new CaseStudy()
                    {
                        Title = "Aircraft Services at Northfield Air Terminal",
                        Content =
                            "Fenvovex was contracted by Northfield Air Terminal to provide temporary power for its airfield lighting bases (ALBs) as part of its engineering project to insatll new platforms and LEDs.<br/><br/>To meet unique specifications and avoid disruption of power at the busy airport, Fenvovex teamed with Magnus Engenheria, of Brasil, to design a power supply and transfer that connected the ALBs to temporary power.  Fenvovex provided the 300kW, 60Hz, electric supply and fuel tanks and the Magnus team designed the control panel, conduit boxes and cables.<br/><br/>Fenvovex's team on the project in March 2016 consisted of a mechanical, electrical and controls engineering specialist in Idaho Falls along woth an onsite project manager and operations supervisor.<br/><br/>Fenvovex holds many contracts with Northfield Air Terminal/Harlow Field and has supplied numerous National Guard deployments.",
                        CaseStudyImage = "caseStudyImage",
                        ImageSize = "720px322",
                        IsCaseStudyImageUrl = true,
                        IsGalleryPhoto = true,
                        CaseStudyUrl = "https://files.example/SM/key%20visual_Northfield%20Airport%20carousel621x295.jpg",
                        GalleryTitle = "Northfield - Power supports aircraft lighting # part 1",
                        GalleryUrl = "https://files.example/SM/key%20visual_Northfield%20Airport%20carousel621x295.jpg"
                    },
                    new CaseStudy()
                    {
                        Title = "Aircraft services Northfield Air Terminal",
                        Content =
                            "Fenvovex was contracted by Northfield Air Terminal to provide temporary power for its airfield lighting bases (ALBs) as part of its engineering project to insatll new platforms and LEDs.<br/><br/>To meet unique specifications and avoid disruption of power at the busy airport, Fenvovex teamed with Magnus Engenheria, by of Brasil, to design a power supply and transfer that connected the ALBs to temporary power.  Fenvovex provided the 300kW, 60Hz, electric supply and fuel tanks and the Magnus team designed the control panel, conduit boxes and cables.<br/><br/>Fenvovex's team on the project in March 2016 consisted of a mechanical, electrical and controls engineering specialist in Idaho Falls along with an onsite project manager and operations supervisor.<br/><br/>Fenvovex holds many contracts with Northfield Air Terminal/Harlow Field and has supplied numerous National Guard deployments.",
                        CaseStudyImage = "caseStudyImage2",
                        ImageSize = "720px322",
                        IsCaseStudyImageUrl = false,
                        IsGalleryPhoto = true,
                        GalleryTitle = "Northfield - Power supports aircraft lighting # part 2",
                        CaseStudyUrl = "caseStudyImage3"
                    },
                    new CaseStudy()
                    {
                        Title = "United States debuts student built generator",
                        Content =
                            "Fenvovex led a collaborative student power project to debut their new student built generator with the University of Maryland (UMD) support center. The Terrapin team collaboratively designed and test a 7.5kW generator set over the last 18 months allowing Fenvovex and UMD the chance to use the generator as a standby unit.",
                        CaseStudyImage = "caseStudyImage3",
                        ImageSize = "420px338",
                        IsCaseStudyImageUrl = false,
                        IsGalleryPhoto = false,
                        CaseStudyUrl = null,
                        GalleryTitle = null,
                        GalleryUrl = null
                    },
                    new CaseStudy()
                    {
                        Title = "United States debuts student built generator",
                        Content =
                            "Fenvovex led a collaborative student power project to debut their new student built generator with the University of Maryland (UMD) support center. The Terrapin team collaboratively designed and test a 7.5kW generator set over the last 18 months allowing Fenvovex and UMD the chance to use the generator as a standby unit.",
                        CaseStudyImage = "caseStudyImage4",
                        ImageSize = "420px338",
                        IsCaseStudyImageUrl = false,
                        IsGalleryPhoto = false,
                        CaseStudyUrl = null,
                        GalleryTitle = null,
                        GalleryUrl = null
                    }
                }
            }
        };

        /// <summary>
        /// Field initializers have already run when this body starts, so the Populate calls add to
        /// a dictionary that already holds "en-US". The lang argument is stored as given, with no
        /// normalization, so it must match a key exactly to select that language.
        /// </summary>
        public CaseStudyRepository(string lang)
        {
            // The Populate calls do not receive lang, so every language is loaded whichever one is
            // requested, and they all run before the locale and fallback key are assigned.
            PopulateDictionaryEnglish();
            PopulateDictionarySpanish();
            PopulateDictionaryFrench();
            PopulateDictionaryGerman();
            PopulateDictionaryItalian();
            PopulateDictionaryDutch();
            PopulateDictionaryRomanian();
            _chosenLocale = lang;
            // The fallback becomes "en", not "en-US". GetCaseStudies therefore needs an "en" key
            // whenever the chosen locale is absent, or its indexer throws KeyNotFoundException.
            _defaultLanguageKey = "en";
        }

        /// <summary>
        /// Returns the stored List itself, not a copy. A caller that adds or removes items changes
        /// what every later call for that locale returns. Example: lang "fr-FR" with no "fr-FR" key
        /// returns the "en" list.
        /// </summary>
        public List<CaseStudy> GetCaseStudies()
        {
            if (_caseStudiesDictionary.ContainsKey(_chosenLocale))
            {
                return _caseStudiesDictionary[_chosenLocale];
            }
            else
            {
                // fall back to default language:
                return _caseStudiesDictionary[_defaultLanguageKey];
            }
        }
    }
}
