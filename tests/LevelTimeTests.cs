// One test a job, run as LevelScene runs LevelTime.
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LevelTimeTests {
	/// <summary>
	/// Sets the level before Start and makes each Update one simulated second; GameConstants, Time
	/// and PlayerPrefs are static, so values carry over between tests.
	/// </summary>
	static LevelTime Play (LevelTime level, int levelNo, int seconds) {
		GameConstants.levelNo = levelNo;
		LevelScene.Call (level, "Start");
		Time.deltaTime = 1;
		for (int i = 0; i < seconds; i++)
			LevelScene.Call (level, "Update");
		return level;
	}

	[Fact]
	public void EachLevelGetsItsLimitAndOthers600 () {
		Play (new LevelTime (), 3, 0);
		Assert.Equal (150, PlayerPrefs.GetInt ("Time"));
		Play (new LevelTime (), 42, 0);
		Assert.Equal (600, PlayerPrefs.GetInt ("Time"));
	}

	[Fact]
	public void CountdownShowsTimeLeftAndHoldsWhileDisabled () {
		LevelTime level = Play (new LevelTime { timeText = new Text () }, 3, 1);
		Assert.Equal ("2:29", level.timeText.text);
		level.timerEnabled = false;
		LevelScene.Call (level, "Update");
		level.timerEnabled = true;
		// One Update now spans 24 seconds: 149 left minus 24 gives 125, shown as 2:05, which also
		// proves the disabled Update took nothing.
		Time.deltaTime = 24;
		LevelScene.Call (level, "Update");
		Assert.Equal ("2:05", level.timeText.text);
		Assert.Equal ("59", Play (new LevelTime { timeText = new Text () }, 1, 1).timeText.text);
	}

	[Fact]
	public void BarWidthIsFractionLeft () {
		LevelTime level = new LevelTime { TimeBar = new Image () };
		level.TimeBar.transform.localScale = new Vector3 (1, 2, 3);
		// Level 1 lasts 60 seconds, so after 30 the x scale is 0.5 while y and z keep their
		// values.
		Assert.Equal (new Vector3 (0.5f, 2, 3), Play (level, 1, 30).TimeBar.rectTransform.localScale);
	}

	[Fact]
	public void TimeUpFailsLevel () {
		Assert.True (Play (new LevelTime (), 1, 59).timerEnabled);
		// The 60th second ends the countdown and loads GameOver.
		Assert.False (Play (new LevelTime (), 1, 60).timerEnabled);
		Assert.Equal ("GameOver", Application.loadedLevelName);
		Assert.Equal ("falied", PlayerPrefs.GetString ("levelState"));
	}
}
