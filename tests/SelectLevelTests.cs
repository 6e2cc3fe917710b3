/*
 * Runs Program.Main with level 12 locked and one typed call, then looks for the expected printed
 * lines.
 */
using System;
using System.IO;
using Xunit;

public class SelectLevelTests {
	[Theory]
	[InlineData("", "indicator open\nindicator locked\ninterstitial ad shown\n")]
	[InlineData("levelClicked 12", "sound played\npopup shown\nLocked\n")]
	[InlineData("levelClicked 3", " [levelSelected, 3]\nscene 2 loaded\n")]
	[InlineData("backClicked", "sound played\nscene 0 loaded\n")]
	[InlineData("moreGamesClicked 3", "sound played\nopened https://play.google.com/store/apps/details?id=com.example.moregames.game3\n")]
	public void EachCallShows(string call, string shown) {
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		// For the empty string, ReadLine gives null at once, so only Start's output is checked.
		Console.SetIn(new StringReader(call));
		Program.Main(new[] { "12" });
		// The test uses Contains rather than equality because Start's output comes before each
		// call's output.
		Assert.Contains(shown, output.ToString());
	}
}
