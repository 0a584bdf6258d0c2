/*
 * Checks the conditions the jobs depend on: locks that need saved progress or a right answer,
 * puzzles that stop answering once open, panels that restart on a wrong press, and items, spots
 * and endings that wait for their preconditions. Several tests play a case that must fail, then
 * rebuild the scene with a saved key and play it again where success is expected.
 */
using UnityEngine;
using Xunit;

// The rules that the jobs rest on.
public class RuleTests : GameTest
{
    [Theory]
    [InlineData("AButton_Pass_Open3", 1, "t3open", "KEY_HAVEITEM1")]
    [InlineData("AButton_Pass_Open5", 1, "t5open", "KEY_T4OPEN")]
    [InlineData("AButton_Pass_Open6", 1, "t6open", "KEY_T5OPEN")]
    [InlineData("AButton_Pass_Open8", 1, "t8open", "KEY_T5OPEN")]
    [InlineData("AButton_Pass_Open10", 1, "t10open", "KEY_TANZAKUAMEGET")]
    [InlineData("AButton_Pass_Open13", 6, "t13open", "KEY_HAVEITEM14")]
    [InlineData("AButton_Pass_Open16", 6, "t16open", "KEY_AMANOGAWA")]
    public void ALockStaysShutUntilItsOtherConditionHolds(string open, int buttonNo, string lockOpen, string condition)
    {
        // buttonNo is set directly instead of solving the puzzle.
        buttonPassManager.buttonNo = buttonNo;
        Play(open);
        Assert.Equal(0, (int)typeof(MoveManager).GetField(lockOpen).GetValue(moveManager));
        // A shut lock is expected to keep the answer, so buttonNo is unchanged.
        Assert.Equal(buttonNo, buttonPassManager.buttonNo);

        Load(condition);
        // Set again because Load made new managers.
        buttonPassManager.buttonNo = buttonNo;
        Play(open);
        Assert.Equal(1, (int)typeof(MoveManager).GetField(lockOpen).GetValue(moveManager));
    }

    [Fact]
    public void ALockStaysShutWhenItsPuzzleIsWrong()
    {
        // Change1_2 is turned once where the answer needs two turns.
        Play("APush_Change1_1 APush_Change1_2 APush_Change1_3 AButton_Pass_Open1");
        Assert.Equal(0, moveManager.t1open);

        // The sequence that sets 7 in JobTests, without its final Button1_1.
        Play("Button1_1*2 ButtonPass1_2 Button1_1 ButtonPass1_2*2 AButton_Pass_Open4");
        Assert.Equal(0, moveManager.t4open);
    }

    [Fact]
    public void PuzzlesStopAnsweringOnceTheirLockIsOpen()
    {
        // The saved keys open locks 1, 5, 11 and 16. The Tika tap goes through Scene.Tap, so
        // nothing it might start has a frame to run before the checks.
        Load("KEY_T1OPEN", "KEY_T5OPEN", "KEY_T11OPEN", "KEY_T16OPEN");
        Play("APush_Change1_1 Push_Iroiro1_1 APush_Tentou1_1 Push_Item10Get PushItem10sentaku APush_Candle_2");
        Scene.Tap("AAPush_Tika1_1");

        Assert.Same(buttonPassManager.Change1_Sp[0], Shown(buttonPassManager.Change1_Go[0]));
        Assert.Same(buttonPassManager.Iroiro1_1_Sp[0], Shown(buttonPassManager.Iroiro1_Go[0]));
        Assert.False(buttonPassManager.Tentou1_Go[0].activeSelf);
        Assert.False(buttonPassManager.Candle_Go[1].activeSelf);
        Assert.False(buttonPassManager.Tika1_Go[0].activeSelf);
    }

    [Fact]
    public void CandlesAllLitInAWrongOrderGoOutAfterAMoment()
    {
        Play("Push_Item10Get PushItem10sentaku");
        for (int candle = 1; candle <= 5; candle++)
        {
            Play("APush_Candle_" + candle);
            Assert.True(buttonPassManager.Candle_Go[candle - 1].activeSelf);
        }
        Scene.Tap("APush_Candle_6");
        // 0.1 s is 6 frames: the candles are expected to still be lit after the first 6 frames and
        // to be out after 6 more.
        Scene.Wait(0.1f);
        Assert.True(buttonPassManager.Candle_Go[0].activeSelf);

        Scene.Wait(0.1f);
        Assert.False(buttonPassManager.Candle_Go[0].activeSelf);
        Assert.Equal(0, buttonPassManager.Candle_In[5]);
        Assert.Equal(0, buttonPassManager.buttonNo);
    }

    /// <summary>
    /// The ButtonPass3 row expects 1 where the other rows expect 0.
    /// </summary>
    [Theory]
    [InlineData(0, "Button1_1 Button1_1 ButtonPass1_2*2")]
    [InlineData(0, "AButtonPass2_1 AButtonPass2_1 AButtonPass2_2")]
    [InlineData(0, "AAPush_Tika1_1 AAPush_Tika1_4 AAPush_Tika1_4")]
    [InlineData(1, "Push_Item15Get PushItem5sentaku AButtonPass3_1*3")]
    public void AButtonPanelPressedOutOfOrderStartsAgain(int buttonNo, string taps)
    {
        Play(taps);
        Assert.Equal(buttonNo, buttonPassManager.buttonNo);
    }

    [Fact]
    public void AnEmptySlotCannotBeChosenAndItem13NeedsItem2ChosenAndItem12Held()
    {
        // Choosing the empty slot 3 is expected to leave the frame on slot 2.
        Play("Push_Item2Get PushItem2sentaku PushItem3sentaku");
        Assert.Equal(2, itemManager.item_Flame_Set);

        // Item 13 is refused when alone, and again when item 12 is held but item 1 is chosen.
        // Choosing item 2 then lets it be taken.
        Play("Push_Item13Get");
        Assert.Equal(0, itemManager.haveItem13);
        Play("Push_Item12Get Push_Item1Get PushItem1sentaku Push_Item13Get");
        Assert.Equal(0, itemManager.haveItem13);
        Play("PushItem2sentaku Push_Item13Get");
        Assert.Equal(1, itemManager.haveItem13);
    }

    [Fact]
    public void SpotsOpenOnlyWhileTheirConditionHolds()
    {
        Load("KEY_T9OPEN");
        // With lock 9 open, these spots are expected to leave move at the origin.
        Play("ATigai");
        Assert.Equal(new Vector3(0, 0, 0), Position(moveManager.move));

        Play("AAATamahakoopen");
        Assert.Equal(new Vector3(0, 0, 0), Position(moveManager.move));

        // Load reads the same prefs file, so KEY_T9OPEN stays saved alongside KEY_AMANOGAWA.
        Load("KEY_AMANOGAWA");
        Play("AAIke");
        Assert.Equal(new Vector3(0, 0, 0), Position(moveManager.move));
    }

    [Fact]
    public void TheDoorDoesNothingBeforeLock16()
    {
        Play("AApushButton_Door");
        // 13 s is longer than the three 4-second steps that JobTests waits through once lock 16 is
        // open.
        Scene.Wait(13);
        Assert.False(moveManager.Clear_fadeout.activeSelf);
        Assert.False(moveManager.OPENURL_Gamen.activeSelf);
    }

    [Fact]
    public void TheMilkyWayNeedsBothTheUmbrellaAndTheClothFirst()
    {
        // Only the umbrella key is saved, so the cloth and the last tanzaku are expected to do
        // nothing.
        Load("KEY_ZIZOUKASA");
        Play("AAAZizou_Kasa");
        Scene.Wait(5);
        Assert.Equal(1, moveManager.ame_In);

        Play("AAAZizou_Nuno ATanzakulast_ari AAATanzakuLast");
        Scene.Wait(5);
        Assert.Equal(0, moveManager.kaze_In);
        Assert.Equal(0, itemManager.tanzakulast_In);
        Assert.Equal(0, moveManager.amanogawa_In);
    }

    [Fact]
    public void Lock6OpensWithAllSixChange4DialsAfterLock5()
    {
        Load("KEY_T5OPEN");
        // Every one of the six Change4 dials is turned, with lock 5 already open.
        Play("APush_Change4_1 APush_Change4_2 APush_Change4_3*2 APush_Change4_4 APush_Change4_5*2 APush_Change4_6*2 AButton_Pass_Open6");
        Assert.Equal(1, moveManager.t6open);
    }

    [Fact]
    public void Lock7OpensWithTheChange5DialsTurnedToTheirEighthPicture()
    {
        Play("APush_Change5_1 APush_Change5_2*4 APush_Change5_3*2 APush_Change5_4*7");
        // Seven turns of dial 4 show Change5_Sp[7], the eighth picture.
        Assert.Same(buttonPassManager.Change5_Sp[7], Shown(buttonPassManager.Change5_Go[3]));

        Play("AButton_Pass_Open7");
        Assert.Equal(1, moveManager.t7open);
    }

    [Fact]
    public void TheDescriptionStaysOpenWhileTheTanzakuIsShownAndClosesAfter()
    {
        // Ending while the tanzaku is being shown is expected to leave the description open; two
        // seconds later it closes.
        Play("Push_Item9Get PushItem9sentaku Push_About_Item Atanzakuame_ari Push_About_Item_End");
        Assert.True(itemManager.About_Item_Modori.activeSelf);

        Scene.Wait(2);
        Play("Push_About_Item_End");
        Assert.False(itemManager.About_Item_Modori.activeSelf);
    }
}
