using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using UnityEngine;
using Xunit;

public class RuleTests
{
	[Fact]
	public void ReadDictionarySplitsOnTheFirstEqualsAndDropsHalfEntries()
	{
		// Leading control characters and spaces are trimmed and blank lines are skipped. Entries
		// missing a key or a value are dropped, and a repeated key keeps its last value.
		byte[] bytes = Encoding.UTF8.GetBytes("\u0001\t a = 1\r\nb=x=y\n=novalue\nnokey=\n\r\nc = 2\nc = 3");
		Dictionary<string, string> dict = new ByteReader(bytes).ReadDictionary();
		Assert.Equal(new[] { "a", "b", "c" }, dict.Keys.OrderBy(k => k));
		Assert.Equal("1", dict["a"]);
		// Only the first = splits, so b keeps x=y.
		Assert.Equal("x=y", dict["b"]);
		Assert.Equal("3", dict["c"]);
	}

	[Fact]
	public void UnlockDataOpensTheLevelAfterEachCompletedOneAndLeavesWorldsAlone()
	{
		Game game = new Game();
		game.Data.completedLevels.AddRange(new[] { 0, 5, 30, 90 });
		game.Data.GetComponent<UnlockData>().UnlockLevels();
		// Each completed n unlocks n + 1, except 90, the last level. Worlds are untouched.
		Assert.Equal(new[] { 1, 6, 31 }, game.Data.unlockedLevels.OrderBy(n => n));
		Assert.Equal(new[] { 1 }, game.Data.unlockedWorlds);
	}

	[Fact]
	public void GameDataKeepsDefaultsForMissingKeysAndStopsLoadingAtABadValue()
	{
		Game first = new Game();
		Assert.Equal(1, first.Data.currentWorld);
		Assert.Equal(new[] { 1 }, first.Data.unlockedWorlds);
		Assert.True(first.Data.optionMusicIsOn);
		Assert.False(ES2.Exists("music"));

		// music holds a bad value, so loading stops there. shareLevel, read earlier, is 3, but
		// sound, read later, keeps its default.
		ES2.Save(3, "shareLevel");
		ES2.Save(7, "music");
		ES2.Save(false, "sound");
		Game second = new Game(first.folder);
		Assert.Equal(3, second.Data.shareLevel);
		Assert.True(second.Data.optionMusicIsOn);
		Assert.True(second.Data.optionSoundIsOn);
		Assert.Contains("Error: \"7\" is not a Boolean", second.Printed);
	}

	[Fact]
	public void LevelTableHoldsEachLevelOnceWithATargetPositionPerTarget()
	{
		Game game = new Game();
		game.Play(1, 1);
		List<BounceGameController.BounceLevelDetails> levels = game.Find("BounceGameController").GetComponent<BounceGameController>().levelDetails;
		// Levels 1 to 90 appear once each, with one target position per target and no repeated
		// item.
		Assert.Equal(Enumerable.Range(1, 90), levels.Select(l => l.levelNum).OrderBy(n => n));
		Assert.All(levels, l => Assert.Equal(l.targetAmt, l.targetVectors.Length));
		Assert.All(levels, l => Assert.Equal(l.levelItems.Count, l.levelItems.Distinct().Count()));
	}
}
