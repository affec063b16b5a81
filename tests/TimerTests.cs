/*
 * Tests three UI components against a stepped host: the 0–60 mph timer, the backup lap timer and a
 * full-screen texture fade. Each is added by `Add`, given its labels or texture, started with a
 * zero-length `Engine.Step`, then driven by `Run` and `Step`. The asserts check the label text,
 * the `PlayerPrefs` keys and the host's last draw call.
 */
using RacingGameKit.UI;
using StandIn;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class TimerTests : HostTest
{
    static Text Label(string name) { return Obj(name).AddComponent<Text>(); }

    ZeroTo60mphTimer BuildZeroTo60()
    {
        ZeroTo60mphTimer timer = Add<ZeroTo60mphTimer>("ZeroTo60");
        timer.txtSpeed = Label("txtSpeed");
        timer.RaceTimerText = Label("RaceTimerText");
        // A zero-length step runs the first frame after the labels are assigned, without adding
        // any race time.
        Engine.Step(0);
        return timer;
    }

    [Fact]
    public void ZeroTo60StartsOnWStopsAt96AndShowsTheStoredTimeNextTime()
    {
        ZeroTo60mphTimer timer = BuildZeroTo60();
        Engine.Run(1);
        Assert.Equal(0, timer.RaceTimer);

        Engine.SetKey(KeyCode.W, true);
        timer.txtSpeed.text = "95";
        // With W held and the speed label below 96, the run lasts 5.25 s. Only this time counts,
        // because the stored result is exactly 5.25.
        Engine.Run(5.25f);
        timer.txtSpeed.text = "98";
        Engine.Step(0.25f);
        Engine.Run(1);
        Assert.Equal(5.25f, PlayerPrefs.GetFloat("zerotosixty"), 3);
        // The live label reads 05s0ms, while a fresh timer formats the same stored 5.25 s as
        // 05s250ms.
        Assert.Equal("00m:05s0ms", timer.RaceTimerText.text);

        // `Reset` clears the host, so the stored time is written again before the new timer starts
        // and reads it.
        Engine.Reset();
        PlayerPrefs.SetFloat("zerotosixty", 5.25f);
        Assert.Equal("00m:05s250ms", BuildZeroTo60().timerFormatted);
    }

    BACKUPLAPTIME BuildBackupTimer()
    {
        BACKUPLAPTIME timer = Add<BACKUPLAPTIME>("LapTimer");
        timer.RaceTimerText = Label("RaceTimerText");
        timer.LapText = Label("LapText");
        timer.LastLapTimeText = Label("LastLapTimeText");
        timer.BestLapTimeText = Label("BestLapTimeText");
        timer.BestLaplogo = Obj("BestLaplogo", false);
        Engine.Step(0);
        return timer;
    }

    [Fact]
    public void TheBackupTimerCountsALapAfterOneCheckpointAndScoresTheNewBest()
    {
        BACKUPLAPTIME timer = BuildBackupTimer();
        // Before any lap, the best-lap label shows the 90 s default.
        Assert.Equal("01m:30s000ms", timer.BestLapTimeText.text);
        Engine.Run(62.5f);
        timer.addCheckpoint(1);
        timer.addLaps(1);

        Assert.Equal(2, timer.Lap);
        Assert.Equal("2", timer.LapText.text);
        Assert.Equal(62.5f, PlayerPrefs.GetFloat("LastLapTime"));
        Assert.Equal(62.5f, PlayerPrefs.GetFloat("BestLapTime"));
        // A 62.5 s lap is expected to give a score of 62000.
        Assert.Equal(62000, PlayerPrefs.GetInt("score"));
        Engine.Run(1);
        Assert.True(timer.BestLaplogo.activeSelf);

        timer.Resetbestlap();
        Assert.Equal(90f, PlayerPrefs.GetFloat("BestLapTime"));
        Assert.Equal(0f, PlayerPrefs.GetFloat("LastLapTime"));
    }

    [Fact]
    public void TwoCheckpointsDoNotCountALap()
    {
        BACKUPLAPTIME timer = BuildBackupTimer();
        Engine.Run(30);
        timer.addCheckpoint(1);
        // A second checkpoint call breaks the lap, so lap, last time and race timer stay
        // unchanged.
        timer.addCheckpoint(1);
        timer.addLaps(1);

        Assert.Equal(1, timer.Lap);
        Assert.Equal(0f, PlayerPrefs.GetFloat("LastLapTime"));
        Assert.Equal(30, timer.RaceTimer, 3);
    }

    [Fact]
    public void TheFadeDrawsTheTextureOverTheScreenWithRisingAlpha()
    {
        STK_FadeTextureIn fade = Add<STK_FadeTextureIn>("Fade");
        fade.fadeInTexture = new Texture2D(4, 4);
        fade.fadeSpeedIn = 2;
        Engine.Step(0);
        Assert.Equal(0, Engine.LastDraw.Value.color.a);

        Engine.Run(1);
        Engine.Draw draw = Engine.LastDraw.Value;
        // With `fadeSpeedIn` at 2, alpha is 0.5 after one second and reaches 1 after three.
        Assert.Equal(0.5f, draw.color.a, 5);
        Assert.Same(fade.fadeInTexture, draw.image);
        Assert.Equal(Screen.width, draw.position.width);
        Assert.Equal(Screen.height, draw.position.height);
        Assert.Equal(-1000, draw.depth);

        Engine.Run(2);
        Assert.Equal(1, Engine.LastDraw.Value.color.a);
    }
}
