using System;
using System.IO;
using System.Xml.Linq;

namespace ACS
{
    /// <summary>
    /// Settings kept in the XML file PocketVelrevo.xml beside the program: one element per section,
    /// one child element per key.
    /// </summary>
    public static class Config
    {
        public static readonly string FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PocketVelrevo.xml");

        /// <summary>
        /// The stored value, or null when the file, the section or the key is missing.
        /// </summary>
        public static string ReadConfig(string inSection, string inKey)
        {
            if (!File.Exists(FileName))
                return null;
            XElement oSection = XDocument.Load(FileName).Root.Element(inSection);
            XElement oKey = oSection == null ? null : oSection.Element(inKey);
            return oKey == null ? null : oKey.Value;
        }

        public static string ReadConfig(string inSection, string inKey, string inDefault)
        {
            return ReadConfig(inSection, inKey) ?? inDefault;
        }

        public static void WriteConfig(string inSection, string inKey, string inValue)
        {
            XDocument oDocument = File.Exists(FileName) ? XDocument.Load(FileName) : new XDocument(new XElement("Config"));
            XElement oSection = oDocument.Root.Element(inSection);
            if (oSection == null)
            {
                oSection = new XElement(inSection);
                oDocument.Root.Add(oSection);
            }
            oSection.SetElementValue(inKey, inValue ?? "");
            oDocument.Save(FileName);
        }
    }
}
