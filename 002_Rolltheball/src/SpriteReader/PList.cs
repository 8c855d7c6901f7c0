/*
 * Reads an XML property list from the game's title container into a string-keyed dictionary, with
 * nested dict elements becoming nested PList instances. Load clears the current entries, finds the
 * top-level dict under the plist root and passes its children to Parse. Parse walks the children
 * as alternating key and value elements and converts each value with ParseValue, which calls back
 * into Parse for nested dictionaries.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Microsoft.Xna.Framework;

namespace SpriteReader
{
	public class PList: Dictionary<string, Object>
	{
		public PList()
		{
        }

		public PList(string file)
        {
            Load(file);
        }

        public void Load(string file)
        {
            // Clearing first means loading a second file into the same instance replaces the
            // earlier entries instead of merging with them.
            Clear();
            using (Stream stream = TitleContainer.OpenStream(file))
            {
                XDocument xDoc = XDocument.Load(stream);
                XElement root = xDoc.Element("plist");
                XElement dict = root.Element("dict");
                IEnumerable<XElement> elements = dict.Elements();
                Parse(this, elements);
			}
        }

        private void Parse(PList dict, IEnumerable<XElement> elements)
        {
			// Children are read in pairs, key then value, so the dict needs an even number of
			// children. For example, <key>frames</key><dict>…</dict> sets this["frames"] to a
			// nested PList.
			for (int i = 0; i < elements.Count(); i += 2)
            {
                XElement key = elements.ElementAt(i);
                XElement val = elements.ElementAt(i + 1);
				
                // A repeated key overwrites the value stored for it earlier.
                if (key.Value != null)
                    dict[key.Value] = ParseValue(val);
            }
        }

        /// <summary>
        /// Converts each element with ParseValue and keeps them in document order.
        /// </summary>
        private List<Object> ParseArray(IEnumerable<XElement> elements)
        {
            List<Object> array = new List<Object>();

            foreach (XElement e in elements)
            {
                Object o = ParseValue(e);
                array.Add(o);
            }
            return array;
        }

        /// <summary>
        /// Reals are parsed with the invariant culture, so "0.5" reads the same whatever the device
        /// locale is. Any element name not listed yields an empty string.
        /// </summary>
        private Object ParseValue(XElement val)
        {
            var elementName = val.Name + "";
            switch (elementName)
            {
                case "string":
                    return val.Value;
                case "integer":
                    return Int32.Parse(val.Value);
                case "real":
                    return float.Parse(val.Value, CultureInfo.InvariantCulture);
                case "true":
                    return true;
                case "false":
                    return false;
                case "dict":
                    PList dictVal = new PList();
                    Parse(dictVal, val.Elements());
                    return dictVal;
                case "array":
                    return ParseArray(val.Elements());
            }
            return "";
        }
    }
}
