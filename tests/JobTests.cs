// One test a job of ../shared/jobs.md, played on a fresh level through the start's commands, then
// the rules that the jobs rest on.
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JobTests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so each test gets a fresh Level; Level resets
    /// shared static state, which is why the assembly turns off parallel tests.
    /// </summary>
    readonly Level level = new Level();
    readonly StringWriter screen = new StringWriter();

    void Play(params string[] commands)
    {
        // Set on each call so Debug.Log lines land in this test's writer; lines printed while the
        // Level was being built are not in it.
        Console.SetOut(screen);
        foreach (var command in commands) level.Play(command);
    }

    /// <summary>
    /// Find makes a hidden object for an unknown name, so a name that no script uses reads false
    /// instead of throwing.
    /// </summary>
    bool On(string name) { return level.Find(name).activeSelf; }
    /// <summary>
    /// Level puts this Animator into every empty public Animator field, so a state set by any
    /// script shows up here.
    /// </summary>
    Animator PlayerAnimator { get { return level.player.GetComponent<Animator>(); } }

    [Theory]
    [InlineData("Mode", "Pizza", "mode_sel")]
    [InlineData("Mode", "Fight", "MainMenu")]
    [InlineData("mode_selection", "Bike", "Level_selection")]
    [InlineData("mode_selection", "Run", "RunLevelSelection")]
    [InlineData("mode_selection", "Fly", "Flying Selection")]
    [InlineData("mode_selection", "Back", "Main_Menu")]
    public void MenuButtonsLoadTheirLevel(string menu, string button, string loaded)
    {
        // The click sends the button's method name to every script on the object named after the
        // menu, matched without regard to case.
        Play("click " + menu + " " + button);
        Assert.Equal(loaded, Application.loadedLevelName);
    }

    [Fact]
    public void AcceptingTheCallStartsTheOrderAndTheDialogButtonsSwap()
    {
        Play("click Msg accept");
        Assert.False(On("image") || On("mcamera"));
        Assert.True(On("panel") && On("path") && On("arrow") && On("canvas") && On("gS"));
        // 0.7 s is Math.Round(0.7 / 0.02) = 35 frames of 0.02 s.
        Play("wait 0.7");
        Assert.False(On("panel"));

        Play("click Ook pizzatakingdial", "click TakinOrder ban");
        Assert.True(On("pizzadial") && On("pathimage"));
        Assert.False(On("ok"));
    }

    [Fact]
    public void ARejectedCallComesBackAfterTenSeconds()
    {
        // 9.9 s is 495 frames, so the clock stands just under 9.9 and a ten-second Invoke has not
        // run yet.
        Play("click Msg reject", "wait 9.9");
        Assert.False(On("image"));
        Assert.True(On("canvas"));
        // Five more frames bring the clock to a hair under 10 s, and Frame's 0.1 ms tolerance lets
        // the Invoke due at 10 s run.
        Play("wait 0.1");
        Assert.True(On("image"));
    }

    [Fact]
    public void TakingTheOrderSetsTheTimersAndTheFlyVersionKeepsTime2()
    {
        Play("enter dialogue");
        Assert.True(On("dial"));
        // The bl_MiniMapItem stub prints this line when the marker is destroyed.
        Assert.Contains("dialogue marker off", screen.ToString());
        Play("click dialogue btnOff", "click dialogue TakingPizza");
        Assert.True(On("imagedial") && On("time") && On("panel1") && On("Pizza"));
        Assert.False(On("dial") || On("start") || On("pizzadial_off"));
        // The values are compared exactly because no frame has run since they were set.
        Assert.Equal(80, TimeRequiredScript.time);
        Assert.Equal(50, TimeRequiredScript.time2);
        Play("wait 0.7");
        Assert.False(On("panel1"));

        Play("wait 10", "click dialoguefly TakingPizza");
        Assert.True(On("flykit"));
        Assert.Equal(80, TimeRequiredScript.time);
        // After 0.7 s and 10 s of frames with the timer shown, time2 is 50 − 10.7 = 39.3, checked
        // to two decimals, while time is set back to 80.
        Assert.Equal(39.3f, TimeRequiredScript.time2, 2);
    }

    [Fact]
    public void TheTimerCountsDownAndADeliveryAfterFiftySecondsIsLate()
    {
        Play("click dialogue TakingPizza", "wait 49", "click PizzaMan onlick");
        Assert.Equal(100, ScoreManager._instance.score);
        Assert.False(On("lateImage"));
        Play("wait 2", "click PizzaMan onlick1");
        // From 80, the 49 s and 2 s of frames leave about 29 s, which TimeRequiredScript truncates
        // to "29".
        Assert.Equal("29", level.Find("time").GetComponent<Text>().text);
        Assert.Equal(100, ScoreManager._instance.score);
        Assert.True(On("lateImage"));
    }

    [Fact]
    public void TheTimerStandsStillOnceHiddenAtTheHouse()
    {
        // While "time" is hidden, ActiveScripts skips it, so its Update does not count the 60 s
        // down.
        Play("click dialogue TakingPizza", "wait 1", "enter PizzaMan", "wait 60", "click PizzaMan onlick3");
        Assert.False(On("time"));
        Assert.Equal(300, ScoreManager._instance.score);
    }

    [Fact]
    public void TheClockShowsHoursMinutesAndSecondsFromTheStartOffset()
    {
        level.Find("GameMasterScript").GetComponent<GameMasterScript>().startTime = 3725;
        Play("wait 2");
        // 3725 + 2 s of frames is 3727 s, that is 1 h, 2 min and 7 s.
        Assert.Equal("01:02.07", level.Find("GameMasterScript").GetComponent<GUIText>().text);
    }

    [Fact]
    public void PickingUpThePizzaOnFootAndFlying()
    {
        Play("enter PizzaTaking");
        Assert.True(On("pizza") && On("panel"));
        Assert.False(On("pizzat") || On("dest"));
        Assert.Contains("PizzaTaking marker off", screen.ToString());
        Play("wait 0.7");
        Assert.False(On("panel"));

        Play("enter PizzaTakingFly", "wait 0.7");
        Assert.Equal("Fly&Hold", PlayerAnimator.state);
        Assert.True(On("obj") && !On("SPizza") && !On("panel") && !On("btns"));
        Play("wait 0.3");
        Assert.True(On("btns"));
        Assert.False(On("controls"));
    }

    [Fact]
    public void DeliveringPaysEachPriceAndTheScoreIsShownAndSaved()
    {
        Play("click dialogue TakingPizza", "enter PizzaMan", "click PizzaMan onlick", "click PizzaMan onlick1", "click PizzaMan onlick2", "click PizzaMan onlick3");
        Assert.True(On("PizzaImage") && On("pizzaImg"));
        Assert.False(On("time") || On("btn") || On("spidypizza"));
        Assert.Contains("PizzaMan marker off", screen.ToString());
        // The single frame of 0.02 s runs every active script's Update before the score text and
        // the saved value are read.
        Play("enter PizzaBike", "click PizzaBike onlick3", "wait 0.02");
        Assert.True(On("PizzaDeliver") && On("NextDest"));
        Assert.False(On("OldDest"));
        Assert.Equal("Score: 1050", level.Find("ScoreManager").GetComponent<Text>().text);
        Assert.Equal(1050, PlayerPrefs.GetInt("Scores"));
    }

    [Theory]
    [InlineData("PizzaMan", "onlick3 onlick3 onlick3 onlick1 onlick", false)]
    [InlineData("PizzaMan", "onlick3 onlick3 onlick3 onlick3", true)]
    [InlineData("PizzaBike", "onlick3 onlick3 onlick3 onlick3", false)]
    [InlineData("PizzaBike", "onlick3 onlick3 onlick3 onlick3 onlick", true)]
    public void ScorecheckWinsFromItsBound(string deliverer, string clicks, bool wins)
    {
        Play("click dialogue TakingPizza");
        // Each click runs as its own command, in the order given in the data.
        foreach (var click in clicks.Split(' ')) Play("click " + deliverer + " " + click);
        Play("click " + deliverer + " Scorecheck");
        Assert.Equal(wins, On("youwin"));
        Assert.Equal(!wins, On("ulose"));
    }

    [Fact]
    public void ReachingTheDestinationOrDeliveringWins()
    {
        Play("enter destination", "wait 4.9");
        Assert.True(On("spiderman") && On("Camera"));
        Assert.False(On("PizzaBike") || On("time") || On("panel"));
        Play("wait 0.1");
        Assert.True(On("panel"));

        Play("click PizzaTAKE Delivery", "wait 2.9");
        Assert.True(On("objPizza") && !On("youwin"));
        Play("wait 0.1");
        Assert.True(On("youwin") && !On("canvas"));

        Play("click YouWin dialOff", "click FlyinDestON FlyON");
        Assert.True(On("panel") && On("pizza") && On("flydest") && !On("dialD"));
        Play("wait 0.7");
        Assert.False(On("panel"));
    }

    [Fact]
    public void FlyingAndTheControls()
    {
        // The axis command writes into the ETCInput stub's dictionary, and one frame lets the
        // scripts' Update read it.
        Play("click Player fly", "axis Vertical -0.5", "wait 0.02");
        Assert.Equal("Fly", PlayerAnimator.state);
        Assert.Equal(-0.5f, PlayerAnimator.GetFloat("Speed"));
        Assert.True(On("controls") && !On("flybutton"));

        Play("click flybtn flyBTN", "wait 1");
        Assert.Equal("Fly&Hold", PlayerAnimator.state);
        Assert.True(On("btns") && !On("controls"));

        Play("click ChangeControls OnClick");
        Assert.True(On("Button") && !On("Tilt"));
        Play("click ChangeControls2 OnClick");
        Assert.True(!On("Button") && On("Tilt"));
    }

    [Fact]
    public void TheSecondCarHitKillsAndStopsTime()
    {
        var bar = level.Find("HealthBar").GetComponent<Image>();
        // "enter Player Car" tags a hidden object "Car", gives it a Collider and sends
        // OnTriggerEnter with that collider to the Player's scripts.
        Play("enter Player Car");
        Assert.Equal(0.5f, bar.fillAmount);
        Assert.Equal("Hit", PlayerAnimator.state);
        // 2.9 s is 145 frames, which leaves the lose screen still hidden until the 150th frame, at
        // 3 s.
        Play("enter Player Car", "wait 2.9");
        Assert.Equal(0f, bar.fillAmount);
        Assert.Equal("Dead", PlayerAnimator.state);
        Assert.False(On("btn1") || On("youLose"));
        Play("wait 0.1");
        Assert.True(On("youLose"));
        var stopped = Time.time;
        Play("wait 1");
        // Frame scales each step by Time.timeScale, so Time.time stands still only if the game set
        // the scale to 0.
        Assert.Equal(stopped, Time.time);
    }

    [Fact]
    public void AColliderThatIsNeitherPlayerNorCarChangesNothing()
    {
        // "Dog" becomes a hidden object with that tag and a Collider, so each target gets a
        // collider that is neither the Player's nor tagged Car.
        Play("enter Player Dog", "enter PizzaMan Dog", "enter dialogue Dog", "enter PizzaTaking Dog");
        Assert.Equal(1f, level.Find("HealthBar").GetComponent<Image>().fillAmount);
        Assert.False(On("PizzaImage") || On("dial") || On("pizza"));
        Assert.DoesNotContain("marker off", screen.ToString());
    }

    [Theory]
    [InlineData(0, "round1_image")]
    [InlineData(1, "round_2_image")]
    [InlineData(2, "round_3_image")]
    public void TheFightIntroShowsTheSavedRound(int round, string banner)
    {
        // 1.48 s is 74 frames, and the next frame brings the clock to 1.5 s. The later waits reach
        // 4.5 s and then 6.5 s.
        Play("pref round " + round, "wait 1.48");
        Assert.False(On(banner));
        Play("wait 0.02");
        Assert.True(On(banner));
        Play("wait 3");
        Assert.True(On("fight") && !On(banner));
        Play("wait 2");
        Assert.True(On("controlsui") && On("realenemy") && !On("fight") && !On("fakeenemy"));
    }

    [Fact]
    public void TheScenesSmallEffects()
    {
        Play("wait 0.7");
        Assert.True(On("arrow1") && On("arrow2") && On("map"));
        Play("wait 0.7", "bump FallScript");
        Assert.False(On("arrow1") || On("arrow2"));
        Assert.Contains("map off", screen.ToString());
        // 1.4 s of waiting is 70 frames, and the expected 21 degrees is 0.3 for each of them,
        // summed by the stub's Transform.
        Assert.Equal(0.3f * 70, level.Find("Rotate").transform.eulerAngles.y, 3);
        Assert.Equal("Take 0010", level.Find("FallScript").GetComponent<Animator>().state);
    }
}
