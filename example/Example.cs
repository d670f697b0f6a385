/*
 * Wraps each command-line path in a Location, imports them all through the module importer, then
 * prints every loaded object with its type's Name.
 */
#:project ../src/Importer.csproj
using System.Collections.Generic;
using torneTec.EIF;
using torneTec.EIF.Importer.Module;

List<Location> locations = new List<Location>();
foreach (string path in args)
{
	locations.Add(new Location(path));
}
new Importer().ImportLocation(new Container(), locations, new Container());
foreach (KeyValuePair<string, torneTec.EIF.Object> loaded in torneTec.EIF.Object.Loaded)
{
	System.Console.WriteLine(loaded.Key + ": " + loaded.Value.Type.GetAttribute("Name"));
}
