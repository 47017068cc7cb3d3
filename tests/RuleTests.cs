// The rules and branches that the jobs rest on.
using Xunit;

public class RuleTests
{
	[Theory]
	[InlineData(50, 1, 2)]
	[InlineData(150, 2, 3)]
	[InlineData(500, 3, 4)]
	[InlineData(1000, 4, 5)]
	[InlineData(1500, 5, 6)]
	[InlineData(2000, 6, 7)]
	[InlineData(3000, 7, 7)]
	[InlineData(5000, 8, 8)]
	[InlineData(9000, 9, 5)]
	public void Score_thresholds_set_level_and_spawn_range(int score, int level, int range)
	{
		// The count is set at 0.1 s and read 0.2 s later, so 3000, for example, must give level 7
		// and a spawn range of 7 by 0.3 s.
		var s = Session.Play("game", "wait 0.1", () => _times.count = score, "wait 0.2");
		Assert.Equal(level, _Level_count.level_counter);
		Assert.Equal(range, Session.Find<_main>().random_count);
		// Level 9 skips the texture check; every other level must show level_0N.
		Assert.True(level == 9 || s.At($"level texture level_0{level}") > 0);
	}

	[Theory]
	[InlineData(50, 2, 5, 0)]
	[InlineData(150, 2, 5, 1)]
	[InlineData(1000, 4, 5, 1)]
	[InlineData(1500, 5, 5, 0)]
	[InlineData(1500, 5, 4, 1)]
	[InlineData(3000, 5, 5, 1)]
	[InlineData(5000, 7, 5, 2)]
	[InlineData(9000, 7, 5, 2)]
	public void Spawners_drop_wolves_by_level_number_and_lives(int score, int number, int lives, int wolves)
	{
		// Counting from 0.2 s takes only the wolves dropped after the number and lives are set;
		// 1500 with number 5 drops none at 5 lives and one at 4.
		var s = Session.Play("game", "wait 0.1", () => _times.count = score, "wait 0.1",
			() => { _main.prefab_random = number; _mangto_life.mang_life = lives; }, "wait 0.2");
		Assert.Equal(wolves, s.Count("wolf(Clone) spawn", 0.2));
	}

	[Fact]
	public void Reload_only_below_five_and_no_shot_while_reloading()
	{
		// A reload at 0.1 s with a full magazine plays no sound; after the shot at 0.2 s the
		// reload at 0.3 s does, the touch at 0.4 s spawns nothing, and the ammo text shows 5 again
		// at 2.33 s.
		var s = Session.Play("game", "wait 0.1", "touch 100 50", "wait 0.1", "touch 860 50", "wait 0.1",
			"touch 100 50", "wait 0.1", "touch 860 50", "wait 2.2");
		Assert.Equal(0.3, s.At("sound sound g_reload"));
		Assert.Equal(1, s.Count("tan(Clone) spawn"));
		Assert.Equal(2.33, s.At("tan_num text 5", 0.1));
	}

	[Theory]
	[InlineData("game")]
	[InlineData("help")]
	public void Settings_window_buttons(string scene)
	{
		bool off = false, on = false;
		var s = Session.Play(scene, "wait 0.1", "key I", "wait 0.1", "click 324 287", "wait 0.1", () => off = !_game_setting._sound_on,
			"click 324 287", "wait 0.1", () => on = _game_setting._sound_on, "click 324 442", "wait 0.1", "key I", "wait 0.1",
			"click 513 442", "wait 0.1");
		Assert.Equal(0.1, s.At("setting window win"));
		Assert.Equal(0.1, s.At("setting timescale 0"));
		Assert.True(off && on);
		Assert.Equal(0.43, s.At("setting window closed"));
		Assert.Equal(0.5, s.At("setting window win", 0.44));
		Assert.Equal(0.6, s.At("engine scene title"));
	}

	[Fact]
	public void No_settings_window_while_mangto_dies()
	{
		var s = Session.Play("game", "wait 0.1", () => _mangto_life.mang_life = 0, "wait 0.2", "key I", "wait 0.2");
		Assert.Equal(-1, s.At("setting window"));
		Assert.Equal(-1, s.At("setting timescale"));
	}
}
