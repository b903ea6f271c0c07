/*
 * Loads unit-conversion sections that are embedded as JSON resources, and evaluates a conversion's
 * formula for an input value. GetSections reads each named resource through
 * LoadSectionFromManifest and deserializes it into a Section, returning the sections in list
 * order. Convert puts the input into the variable map as "x" and passes the formula, the section
 * and the map to StringCalculator.
 */
using BELRANIX.Sales.Model.SalesMetric;
using Newtonsoft.Json;
using System.IO;
using System.Reflection;
using System.Collections.Generic;
using System;
using System.Linq;

namespace BELRANIX.Sales
{
	public class ConversionCalculator
	{
		/// <summary>
		/// Resource file names, each prefixed with the model data namespace when loaded; their
		/// order sets the order of GetSections' result.
		/// </summary>
		private readonly string[] SECTION_NAMES = { "FuelQuantities.json", "HeatAndEnergy.json", "QSK60GasPower.json", "Temperature.json", "LiquidFuelToVolume.json", "ExhaustGases.json", "VolumetricFlowRate.json", "GasVolume.json", "GasPressures.json" };

        private string LoadSectionFromManifest(string name)
        {
			string result = null;
			var assembly = typeof(ConversionCalculator).GetTypeInfo().Assembly;
            var resourceName = "BELRANIX.Sales.Model.Data." + name;
			using (Stream stream = assembly.GetManifestResourceStream (resourceName))
			using (var reader = new StreamReader (stream)) {
				result = reader.ReadToEnd ();
			}

            return result;
        }

        private Section GetSectionByName(string name)
        {
            // load JSON from PCL assembly manifest
            var rJson = LoadSectionFromManifest(name);

            // deserialize data from JSON
            if (rJson != null)
                return JsonConvert.DeserializeObject<Section>(rJson);
            
            return null;
        }

        public Section[] GetSections()
        {
            IList<Section> sections = new List<Section>();

            foreach (var sectionName in SECTION_NAMES)
            {
                sections.Add(GetSectionByName(sectionName));
            }

            return sections.ToArray();
        }

		/// <summary>
		/// Writes the input into the caller's dictionary under "x", so a passed map keeps that
		/// entry afterwards; a null map is replaced by a new one.
		/// </summary>
		public decimal Convert(decimal input, Section section, Conversion conversion, Dictionary<string, decimal> variables)
		{
			if (variables == null)
				variables = new Dictionary<string, decimal>();

			// add input as variable 'x'
			if (variables.ContainsKey("x"))
				variables ["x"] = input;
			else
				variables.Add ("x", input);		

			// calculate output
			return StringCalculator.Calculate (conversion.Formula, section, variables);
		}

    }
}
