/*
 * Keeps static registries of object types, composition types and object configs keyed by Name,
 * filled through Location.Register, so a duplicate name replaces the earlier entry.
 * LoadPreloadObjects turns each config with Preload="true" into an Object paired with its
 * registered type and stores it in Loaded by config Name. It must run only after the types are
 * imported.
 */
using System.Collections.Generic;
using System.Xml;

namespace torneTec.EIF
{
	public class Object
	{
		public static Dictionary<string, XmlElement> Types = new Dictionary<string, XmlElement>();
		public static Dictionary<string, XmlElement> Compositions = new Dictionary<string, XmlElement>();
		public static Dictionary<string, XmlElement> Configs = new Dictionary<string, XmlElement>();
		public static Dictionary<string, Object> Loaded = new Dictionary<string, Object>();

		public XmlElement Config;
		public XmlElement Type;

		public static void ImportObjectTypes(XmlNodeList nodes)
		{
			Location.Register(Types, nodes);
		}

		public static void ImportObjectCompositionTypes(XmlNodeList nodes)
		{
			Location.Register(Compositions, nodes);
		}

		public static void ImportObjectConfig(XmlNodeList nodes)
		{
			Location.Register(Configs, nodes);
		}

		public static void LoadPreloadObjects()
		{
			foreach (XmlElement config in Configs.Values)
			{
				if (config.GetAttribute("Preload") == "true")
				{
					Object loaded = new Object();
					loaded.Config = config;
					// A config naming a type not yet in Types makes this throw
					// KeyNotFoundException.
					loaded.Type = Types[config.GetAttribute("Type")];
					Loaded[config.GetAttribute("Name")] = loaded;
				}
			}
		}
	}
}
