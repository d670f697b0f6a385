/*
 * Tests the module importer on the example files and on a temporary document, through the shared
 * static registries.
 */
using System.IO;
using Xunit;

namespace torneTec.EIF.Tests
{
	public class ImporterTests
	{
		[Fact]
		public void ImportLocationPreloadsAfterEveryLocation()
		{
			Object.Types.Clear();
			// Configs come before types here, so Lamp1 resolves only if preloading runs after
			// every location is read.
			new Importer.Module.Importer().ImportLocation(null, new Location[] { new Location("example/configs.xml"), new Location("example/types.xml") }, null);
			Assert.Same(Object.Types["Lamp"], Object.Loaded["Lamp1"].Type);
			Assert.False(Object.Loaded.ContainsKey("Lamp2"));
		}

		[Fact]
		public void ImportSkipsMissingDtdAndEmptyNodeLists()
		{
			string path = Path.GetTempFileName();
			// The DOCTYPE names a DTD file that does not exist, yet Import must still succeed.
			File.WriteAllText(path, "<!DOCTYPE torneTec SYSTEM \"none.dtd\"><torneTec><EIF><LocationType Name=\"Yard\"/></EIF></torneTec>");
			Assert.True(Importer.Module.Importer.Import(new Location(path)));
			Assert.True(Location.Types.ContainsKey("Yard"));
		}
	}
}
