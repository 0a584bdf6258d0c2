/*
 * Checks each job the scripts offer by typing taps through the GameTest helpers, then reading
 * script fields, placeholder positions, shown pictures, active flags or captured console lines.
 * Each test starts from a fresh scene with an empty prefs file. Where progress must carry over,
 * Load() rebuilds the scene from that same file, so the checked values can only come back through
 * PlayerPrefs. Play lets a second pass after each tap, while Scene.Tap and Scene.Wait are used
 * directly where a test must look before or between frames.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// One test for each job that the scripts offer.
public class JobTests : GameTest
{
    [Fact]
    public void StartShowsTheFrontWallAndResumesSavedProgress()
    {
        Play("PushButtonRight");
        Assert.Equal(new Vector3(0, 716, 0), Position(moveManager.move));

        // Picks up item 1 and opens lock 1 with its dial answer. Load then rebuilds every object,
        // so the checks below can only pass through what was written to the prefs file.
        Play("Push_Item1Get APush_Change1_1 APush_Change1_2*2 APush_Change1_3 AButton_Pass_Open1");
        Load();

        Assert.Equal(1, moveManager.t1open);
        Assert.Equal(1, itemManager.haveItem1);
        Assert.Same(itemManager.item1[1], Shown(itemManager.Item1_Icon));
    }

    [Fact]
    public void LookAroundTurnsToWallsAndSpotsAndGoesBack()
    {
        // A wait with no number is not a tap either, so the line is reported as unknown and the
        // scene goes on.
        Scene.Play("wait x");
        Play("PushButtonLeft");
        Assert.Equal(new Vector3(0, 1916, 0), Position(moveManager.move));
        // At the Tigai spot, a single tap on Button1_1 is expected to set buttonNo to 1. Back from
        // there both moves the view and resets buttonNo.
        Play("ATigai Button1_1");
        Assert.Equal(new Vector3(-700, 0, 0), Position(moveManager.move));
        Assert.Equal(1, buttonPassManager.buttonNo);

        Play("PushButtonBack");
        Assert.Equal(new Vector3(0, 1916, 0), Position(moveManager.move));
        Assert.Equal(0, buttonPassManager.buttonNo);

        Play("ATuru PushButtonBack");
        Assert.Equal(new Vector3(-2800, 716, 0), Position(moveManager.move));
        Play("ATuru AAABack2 PushButtonBack");
        Assert.Equal(new Vector3(0, 716, 0), Position(moveManager.move));

        // The same Back tap is expected to land in different places depending on the path: after
        // AAABack2 then AAAGoban it reaches (0, 1916), while from a fresh scene the Theory below
        // expects (0, 1316).
        Play("AAABack2 AAAGoban PushButtonBack");
        Assert.Equal(new Vector3(0, 1916, 0), Position(moveManager.move));
        Play("ATuru PushButtonBack");
        Assert.Equal(new Vector3(-2800, 716, 0), Position(moveManager.move));
    }

    /// <summary>
    /// One row per spot, giving the tap that opens it and the x and y that move is expected to have
    /// after Back.
    /// </summary>
    [Theory]
    [InlineData("AAAGoban", 0, 1316)]
    [InlineData("AAAGobanup", -2800, 3116)]
    [InlineData("AACandlepass", -5600, 1916)]
    [InlineData("AAKakure", -4200, 2516)]
    [InlineData("AAIke", -4200, 2516)]
    [InlineData("AANIWA2", -4900, 1916)]
    [InlineData("AAWagasa", -6300, 1916)]
    [InlineData("AAWagasa1", -7700, 1916)]
    [InlineData("AKabetana", -11900, 716)]
    public void BackFromASpotGoesToTheViewItIsOn(string spot, int x, int y)
    {
        Play(spot + " PushButtonBack");
        Assert.Equal(new Vector3(x, y, 0), Position(moveManager.move));
    }

    /// <summary>
    /// Each group names a dial and how many times to turn it, so APush_Change1_2*2 turns the second
    /// Change1 dial twice.
    /// </summary>
    [Theory]
    [InlineData("APush_Change1_1 APush_Change1_2*2 APush_Change1_3")]
    [InlineData("APush_Change2_1*2 APush_Change2_2 APush_Change2_4*3")]
    [InlineData("APush_Change3_2*2 APush_Change3_3*3")]
    [InlineData("APush_Change6_1*2 APush_Change6_2 APush_Change6_3*3")]
    [InlineData("APush_Change7_1*8 APush_Change7_2*4 APush_Change7_3*5 APush_Change7_4*11")]
    [InlineData("APush_Change8_1*8 APush_Change8_2*4 APush_Change8_3*6")]
    [InlineData("AAPush_Change9_1*3 AAPush_Change9_2*4 AAPush_Change9_3")]
    public void DialsTurnedToTheirAnswerSetButtonNo(string taps)
    {
        // The last tap is the last space-separated group, so in a row ending with
        // APush_Change2_4*3 all three of those taps are played together. buttonNo must be 0 before
        // that group and 1 after it.
        SolvedByTheLastTapOnly(taps);
    }

    [Theory]
    [InlineData("APush_Tentou1_1 APush_Tentou1_3 APush_Tentou1_5")]
    [InlineData("Push_Tentou2_2 Push_Tentou2_3 Push_Tentou2_4 Push_Tentou2_5 Push_Tentou2_6")]
    [InlineData("Push_Tentou3_2 Push_Tentou3_3 Push_Tentou3_4 Push_Tentou3_5 Push_Tentou3_6")]
    [InlineData("Push_Tentou4_2 Push_Tentou4_3 Push_Tentou4_4 Push_Tentou4_5 Push_Tentou4_6")]
    [InlineData("Push_Omoteura_4 Push_Omoteura_4")]
    public void LampsSwitchedToTheirPatternSetButtonNo(string taps)
    {
        SolvedByTheLastTapOnly(taps);
    }

    [Fact]
    public void LampsShowAndOmoteuraMissPutsThemOut()
    {
        // Taps are numbered from 1 and the arrays from 0: Tentou1_2 lights Tentou1_Go[1], and
        // Omoteura_3 lights Omoteura_Go[2].
        Play("APush_Tentou1_2 Push_Omoteura_3");
        Assert.True(buttonPassManager.Tentou1_Go[1].activeSelf);
        Assert.True(buttonPassManager.Omoteura_Go[2].activeSelf);

        Play("Omoteura_Miss");
        Assert.False(buttonPassManager.Omoteura_Go[2].activeSelf);
        Assert.Equal(0, buttonPassManager.Omoteura_In[2]);
    }

    [Theory]
    [InlineData("Push_Iroiro1_1*3 Push_Iroiro1_2*5 Push_Iroiro1_3*5 Push_Iroiro1_4*5")]
    [InlineData("Push_Iroiro2_1*3 Push_Iroiro2_2*5 Push_Iroiro2_3*5 Push_Iroiro2_4*5")]
    [InlineData("Push_Iroiro3_1*3 Push_Iroiro3_2*5 Push_Iroiro3_3*5 Push_Iroiro3_4*5")]
    public void ColoursTurnedToTheirAnswerSetButtonNo(string taps)
    {
        SolvedByTheLastTapOnly(taps);
    }

    /// <summary>
    /// The value a finished sequence sets differs by panel, so each row gives it first. The Candle
    /// row needs item 10 held and chosen before the candles answer, and the ButtonPass3 row
    /// switches the chosen item between presses.
    /// </summary>
    [Theory]
    [InlineData(6, "Push_Item10Get PushItem10sentaku APush_Candle_2 APush_Candle_5 APush_Candle_4 APush_Candle_3 APush_Candle_1 APush_Candle_6")]
    [InlineData(6, "AAPush_Tika1_1 AAPush_Tika1_4 AAPush_Tika1_1 AAPush_Tika1_4 AAPush_Tika1_2 AAPush_Tika1_3")]
    [InlineData(7, "Button1_1*2 ButtonPass1_2 Button1_1 ButtonPass1_2*2 Button1_1")]
    [InlineData(6, "AButtonPass2_1*2 AButtonPass2_4*2 AButtonPass2_2 AButtonPass2_3")]
    [InlineData(6, "Push_Item15Get Push_Item18Get PushItem5sentaku AButtonPass3_1*2 PushItem8sentaku AButtonPass3_2*3 PushItem5sentaku AButtonPass3_1")]
    public void SequencesPressedInOrderSetButtonNo(int buttonNo, string taps)
    {
        Play(taps);
        Assert.Equal(buttonNo, buttonPassManager.buttonNo);
    }

    [Fact]
    public void PressedButtonsSpringBackAndOkFlashes()
    {
        // Scene.Tap runs no frames, so the pressed picture and the OK flash are seen before any
        // Invoke runs. Wait(0.25f) then runs 15 frames, after which both are expected to be back
        // to normal.
        Scene.Tap("Button1_1");
        Scene.Tap("AAPush_OK");
        Assert.Same(buttonPassManager.Button1_Sp[1], Shown(buttonPassManager.Button1_Go));
        Assert.True(buttonPassManager.Ok_Go.activeSelf);

        Scene.Wait(0.25f);
        Assert.Same(buttonPassManager.Button1_Sp[0], Shown(buttonPassManager.Button1_Go));
        Assert.False(buttonPassManager.Ok_Go.activeSelf);
    }

    [Fact]
    public void ASolvedPuzzleOpensItsLock()
    {
        Play("APush_Change2_1*2 APush_Change2_2 APush_Change2_4*3");

        // Output swaps Console.Out only around this tap and restores it even if a tap throws. The
        // sound line carries the name Fill gave the clip, which is its field's name.
        string output = Output("AButton_Pass_Open2");

        Assert.Contains("sound: unlock", output);
        Assert.Equal(1, moveManager.t2open);
        Assert.Equal(0, buttonPassManager.buttonNo);
        // Opening lock 2 is expected to use up the answer, putting buttonNo back to 0, and to move
        // the view.
        Assert.Equal(new Vector3(-4200, 716, 0), Position(moveManager.move));
    }

    [Fact]
    public void AnItemPickedUpCanBeChosen()
    {
        // Picking the item up sets its held flag, shows the held picture and hides the item where
        // it lay. Choosing it then puts the frame on slot 2.
        Play("Push_Item2Get");
        Assert.Equal(1, itemManager.haveItem2);
        Assert.Same(itemManager.item2[1], Shown(itemManager.Item2_Icon));
        Assert.False(itemManager.Item2_Ari.activeSelf);

        Play("PushItem2sentaku");
        Assert.Equal(2, itemManager.item_Flame_Set);
        Assert.Equal(new Vector3(-72, -264, 0), Position(itemManager.Item_Flame));
    }

    [Fact]
    public void AnItemIsReadAndUnfolded()
    {
        // The description panel slides in and shows the about_Item entry at the item's number.
        Play("Push_Item7Get PushItem7sentaku Push_About_Item");
        Assert.Equal(new Vector3(0, 40, 0), Position(itemManager.Item_Panel));
        Assert.Same(itemManager.about_Item[7], Shown(itemManager.About_Item));

        Play("Push_About_Item_Change");
        Assert.Equal(1, itemManager.kami_In);
        Assert.Same(itemManager.about_Item[39], Shown(itemManager.About_Item));

        Play("Push_About_Item_End");
        Assert.Equal(new Vector3(-500, 0, 0), Position(itemManager.Item_Panel));
        Assert.False(itemManager.About_Item_Modori.activeSelf);

        // After the Atanazakuameget_ari spot, the same Change tap is expected to show a different
        // description.
        Play("Atanazakuameget_ari Push_About_Item_Change");
        Assert.Same(itemManager.about_Item[37], Shown(itemManager.About_Item));
    }

    /// <summary>
    /// Each row gives the keys saved before the scene is rebuilt, the taps that fetch and choose
    /// the item, the spot, and the int field that marks the item as used. An empty saved string
    /// gives no keys, and an empty taps string leaves just the spot, because both splits drop empty
    /// entries.
    /// </summary>
    [Theory]
    [InlineData("", "Push_Item2Get PushItem2sentaku", "Atama_ari", "tama_In")]
    [InlineData("", "Push_Item1Get PushItem1sentaku", "Atama2_ari", "tama2_In")]
    [InlineData("", "Push_Item7Get PushItem7sentaku", "Atama3_ari", "tama3_In")]
    [InlineData("", "Push_Item14Get PushItem4sentaku", "Anezi_ari", "nezi_In")]
    [InlineData("", "Push_Item14Get PushItem4sentaku", "Anezi2_ari", "nezi2_In")]
    [InlineData("", "Push_Item11Get PushItem1sentaku", "APanel_ari", "panel1_In")]
    [InlineData("", "Push_Item12Get PushItem2sentaku Push_Item13Get PushItem3sentaku", "APanel_ari", "panel2_In")]
    [InlineData("", "Push_Item16Get PushItem6sentaku", "AZizou_ari", "zizoukasa_In")]
    [InlineData("", "Push_Item20Get PushItem10sentaku", "AZizou_ari", "zizoununo_In")]
    [InlineData("", "Push_Item21Get PushItem1sentaku", "AKey_ari", "key_In")]
    [InlineData("", "Push_Item9Get PushItem9sentaku", "Atanzakuame_ari", "tanzakuame_In")]
    [InlineData("KEY_AME", "Push_Item9Get PushItem9sentaku", "Atanzakukaze_ari", "tanzakukaze_In")]
    [InlineData("KEY_AME KEY_KAZE", "", "ATanzakulast_ari", "tanzakulast_In")]
    public void AnItemIsUsedOnlyWhereItsConditionsHold(string saved, string taps, string spot, string used)
    {
        // First the spot alone, played in a fresh scene, must leave the mark at 0.
        Play(spot);
        // The field is read by name through reflection because the test receives its name as a
        // string.
        Assert.Equal(0, (int)typeof(ItemManager).GetField(used).GetValue(itemManager));

        Load(saved.Split(' ', System.StringSplitOptions.RemoveEmptyEntries));
        Play(taps + " " + spot);
        Assert.Equal(1, (int)typeof(ItemManager).GetField(used).GetValue(itemManager));
    }

    [Fact]
    public void TheEntranceTakesItems3And4And8And6InOrderAndOpensLock9()
    {
        Play("Push_Item3Get Push_Item4Get Push_Item6Get Push_Item8Get");
        // Each item is chosen just before its own Genkan slot is tapped, in the order 3, 4, 8, 6.
        Play("PushItem3sentaku APush_Genkan1 PushItem4sentaku APush_Genkan2 PushItem8sentaku APush_Genkan3 PushItem6sentaku APush_Genkan4");
        Assert.Same(itemManager.Genkan1_Sp[2], Shown(itemManager.Genkan_Go[0]));
        Assert.Equal(1, buttonPassManager.buttonNo);

        Play("AButton_Pass_Open9");
        Assert.Equal(1, moveManager.t9open);
        Assert.Equal(new Vector3(-11900, 716, 0), Position(moveManager.move));
    }

    [Fact]
    public void TheUmbrellaAndTheClothStopRainAndWindAndTheMilkyWayAppears()
    {
        Play("Push_Item16Get PushItem6sentaku AZizou_ari AAAZizou_Kasa");
        // Five seconds, which is 300 frames, let the scene's timed steps finish before the checks.
        Scene.Wait(5);
        Assert.Equal(1, moveManager.ame_In);
        Assert.False(moveManager.PAme_Go.activeSelf);

        Play("Push_Item20Get PushItem10sentaku AZizou_ari AAAZizou_Nuno");
        Scene.Wait(5);
        Assert.Equal(1, moveManager.kaze_In);
        Assert.Equal(0, moveManager.amanogawa_In);

        Play("ATanzakulast_ari AAATanzakuLast");
        Scene.Wait(4.5f);
        Assert.Equal(1, moveManager.amanogawa_In);
        Assert.True(moveManager.Amanogawa_Go.activeSelf);
        Assert.True(moveManager.PAmanogawaHosi[0].activeSelf);
    }

    [Fact]
    public void TheShelfTheDoorAndTheBookMove()
    {
        Play("Push_Item5Get PushItem5sentaku AAKamitana_Move");
        Assert.True(moveManager.Kamitana_Go[0].activeSelf);
        // No_Back is expected to show while the shelf moves and to hide after it, 4.5 s later.
        Assert.True(moveManager.No_Back.activeSelf);
        Scene.Wait(4.5f);
        Assert.Equal(1, moveManager.kakure_In);
        Assert.True(moveManager.Kamitana_Go[5].activeSelf);
        Assert.False(moveManager.No_Back.activeSelf);

        Play("AButton_Move");
        Scene.Wait(0.5f);
        Assert.Same(moveManager.DoorMove_Sp[5], Shown(moveManager.DoorMove_Go));

        // Two taps on Book1_1 are expected to show Book1_Sp[2]; three more on Book1_2 then show
        // Book1_Sp[9].
        Play("AAPush_Book1_1 AAPush_Book1_1");
        Assert.Same(moveManager.Book1_Sp[2], Shown(moveManager.Book1_Go));
        Play("AAPush_Book1_2*3");
        Assert.Same(moveManager.Book1_Sp[9], Shown(moveManager.Book1_Go));

        Play("Push_Item9Get PushItem9sentaku AAATake2");
        Scene.Wait(0.5f);
        Assert.Equal(new Vector3(-9100, 3116, 0), Position(moveManager.move));
    }

    [Fact]
    public void TheDoorAfterLock16EndsTheGame()
    {
        // Load with a key saves it as 1 before rebuilding, so the scene starts with lock 16 open.
        Load("KEY_T16OPEN");
        Play("AApushButton_Door");
        Assert.True(moveManager.Clear_fadeout.activeSelf);

        // The ending is checked in steps of 4 s, 240 frames each: first Title_Clear, then
        // Congratulation, then OPENURL_Gamen.
        Scene.Wait(4);
        Assert.Equal(new Vector3(500, 0, 0), Position(moveManager.Title_Clear));
        Assert.False(moveManager.Congratulation.activeSelf);
        Scene.Wait(4);
        Assert.True(moveManager.Congratulation.activeSelf);
        Assert.False(moveManager.OPENURL_Gamen.activeSelf);
        Scene.Wait(4);
        Assert.True(moveManager.OPENURL_Gamen.activeSelf);
    }

    [Fact]
    public void TheMenuOpensTheStoreLoadsTheTitleAndSwitchesTheMusic()
    {
        Assert.Contains("open URL https://play.google.com/store/apps/details?id=com.pelbero.Tanabata", Output("AAPush_Review"));
        Assert.Contains("load scene TitleScene", Output("AAPush_Another"));

        Play("AABgmOnOff");
        Assert.False(moveManager.BGM.activeSelf);
        Assert.True(moveManager.BGM2.activeSelf);
        Play("AABgmOnOff");
        Assert.True(moveManager.BGM.activeSelf);
    }

    [Fact]
    public void AllClearsTheSavedLocksAndItems()
    {
        // All, tapped after progress has been made, is expected to zero the fields at once and in
        // the file too, as the reload below shows.
        Play("Push_Item1Get APush_Change1_1 APush_Change1_2*2 APush_Change1_3 AButton_Pass_Open1 All");
        Assert.Equal(0, moveManager.t1open);
        Assert.Equal(0, itemManager.haveItem1);

        Load();
        Assert.Equal(0, moveManager.t1open);
        Assert.Equal(0, itemManager.haveItem1);
    }

    [Fact]
    public void TheTestDrawsEachNumberFrom1To6Once()
    {
        HashSet<int> drawn = new HashSet<int>();
        for (int i = 0; i < 6; i++)
        {
            // Six taps are expected to draw every number from 1 to 6 once into t1open, and a
            // seventh tap leaves it as it was.
            Play("AATest_0");
            drawn.Add(moveManager.t1open);
        }
        Assert.Equal(new HashSet<int> { 1, 2, 3, 4, 5, 6 }, drawn);

        int last = moveManager.t1open;
        Play("AATest_0");
        Assert.Equal(last, moveManager.t1open);
    }

    [Fact]
    public void IgnoreTouchLetsTouchesThrough()
    {
        // Built on a bare GameObject outside Scene, since only its filter answer is checked.
        ICanvasRaycastFilter button = new GameObject("IgnoreTouch").AddComponent<IgnoreTouch>();
        Assert.False(button.IsRaycastLocationValid(new Vector2(), null));
    }
}
