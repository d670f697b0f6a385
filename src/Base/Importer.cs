/*
 * Abstract base for importers: holds a name and an optional base object, and makes subclasses
 * import a batch of locations.
 */
using System.Collections.Generic;

namespace torneTec.EIF.Importer.Base
{
	public abstract class Importer
	{
		public readonly string Name;
		public readonly object BaseObject;

		protected Importer(string name, object baseObject = null)
		{
			Name = name;
			BaseObject = baseObject;
		}

		public abstract void ImportLocation(Container handle, IEnumerable<Location> locations, Container flags);
	}
}
