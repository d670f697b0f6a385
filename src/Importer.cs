/*
 * Reads XML files from locations, hands their sections to the Location and Object import routines,
 * then loads preload objects. The instance override and the static Import both parse each stream
 * with no resolver and pass the document to ImportXmlContent. In ImportLocation, preload objects
 * load once, after every location has been imported.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace torneTec.EIF.Importer.Module
{
    public class Importer : Base.Importer
    {
        public Importer()
            : base("torneTec.EIF.Importer.Module")
        {
        }

		public Importer(object baseObject)
			: base("torneTec.EIF.Importer.Module", baseObject)
		{
		}
		
		public override void ImportLocation( Container handle, IEnumerable<Location> locations, Container flags)
		{
			foreach (Location location in locations)
			{
				using (StreamReader stream = location.OpenStream(FileMode.Open))
				{
					XmlDocument xDoc = new XmlDocument();
					// A null resolver keeps Load from fetching external DTDs or entities.
					xDoc.XmlResolver = null;
					xDoc.Load(stream);
					ImportXmlContent(handle, xDoc);		// load location for this object
				}
			}

			// load preload objects
			LoadPreloadObjects();
		}

        /// <summary>
        /// Failures in opening or parsing the stream surface as exceptions rather than a false
        /// result.
        /// </summary>
        public static bool Import(Location location)
        {
            using (StreamReader stream = location.OpenStream(FileMode.Open))
            {
                XmlDocument xDoc = new XmlDocument();
                xDoc.XmlResolver = null;
                xDoc.Load(stream);
                ImportXmlContent(null, xDoc);		// load location for this object
            }

            // load preload objects
            return LoadPreloadObjects();
        }

		private static bool ImportXmlContent(Container handle, XmlDocument xDoc)
		{
			// XPath selects matching elements anywhere in the document, and each group is imported
			// in this fixed order.
			Location.Import(xDoc.SelectNodes("//torneTec/EIF/LocationType"));
			Object.ImportObjectTypes(xDoc.SelectNodes("//torneTec/EIF/ObjectType"));
			Object.ImportObjectCompositionTypes(xDoc.SelectNodes("//torneTec/EIF/ObjectComposition"));
			Object.ImportObjectConfig(xDoc.SelectNodes("//torneTec/EIF/ObjectConfig"));

			return true;
		}

		/// <summary>
		/// Always reports true.
		/// </summary>
		private static bool LoadPreloadObjects()
		{
			// load all preload objects
			Object.LoadPreloadObjects();

			return true;
		}
    }

}
