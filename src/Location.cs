/*
 * Wraps a file path for read-only streaming and keeps a static registry of location-type XML
 * elements keyed by Name.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace torneTec.EIF
{
	public class Location
	{
		public static Dictionary<string, XmlElement> Types = new Dictionary<string, XmlElement>();

		private readonly string path;

		public Location(string path)
		{
			this.path = path;
		}

		public StreamReader OpenStream(FileMode mode)
		{
			return new StreamReader(File.Open(path, mode, FileAccess.Read));
		}

		public static void Import(XmlNodeList nodes)
		{
			Register(Types, nodes);
		}

		internal static void Register(Dictionary<string, XmlElement> registry, XmlNodeList nodes)
		{
			foreach (XmlElement node in nodes)
			{
				// A later element with the same Name replaces the earlier one; a node that is not
				// an XmlElement throws InvalidCastException.
				registry[node.GetAttribute("Name")] = node;
			}
		}
	}
}
