/*
 * Maps case-study industry names to display text for one locale, and back again. The constructor
 * fixes the locale and fills one dictionary. Each key is a two-letter prefix, an underscore and
 * the IndustryType member name, and each value is the text to show. English entries are always
 * loaded, and at most one more locale table is added on top, chosen by the locale string.
 * TranslateEnumStack goes from member name to the chosen locale's text, and
 * TranslateEnumStackFromValue goes from any loaded text back to the member name by stripping the
 * key prefix; both return their input unchanged when nothing matches.
 */
namespace Fenvovex.ROC.Mobile
{
    using System.Collections.Generic;
    using System.Linq;

    public class CaseStudyEnumHelper
    {
        /// <summary>
        /// Holds every loaded entry, English and the chosen locale together, keyed as prefix plus
        /// underscore plus member name, for example "de_Mining" to "Bergbau". Dictionary.Add throws
        /// on a repeated key, so each table uses its own prefix and is loaded only once per
        /// instance.
        /// </summary>
        private Dictionary<string, string> _enumLookup = new Dictionary<string, string>();
        /// <summary>
        /// Set once in the constructor, then used both to pick which extra table PopulateEnumLookup
        /// loads and as the key prefix in TranslateEnumStack.
        /// </summary>
        private string _chosenLocale = "";

        /// <summary>
        /// The locale string is used exactly as given, so it only matches the lowercase two-letter
        /// cases in PopulateEnumLookup; "DE" or "de-DE" get the English entries alone.
        /// </summary>
        public CaseStudyEnumHelper(string chosenlocale)
        {
            // The field initializer has just created this dictionary empty, so nothing is removed
            // here. PopulateEnumLookup must run after _chosenLocale is set, because it switches on
            // that value.
            _enumLookup.Clear();
            _chosenLocale = chosenlocale;
            PopulateEnumLookup();
        }

        /// <summary>
        /// Builds the key from the chosen locale and the member name and returns the stored text:
        /// with locale "it", "Mining" becomes "it_Mining" and returns "Estrazione", while with
        /// locale "en" each name maps to itself. An unknown locale or a name not in the table
        /// returns the input as is. A null input builds the key "it_", misses, and then throws
        /// NullReferenceException at toConvert.ToString().
        /// </summary>
        public string TranslateEnumStack(string toConvert)
        {
            var conversionkey = _chosenLocale + "_" + toConvert;
            //for some reason in this element of the app, we do want to show the object, so we're converting it to a string and returning that.
            return _enumLookup.ContainsKey(conversionkey) ? _enumLookup[conversionkey] : toConvert.ToString();
        }

        /// <summary>
        /// Reverse lookup over every loaded value, English and chosen locale alike, using
        /// case-sensitive string equality. The first key holding the value is taken, and
        /// Substring(3) drops its two letters and underscore, so "Bergbau" finds "de_Mining" and
        /// returns "Mining". Where a value sits under two keys, such as French and English
        /// "Construction", both keys name the same member, so either match gives the same result.
        /// ContainsValue and Where each scan all entries, and an unmatched value is returned
        /// unchanged.
        /// </summary>
        public string TranslateEnumStackFromValue(string toConvert)
        {
            return _enumLookup.ContainsValue(toConvert) ? _enumLookup.Where(e => e.Value == toConvert).Select(f => f.Key).FirstOrDefault().Substring(3) : toConvert;
        }

        /// <summary>
        /// English is added first for every locale, which puts the member names themselves among
        /// the values that TranslateEnumStackFromValue can match. The switch then adds at most one
        /// more table, and a locale with no case, "en" included, keeps only the English entries.
        /// </summary>
        private void PopulateEnumLookup()
        {
            PopulateEnglish();
            switch (_chosenLocale)
            {
                case "fr":
                    PopulateFrench();
                    break;
                case "de":
                    PopulateGerman();
                    break;
                case "es":
                    PopulateSpanish();
                    break;
                case "it":
                    PopulateItalian();
                    break;
                case "nl":
                    PopulateDutch();
                    break;
                case "ro":
                    PopulateRomanian();
                    break;
                case "po":
                    PopulateRomanian();
                    break;

            }
        }

        /// <summary>
        /// Key and value are both the member's ToString() name, so forward translation under "en"
        /// is the identity ("Oil_And_Gas" to "Oil_And_Gas"). It adds sixteen entries, one for each
        /// IndustryType member named here, and each later table uses the same sixteen names.
        /// </summary>
        private void PopulateEnglish()
        {
            _enumLookup.Add("en_" + CaseStudy.IndustryType.All_Industries.ToString(), CaseStudy.IndustryType.All_Industries.ToString());
            _enumLookup.Add("en_" + CaseStudy.IndustryType.Catering.ToString(), CaseStudy.IndustryType.Catering.ToString());
            _enumLookup.Add("en_" + CaseStudy.IndustryType.Construction.ToString(), CaseStudy.IndustryType.Construction.ToString());
            _enumLookup.Add("en_" + CaseStudy.IndustryType.Contracting.ToString(), CaseStudy.IndustryType.Contracting.ToString());
            _enumLookup.Add("en_" + CaseStudy.IndustryType.Events.ToString(), CaseStudy.IndustryType.Events.ToString());
            _enumLookup.Add("en_" + CaseStudy.IndustryType.Facilities.ToString(), CaseStudy.IndustryType.Facilities.ToString());
            _enumLookup.Add("en_" + CaseStudy.IndustryType.Government.ToString(), CaseStudy.IndustryType.Government.ToString());
            _enumLookup.Add("en_" + CaseStudy.IndustryType.Manufacturing.ToString(), CaseStudy.IndustryType.Manufacturing.ToString());
            _enumLookup.Add("en_" + CaseStudy.IndustryType.Mining.ToString(), CaseStudy.IndustryType.Mining.ToString());
            _enumLookup.Add("en_" + CaseStudy.IndustryType.Oil_And_Gas.ToString(), CaseStudy.IndustryType.Oil_And_Gas.ToString());
            _enumLookup.Add("en_" + CaseStudy.IndustryType.Petrochemical.ToString(), CaseStudy.IndustryType.Petrochemical.ToString());
            _enumLookup.Add("en_" + CaseStudy.IndustryType.Refining.ToString(), CaseStudy.IndustryType.Refining.ToString());
            _enumLookup.Add("en_" + CaseStudy.IndustryType.Shipping.ToString(), CaseStudy.IndustryType.Shipping.ToString());
            _enumLookup.Add("en_" + CaseStudy.IndustryType.Telecommunications.ToString(), CaseStudy.IndustryType.Telecommunications.ToString());
            _enumLookup.Add("en_" + CaseStudy.IndustryType.Utility_Power_Distribution.ToString(), CaseStudy.IndustryType.Utility_Power_Distribution.ToString());
            _enumLookup.Add("en_" + CaseStudy.IndustryType.Utility_Power_Generation.ToString(), CaseStudy.IndustryType.Utility_Power_Generation.ToString());
        }

        /// <summary>
        /// Some Romanian values, such as "Catering" and "Government", equal the English names; the
        /// reverse lookup still maps them to the same member whichever key it finds first.
        /// </summary>
        private void PopulateRomanian()
        {
            _enumLookup.Add("ro_" + CaseStudy.IndustryType.All_Industries.ToString(), "All_Industries");
            _enumLookup.Add("ro_" + CaseStudy.IndustryType.Catering.ToString(), "Catering");
            _enumLookup.Add("ro_" + CaseStudy.IndustryType.Construction.ToString(), "Constructie");
            _enumLookup.Add("ro_" + CaseStudy.IndustryType.Contracting.ToString(), "Contractant");
            _enumLookup.Add("ro_" + CaseStudy.IndustryType.Events.ToString(), "Evenimente");
            _enumLookup.Add("ro_" + CaseStudy.IndustryType.Facilities.ToString(), "Facilităţi");
            _enumLookup.Add("ro_" + CaseStudy.IndustryType.Government.ToString(), "Government");
            _enumLookup.Add("ro_" + CaseStudy.IndustryType.Manufacturing.ToString(), "de_fabricație");
            _enumLookup.Add("ro_" + CaseStudy.IndustryType.Mining.ToString(), "Minerit");
            _enumLookup.Add("ro_" + CaseStudy.IndustryType.Oil_And_Gas.ToString(), "Ulei_si_gaz");
            _enumLookup.Add("ro_" + CaseStudy.IndustryType.Petrochemical.ToString(), "petrochimic");
            _enumLookup.Add("ro_" + CaseStudy.IndustryType.Refining.ToString(), "rafinarea");
            _enumLookup.Add("ro_" + CaseStudy.IndustryType.Shipping.ToString(), "livrare");
            _enumLookup.Add("ro_" + CaseStudy.IndustryType.Telecommunications.ToString(), "telecomunicaţii_și_contactul");
            _enumLookup.Add("ro_" + CaseStudy.IndustryType.Utility_Power_Distribution.ToString(), "Utilitate_Power_Distribution");
            _enumLookup.Add("ro_" + CaseStudy.IndustryType.Utility_Power_Generation.ToString(), "Generatoare_de_utilitate");
        }

        /// <summary>
        /// Reverse matching is case-sensitive, so Dutch "catering" matches only this entry and not
        /// English "Catering".
        /// </summary>
        private void PopulateDutch()
        {
            _enumLookup.Add("nl_" + CaseStudy.IndustryType.All_Industries.ToString(), "alle_bedrijfstakken");
            _enumLookup.Add("nl_" + CaseStudy.IndustryType.Catering.ToString(), "catering");
            _enumLookup.Add("nl_" + CaseStudy.IndustryType.Construction.ToString(), "Bouw");
            _enumLookup.Add("nl_" + CaseStudy.IndustryType.Contracting.ToString(), "Contracting");
            _enumLookup.Add("nl_" + CaseStudy.IndustryType.Events.ToString(), "Evenementen");
            _enumLookup.Add("nl_" + CaseStudy.IndustryType.Facilities.ToString(), "uitrusting");
            _enumLookup.Add("nl_" + CaseStudy.IndustryType.Government.ToString(), "Regering");
            _enumLookup.Add("nl_" + CaseStudy.IndustryType.Manufacturing.ToString(), "Manufacturing");
            _enumLookup.Add("nl_" + CaseStudy.IndustryType.Mining.ToString(), "Mijnbouw");
            _enumLookup.Add("nl_" + CaseStudy.IndustryType.Oil_And_Gas.ToString(), "Olie_en_gas");
            _enumLookup.Add("nl_" + CaseStudy.IndustryType.Petrochemical.ToString(), "petrochemisch");
            _enumLookup.Add("nl_" + CaseStudy.IndustryType.Refining.ToString(), "raffinage");
            _enumLookup.Add("nl_" + CaseStudy.IndustryType.Shipping.ToString(), "Verzenden");
            _enumLookup.Add("nl_" + CaseStudy.IndustryType.Telecommunications.ToString(), "telecommunicatie");
            _enumLookup.Add("nl_" + CaseStudy.IndustryType.Utility_Power_Distribution.ToString(), "hulpprogramma_stroomverdeling");
            _enumLookup.Add("nl_" + CaseStudy.IndustryType.Utility_Power_Generation.ToString(), "hulpprogramma_stroomopwekking");
        }

        /// <summary>
        /// Italian table, keyed "it_" plus the member name, loaded only when the locale is exactly
        /// "it".
        /// </summary>
        private void PopulateItalian()
        {
            _enumLookup.Add("it_" + CaseStudy.IndustryType.All_Industries.ToString(), "tutti_i_rami");
            _enumLookup.Add("it_" + CaseStudy.IndustryType.Catering.ToString(), "ristorazione");
            _enumLookup.Add("it_" + CaseStudy.IndustryType.Construction.ToString(), "Costruzione");
            _enumLookup.Add("it_" + CaseStudy.IndustryType.Contracting.ToString(), "contraente");
            _enumLookup.Add("it_" + CaseStudy.IndustryType.Events.ToString(), "eventi");
            _enumLookup.Add("it_" + CaseStudy.IndustryType.Facilities.ToString(), "Strutture");
            _enumLookup.Add("it_" + CaseStudy.IndustryType.Government.ToString(), "Governo");
            _enumLookup.Add("it_" + CaseStudy.IndustryType.Manufacturing.ToString(), "Produzione");
            _enumLookup.Add("it_" + CaseStudy.IndustryType.Mining.ToString(), "Estrazione");
            _enumLookup.Add("it_" + CaseStudy.IndustryType.Oil_And_Gas.ToString(), "Olio_e_gas");
            _enumLookup.Add("it_" + CaseStudy.IndustryType.Petrochemical.ToString(), "prodotto_petrochimico");
            _enumLookup.Add("it_" + CaseStudy.IndustryType.Refining.ToString(), "raffinazione");
            _enumLookup.Add("it_" + CaseStudy.IndustryType.Shipping.ToString(), "spedizione");
            _enumLookup.Add("it_" + CaseStudy.IndustryType.Telecommunications.ToString(), "Telecomunicazioni");
            _enumLookup.Add("it_" + CaseStudy.IndustryType.Utility_Power_Distribution.ToString(), "distribuzione_di_alimentazione_di_rete");
            _enumLookup.Add("it_" + CaseStudy.IndustryType.Utility_Power_Generation.ToString(), "generazione di alimentazione di rete");
        }

        /// <summary>
        /// Spanish values carry accented letters, and the reverse lookup compares them character by
        /// character, so the same letter written in another Unicode form won't match.
        /// </summary>
        private void PopulateSpanish()
        {
            _enumLookup.Add("es_" + CaseStudy.IndustryType.All_Industries.ToString(), "Todas_las_sindustrias");
            _enumLookup.Add("es_" + CaseStudy.IndustryType.Catering.ToString(), "Abastecimiento");
            _enumLookup.Add("es_" + CaseStudy.IndustryType.Construction.ToString(), "Construcción");
            _enumLookup.Add("es_" + CaseStudy.IndustryType.Contracting.ToString(), "Contrataciones");
            _enumLookup.Add("es_" + CaseStudy.IndustryType.Events.ToString(), "Eventos");
            _enumLookup.Add("es_" + CaseStudy.IndustryType.Facilities.ToString(), "Instalaciones");
            _enumLookup.Add("es_" + CaseStudy.IndustryType.Government.ToString(), "Gobierno");
            _enumLookup.Add("es_" + CaseStudy.IndustryType.Manufacturing.ToString(), "Fabricación");
            _enumLookup.Add("es_" + CaseStudy.IndustryType.Mining.ToString(), "Minería");
            _enumLookup.Add("es_" + CaseStudy.IndustryType.Oil_And_Gas.ToString(), "Petróleo_y_gas");
            _enumLookup.Add("es_" + CaseStudy.IndustryType.Petrochemical.ToString(), "Petroquímico");
            _enumLookup.Add("es_" + CaseStudy.IndustryType.Refining.ToString(), "Refinación");
            _enumLookup.Add("es_" + CaseStudy.IndustryType.Shipping.ToString(), "Envío");
            _enumLookup.Add("es_" + CaseStudy.IndustryType.Telecommunications.ToString(), "Telecomunicaciones");
            _enumLookup.Add("es_" + CaseStudy.IndustryType.Utility_Power_Distribution.ToString(), "Distribución_de_energía_eléctrica");
            _enumLookup.Add("es_" + CaseStudy.IndustryType.Utility_Power_Generation.ToString(), "Generación_de_energía_eléctrica");
        }

        /// <summary>
        /// German "Events" equals the English value, and both keys map back to the Events member.
        /// </summary>
        private void PopulateGerman()
        {
            _enumLookup.Add("de_" + CaseStudy.IndustryType.All_Industries.ToString(), "Alle_Branchen");
            _enumLookup.Add("de_" + CaseStudy.IndustryType.Catering.ToString(), "Gastronomie");
            _enumLookup.Add("de_" + CaseStudy.IndustryType.Construction.ToString(), "Bau");
            _enumLookup.Add("de_" + CaseStudy.IndustryType.Contracting.ToString(), "Vertragspartner");
            _enumLookup.Add("de_" + CaseStudy.IndustryType.Events.ToString(), "Events");
            _enumLookup.Add("de_" + CaseStudy.IndustryType.Facilities.ToString(), "Anlagen");
            _enumLookup.Add("de_" + CaseStudy.IndustryType.Government.ToString(), "Regierung");
            _enumLookup.Add("de_" + CaseStudy.IndustryType.Manufacturing.ToString(), "Herstellung");
            _enumLookup.Add("de_" + CaseStudy.IndustryType.Mining.ToString(), "Bergbau");
            _enumLookup.Add("de_" + CaseStudy.IndustryType.Oil_And_Gas.ToString(), "Öl_und_Gas");
            _enumLookup.Add("de_" + CaseStudy.IndustryType.Petrochemical.ToString(), "Petrochemie");
            _enumLookup.Add("de_" + CaseStudy.IndustryType.Refining.ToString(), "Verfeinern");
            _enumLookup.Add("de_" + CaseStudy.IndustryType.Shipping.ToString(), "Versand");
            _enumLookup.Add("de_" + CaseStudy.IndustryType.Telecommunications.ToString(), "Telekommunikation");
            _enumLookup.Add("de_" + CaseStudy.IndustryType.Utility_Power_Distribution.ToString(), "Energieverbrauch");
            _enumLookup.Add("de_" + CaseStudy.IndustryType.Utility_Power_Generation.ToString(), "Energieversorgung");
        }

        /// <summary>
        /// French values are stored as written, apostrophes and accents included, as in
        /// "Distribution_d'électricité", and must be passed back to TranslateEnumStackFromValue the
        /// same way to match.
        /// </summary>
        private void PopulateFrench()
        {
            _enumLookup.Add("fr_" + CaseStudy.IndustryType.All_Industries.ToString(), "Toutes_les_industries");
            _enumLookup.Add("fr_" + CaseStudy.IndustryType.Catering.ToString(), "Restauration");
            _enumLookup.Add("fr_" + CaseStudy.IndustryType.Construction.ToString(), "Construction");
            _enumLookup.Add("fr_" + CaseStudy.IndustryType.Contracting.ToString(), "Passation_de_marchés");
            _enumLookup.Add("fr_" + CaseStudy.IndustryType.Events.ToString(), "Événements");
            _enumLookup.Add("fr_" + CaseStudy.IndustryType.Facilities.ToString(), "Installations");
            _enumLookup.Add("fr_" + CaseStudy.IndustryType.Government.ToString(), "Gouvernement");
            _enumLookup.Add("fr_" + CaseStudy.IndustryType.Manufacturing.ToString(), "Manufacturing");
            _enumLookup.Add("fr_" + CaseStudy.IndustryType.Mining.ToString(), "Exploitation_minière");
            _enumLookup.Add("fr_" + CaseStudy.IndustryType.Oil_And_Gas.ToString(), "Pétrole_et_gaz");
            _enumLookup.Add("fr_" + CaseStudy.IndustryType.Petrochemical.ToString(), "Pétrochimique");
            _enumLookup.Add("fr_" + CaseStudy.IndustryType.Refining.ToString(), "Raffinage");
            _enumLookup.Add("fr_" + CaseStudy.IndustryType.Shipping.ToString(), "livraison");
            _enumLookup.Add("fr_" + CaseStudy.IndustryType.Telecommunications.ToString(), "Télécommunications");
            _enumLookup.Add("fr_" + CaseStudy.IndustryType.Utility_Power_Distribution.ToString(), "Distribution_d'électricité");
            _enumLookup.Add("fr_" + CaseStudy.IndustryType.Utility_Power_Generation.ToString(), "Production_d'électricité");
        }
    }
}
