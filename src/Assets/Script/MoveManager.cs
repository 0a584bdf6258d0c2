using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// All sounds go through the one AudioSource that Start fetches from this object, using PlayOneShot
/// so a new effect layers over one still playing instead of cutting it off.
/// </summary>
public class MoveManager : MonoBehaviour {

	// 開閉を管理する変数を定義する
    // 初期状態=0 扉オープン状態=1
	public int t1open, t2open, t3open, t4open, t5open, t6open, t7open, t8open, t9open, t10open,
                t11open, t12open, t13open, t14open, t15open, t16open, t17open, t18open, t19open, t20open,
                t21open, t22open, t23open, t24open, t25open, kakure_In, kamitana_In, ame_In, kaze_In, amanogawa_In,
                soto_In, BGM_In, NoBack_In, NoBack2_In, Back2_In;
	
	// SEを管理する変数を定義する
	private AudioSource audioSource;
	
	// 扉を開けられる回数を管理する変数を定義する
	public int door;

    /// <summary>
    /// Only slots 1–6 are read or written, by AATest_0 and SUMI; each goes from 0 to 1 the first
    /// time its number is drawn and never back, because All() does not reset this array.
    /// </summary>
    public int[] Sumi_in = new int[7];

    // 壁を管理する変数を定義する
    private string wallNo;
	
	// 左右上下を管理するゲームオブジェクトの格納場所を作る
	public GameObject move, LeftRightBack;

    /// <summary>
    /// Elements 0–4 are switched on one per second by the AAKamitana_Move chain and are never
    /// switched off here; elements 5 and 6 follow kakure_In in Update, so once the chain sets
    /// kakure_In they stay shown, also after a reload.
    /// </summary>
    public GameObject[] Kamitana_Go = new GameObject[7];

    // フェードを管理するゲームオブジェクトの格納場所を作る
    public GameObject conect, conect2, conect3, Clear_fadeout, Clear_fadein, BGM, BGM2, BGM3, BGM4;

    // 文字を管理するゲームオブジェクトの格納場所を作る
    public GameObject Title_Clear, OPENURL_Gamen, Congratulation, DoorMove_Go, No_Back, Fade_Go, Fade2_Go, Book1_Go,
                        PMove_Go, Kakeziku_Go, Kakeziku_Go2, Husuma_Go, Husuma2_Go, Husuma3_Go, Genkan_Go, PCandle_Go, PCandleHiki_Go,
                        PAme_Go, PKaze_Go, Candletoke_Go, CandletokeHiki_Go, Amanogawa_Go, PAmanogawa_Go;
    /// <summary>
    /// Only indices 0–3 are touched, by the AMANOGAWA_1 to AMANOGAWA_7 blink loop.
    /// </summary>
    public GameObject[] PAmanogawaHosi = new GameObject[4];

    // 音を再生する為の設定を作る
    public AudioClip unlock, open, get, push1, push2, lastunlock,
                    tetugousi_Oto, clearsong, book_Oto, Gi_Oto, Kusa_Oto, Husuma_Oto, Asa_Oto;

    // 移動用の背景を管理するスプライトの設定を作る
    public Sprite[] DoorMove_Sp = new Sprite[6];

    // フェード用の背景を管理するスプライトの設定を作る
    public Sprite[] Fade_Sp = new Sprite[14];

    // フェード用の背景を管理するスプライトの設定を作る
    public Sprite[] Fade2_Sp = new Sprite[14];

    // 本管理の背景を管理するスプライトの設定を作る
    public Sprite[] Book1_Sp = new Sprite[10];

    // 壁毎の右左の移動方向設定する辞書型配列変数を宣言する
    static Dictionary<string, int> ar;

    // 外部から壁の背景を変更する為の設定を作る
    public void ATigai()
    {
        // Pattern shared by the guarded view handlers: wallNo only changes while the flag allows
        // it, but Display runs either way, so a blocked press just redraws the current view. Here
        // the TIGAI view can no longer be entered once T9OPEN has set t9open to 1.
        if (t9open == 0)
        {
            wallNo = "TIGAI";
        }
        Display();
    }
    public void ASaikoro()
    {
        // Unguarded handlers always switch view. SAIKORO lands at x -1400 on the top row, two
        // panels to the right of the WALL_FRONT overview at x 0, and PushButtonBack returns it to
        // TIGAI.
        wallNo = "SAIKORO";
        Display();
    }
    public void ASaikoro1()
    {
        wallNo = "SAIKORO1";
        Display();
    }
    public void ASaikoro2()
    {
        wallNo = "SAIKORO2";
        Display();
    }
    public void ASaikoro3()
    {
        wallNo = "SAIKORO3";
        Display();
    }
    public void ASaikoro4()
    {
        wallNo = "SAIKORO4";
        Display();
    }
    public void AZabuton()
    {
        // Same t9open gate as ATigai; PushButtonBack sends ZABUTON to WALL_LEFT and ZABUTON1–4
        // back to ZABUTON.
        if (t9open == 0)
        {
            wallNo = "ZABUTON";
        }
        Display();
    }
    public void AZabuton1()
    {
        wallNo = "ZABUTON1";
        Display();
    }
    public void AZabuton2()
    {
        wallNo = "ZABUTON2";
        Display();
    }
    public void AZabuton3()
    {
        wallNo = "ZABUTON3";
        Display();
    }
    public void AZabuton4()
    {
        wallNo = "ZABUTON4";
        Display();
    }
    public void ADesk()
    {
        wallNo = "DESK";
        Display();
    }
    public void AKami()
    {
        wallNo = "KAMI";
        Display();
    }
    public void ASaikoropass()
    {
        // Unlike ATigai, Display sits inside the t9open check, so once t9open is 1 this press does
        // nothing at all, not even a redraw.
        if (t9open == 0)
        {
            // Only the value 1 selects the opened panel. t1open is set to 1 by AButton_Pass_Open1,
            // but Test_1 also writes a random 1–6 into it, and any value other than 1 shows the
            // closed panel.
            if (t1open == 1)
            {
                wallNo = "SAIKOROPASSOPEN";
            }
            else
            {
                wallNo = "SAIKOROPASS";
            }
            Display();
        }
    }
    public void ASaikoropassup()
    {
        wallNo = "SAIKOROPASSUP";
        Display();
    }
    public void AHekomi()
    {
        if (t9open == 0)
        {
            // Same t9open gate; HEKOMI is the hub that PushButtonBack returns HEKOMIPASS,
            // HEKOMIOPEN, HUE, KENPASS and KENPASSOPEN to.
            wallNo = "HEKOMI";
        }
        Display();
    }
    public void AHekomiopen()
    {
        // The sliding-door sound plays only on the way into the opened view, i.e. after
        // AButton_Pass_Open2 has set t2open; with t2open at 0 the closed HEKOMIPASS panel is shown
        // silently.
        if (t2open == 1)
        {
            wallNo = "HEKOMIOPEN";
            audioSource.PlayOneShot(Husuma_Oto);
        }
        else
        {
            wallNo = "HEKOMIPASS";
        }
        Display();
    }
    public void AOhaziki()
    {
        wallNo = "OHAZIKI";
        Display();
    }
    public void AKusipassopen()
    {
        // KUSIPASSOPEN needs t3open, which AButton_Pass_Open3 only sets while
        // ItemManager.haveItem1 is 1.
        if (t3open == 1)
        {
            wallNo = "KUSIPASSOPEN";
        }
        else
        {
            wallNo = "KUSIPASS";
        }
        Display();
    }
    public void AKusipassup()
    {
        wallNo = "KUSIPASSUP";
        Display();
    }
    public void AHue()
    {
        wallNo = "HUE";
        Display();
    }
    public void AKakezikup()
    {
        // The panel name KAKEZIKUSP is the same view AButton_Pass_Open4 jumps to after its code
        // succeeds; it is closed to this handler once t9open is 1.
        if (t9open == 0)
        {
            wallNo = "KAKEZIKUSP";
        }
        Display();
    }
    public void AHuepass()
    {
        wallNo = "HUEPASS";
        Display();
    }
    public void AHueup()
    {
        wallNo = "HUEUP";
        Display();
    }
    public void ATuru()
    {
        if (t9open == 0)
        {
            // t9open gate again; the TURU view is where AAABack2 can divert the next Back press to
            // WALL_RIGHT.
            wallNo = "TURU";
        }
        Display();
    }
    public void AGenkanHusuma()
    {
        wallNo = "GENKANHUSUMA";
        Display();
    }
    public void AGenkan()
    {
        wallNo = "GENKAN";
        Display();
    }
    public void AGeta()
    {
        if (t9open == 0)
        {
            // t9open gate; GETA is the parent of GETA1–6 in PushButtonBack, and itself returns to
            // GENKAN.
            wallNo = "GETA";
        }
        Display();
    }
    public void AGeta1()
    {
        wallNo = "GETA1";
        Display();
    }
    public void AGeta2()
    {
        wallNo = "GETA2";
        Display();
    }
    public void AGeta3()
    {
        wallNo = "GETA3";
        Display();
    }
    public void AGeta4()
    {
        wallNo = "GETA4";
        Display();
    }
    public void AGeta5()
    {
        wallNo = "GETA5";
        Display();
    }
    public void AGeta6()
    {
        wallNo = "GETA6";
        Display();
    }
    public void AGetapassopen()
    {
        // t6open is set by AButton_Pass_Open6, which needs t5open, which in turn needs t4open, so
        // this opened view is only reachable after the t4, t5 and t6 codes in that order.
        if (t6open == 1)
        {
            wallNo = "GETAPASSOPEN";
        }
        else
        {
            wallNo = "GETAPASS";
        }
        Display();
    }
    public void AGetapassup()
    {
        wallNo = "GETAPASSUP";
        Display();
    }
    public void AKabetana()
    {
        // ItemManager is looked up through GetComponent on every call. The shelf view is entered
        // only while haveItem13 is 0, and PushButtonBack reads the same field to decide whether
        // KENDAMAUE goes back to KENDAMA or GENKAN.
        if(conect2.GetComponent<ItemManager>().haveItem13 == 0)
        {
            wallNo = "KABETANA";
        }
        Display();
    }
    public void AKendama()
    {
        wallNo = "KENDAMA";
        Display();
    }
    public void AKendamaue()
    {
        wallNo = "KENDAMAUE";
        Display();
    }
    public void AKendama1()
    {
        wallNo = "KENDAMA1";
        Display();
    }
    public void AKendama2()
    {
        wallNo = "KENDAMA2";
        Display();
    }
    public void AKendama3()
    {
        wallNo = "KENDAMA3";
        Display();
    }
    public void AOhazikipass()
    {
        // Two gates: t9open must still be 0 for anything to happen, then t7open picks the open or
        // closed panel. Because Display is nested, there is no redraw at all once t9open is 1.
        if (t9open == 0)
        {
            if (t7open == 1)
            {
                wallNo = "OHAZIKIPASSOPEN";
            }
            else
            {
                wallNo = "OHAZIKIPASS";
            }
            Display();
        }
    }
    public void AOhazikipassup()
    {
        wallNo = "OHAZIKIPASSUP";
        Display();
    }
    public void AKamitana()
    {
        // KAMITANA is refused only when haveItem17 is 1 and item_Flame_Set is 7 together; for
        // example haveItem17 1 with item_Flame_Set 5 still enters the view, and 5 is the value
        // AAKamitana_Move waits for.
        if(conect2.GetComponent<ItemManager>().haveItem17 != 1 || conect2.GetComponent<ItemManager>().item_Flame_Set != 7)
        {
            wallNo = "KAMITANA";
        }
        Display();
    }
    public void AAKenpass()
    {
        // t8open comes from AButton_Pass_Open8, which is only accepted after t5open, so
        // KENPASSOPEN follows the same chain as the husuma door.
        if (t8open == 1)
        {
            wallNo = "KENPASSOPEN";
        }
        else
        {
            wallNo = "KENPASS";
        }
        Display();
    }
    public void AAKenpassup()
    {
        wallNo = "KENPASSUP";
        Display();
    }
    public void AADaruma()
    {
        wallNo = "DARUMA";
        Display();
    }
    public void AADaruma1()
    {
        wallNo = "DARUMA1";
        Display();
    }
    public void AADaruma2()
    {
        wallNo = "DARUMA2";
        Display();
    }
    public void AADaruma3()
    {
        wallNo = "DARUMA3";
        Display();
    }
    public void AADaruma4()
    {
        wallNo = "DARUMA4";
        Display();
    }
    public void AAGenkanpass()
    {
        wallNo = "GENKANPASS";
        Display();
    }
    public void AANIWA1()
    {
        wallNo = "NIWA1";
        Display();
    }
    public void AANIWA2()
    {
        wallNo = "NIWA2";
        Display();
    }
    public void AAIke()
    {
        // The outdoor handlers from here on mostly share this gate: once FADE2_13 has set
        // amanogawa_In to 1 these views can no longer be entered and the press only redraws.
        if(amanogawa_In == 0)
        {
            wallNo = "IKE";
        }
        Display();
    }
    public void AAWagasa()
    {
        if(amanogawa_In == 0)
        {
            wallNo = "WAGASA";
        }
        Display();
    }
    public void AAWagasa1()
    {
        wallNo = "WAGASA1";
        Display();
    }
    public void AAWagasa2()
    {
        wallNo = "WAGASA2";
        Display();
    }
    public void AAWagasa3()
    {
        wallNo = "WAGASA3";
        Display();
    }
    public void AATyotin()
    {
        if(amanogawa_In == 0)
        {
            wallNo = "TYOTIN";
        }
        Display();
    }
    public void AASotodesk()
    {
        if(amanogawa_In == 0)
        {
            wallNo = "SOTODESK";
        }
        Display();
    }
    public void AATanzakupass()
    {
        // t10open is set by AButton_Pass_Open10, which also needs ItemManager.tanzakuameget_In to
        // be 1; this handler has no amanogawa_In gate.
        if (t10open == 1)
        {
            wallNo = "TANZAKUPASSOPEN";
        }
        else
        {
            wallNo = "TANZAKUPASS";
        }
        Display();
    }
    public void AATanzakupassup()
    {
        wallNo = "TANZAKUPASSUP";
        Display();
    }
    public void AAEma()
    {
        if(amanogawa_In == 0)
        {
            wallNo = "EMA";
        }
        Display();
    }
    public void AACandlepass()
    {
        // Nested form of the amanogawa_In gate: with amanogawa_In at 1 neither wallNo nor the
        // screen changes. t11open, set by AButton_Pass_Open11, picks the opened panel, where
        // Update also shows PCandle_Go until haveItem14 becomes 1.
        if(amanogawa_In == 0)
        {
            if (t11open == 1)
            {
                wallNo = "CANDLEPASSOPEN";
            }
            else
            {
                wallNo = "CANDLEPASS";
            }
            Display();
        }
    }
    public void AAKakure()
    {
        if(amanogawa_In == 0)
        {
            wallNo = "KAKURE";
        }
        Display();
    }
    public void AAKakureopen()
    {
        wallNo = "KAKUREOPEN";
        Display();
    }
    public void AATamahako()
    {
        wallNo = "TAMAHAKO";
        Display();
    }
    public void AATamahakoopen()
    {
        // Both ItemManager panel flags must be 1; if either is 0 the view stays where it was and
        // is merely redrawn.
        if (conect2.GetComponent<ItemManager>().panel1_In == 1 
            && conect2.GetComponent<ItemManager>().panel2_In == 1)
        {
            wallNo = "TAMAHAKOOPEN";
        }
        Display();
    }
    public void AANezihako()
    {
        if(amanogawa_In == 0)
        {
            wallNo = "NEZIHAKO";
        }
        Display();
    }
    public void AANezihakoopen()
    {
        // The opened box view needs ItemManager.nezi_In at 1; otherwise the press keeps the
        // current view.
        if(conect2.GetComponent<ItemManager>().nezi_In == 1)
        {
            wallNo = "NEZIHAKOOPEN";
        }
        Display();
    }
    public void AAHiraganapass()
    {
        if(amanogawa_In == 0)
        {
            // t12open from AButton_Pass_Open12 picks the opened panel; like the candle panel,
            // nothing happens at all once amanogawa_In is 1.
            if (t12open == 1)
            {
                wallNo = "HIRAGANAPASSOPEN";
            }
            else
            {
                wallNo = "HIRAGANAPASS";
            }
            Display();
        }
    }
    public void AAHiraganapassup()
    {
        wallNo = "HIRAGANAPASSUP";
        Display();
    }
    public void AAAEpass()
    {
        if(amanogawa_In == 0)
        {
            // t13open can only be set while ItemManager.haveItem14 is 1, so EPASSOPEN follows
            // picking up that item.
            if (t13open == 1)
            {
                wallNo = "EPASSOPEN";
            }
            else
            {
                wallNo = "EPASS";
            }
            Display();
        }
    }
    public void AAAEpassup()
    {
        wallNo = "EPASSUP";
        Display();
    }
    public void AAAGoban()
    {
        if(amanogawa_In == 0)
        {
            wallNo = "GOBAN";
        }
        Display();
    }
    public void AAAGobanup()
    {
        wallNo = "GOBANUP";
        Display();
    }
    public void AAANiwa()
    {
        wallNo = "NIWA";
        // Entering NIWA marks the player as outside: soto_In 1 lets Update switch on BGM3 and
        // BGM4, and PushButtonBack clears it again when the player returns to GENKAN.
        soto_In = 1;
        Display();
    }
    public void AAAHuzi()
    {
        if(t9open == 0)
        {
            // HUZI needs t9open still 0 and ItemManager.kami_In at 1; Display runs inside the
            // t9open check even when kami_In is 0, so that case only redraws.
            if(conect2.GetComponent<ItemManager>().kami_In == 1)
            {
                wallNo = "HUZI";
            }
            Display();
        }
    }
    public void AAAHuziopen()
    {
        wallNo = "HUZIOPEN";
        Display();
    }
    public void AAIkehiki()
    {
        wallNo = "IKEHIKI";
        Display();
    }
    public void AAATaikopass()
    {
        if(amanogawa_In == 0)
        {
            // t14open from AButton_Pass_Open14 picks the opened panel; PushButtonBack sends both
            // panels back to NIWA1.
            if (t14open == 1)
            {
                wallNo = "TAIKOPASSOPEN";
            }
            else
            {
                wallNo = "TAIKOPASS";
            }
            Display();
        }
    }
    public void AAAWagasapass()
    {
        // No amanogawa_In gate here, so the umbrella code panel stays reachable after the stars
        // appear.
        if (t15open == 1)
        {
            wallNo = "WAGASAPASSOPEN";
        }
        else
        {
            wallNo = "WAGASAPASS";
        }
        Display();
    }
    public void AAAWagasapassup()
    {
        wallNo = "WAGASAPASSUP";
        Display();
    }
    public void AAATake()
    {
        wallNo = "TAKE";
        Display();
    }
    public void AAATakeup()
    {
        // TAKEUP is gated by amanogawa_In although TAKE itself is not; FADE_13 moves TAKEUP to
        // NIWA at the dark point of the first fade.
        if (amanogawa_In == 0)
        {
            wallNo = "TAKEUP";
        }
        Display();
    }
    public void AAAZizou()
    {
        if(amanogawa_In == 0)
        {
            wallNo = "ZIZOU";
        }
        Display();
    }
    public void AAATake2()
    {
        // && binds tighter than ||, so the view changes in two cases: item_Flame_Set 9 with
        // tanzakuameget_In 0, or item_Flame_Set 9 with tanzakuameget_In 1, ame_In 1 and
        // tanzakukazeget_In 0. Example: item_Flame_Set 9, tanzakuameget_In 1 and ame_In 0 fails
        // both and keeps the current view.
        if(conect2.GetComponent<ItemManager>().item_Flame_Set == 9 &&
            conect2.GetComponent<ItemManager>().tanzakuameget_In == 0 ||
            conect2.GetComponent<ItemManager>().item_Flame_Set == 9 &&
            conect2.GetComponent<ItemManager>().tanzakuameget_In == 1 &&
            ame_In == 1 &&
            conect2.GetComponent<ItemManager>().tanzakukazeget_In == 0)
        {
            wallNo = "TAKE";
        }
        // Display is delayed by one second through Invoke while wallNo is already changed, so any
        // other handler that calls Display in that second draws TAKE early, and the delayed call
        // then draws whatever wallNo holds by then.
        Invoke("Display", 1f);
    }
    public void AAAZimen()
    {
        if(amanogawa_In == 0)
        {
            // ZIMEN needs ItemManager.tanzakukaze_In at 1 and is still inside the amanogawa_In
            // gate, so after the stars appear this press does nothing.
            if (conect2.GetComponent<ItemManager>().tanzakukaze_In == 1)
            {
                wallNo = "ZIMEN";
            }
            Display();
        }
    }
    public void AAAKabehekomi()
    {
        if(amanogawa_In == 0)
        {
            wallNo = "KABEHEKOMI";

        }
        Display();
    }
    public void AAADoorpass()
    {
        // DOORPASS can only be entered before t16open is set; after AButton_Pass_Open16 the press
        // just redraws, and PushButtonBack sends DOORPASS to DOOR.
        if (t16open == 0)
        {
            wallNo = "DOORPASS";
        }
        Display();
    }
    public void AAADoor()
    {
        wallNo = "DOOR";
        Display();
    }
    public void AATest_0()
    {
        // Keeps drawing while at least one of slots 1–6 is still 0; slot 0 is not part of the
        // test. Once all six are 1 the call does nothing and the screen is not redrawn.
        if(Sumi_in[1] == 0 || Sumi_in[2] == 0 || Sumi_in[3] == 0 ||
            Sumi_in[4] == 0 || Sumi_in[5] == 0 || Sumi_in[6] == 0)
        {
            Test_1();
        }
    }
    void Test_1()
    {
        // Random.Range with int arguments excludes the upper bound, so the draw is 1 to 6,
        // matching the usable Sumi_in slots. The result is stored in t1open, which Update then
        // saves like any other flag.
        t1open = Random.Range(1, 7);
        SUMI(t1open);
        // Display runs after SUMI returns, so every retry level also redraws; this path never
        // changes wallNo itself.
        Display();
    }
    void SUMI(int sumi)
    {
        // The first time a number comes up its slot is marked; a repeat recurses through AATest_0
        // to draw again. Example: with slots 1, 2 and 4 set, drawing 2 calls AATest_0, which sees
        // slot 3 still 0 and draws until 3, 5 or 6 comes up.
        if(Sumi_in[sumi] == 0)
        {
            Sumi_in[sumi] = 1;
        }
        else
        {
            AATest_0();
        }
    }


    // 壁の背景を表示する為の設定を作る為に変数を宣言する
    private void Display()
    {
            // Each view is one panel of a grid: x is -700 times the column, y is the row offset.
            // Example: HEKOMI is (-2800, 716), four panels right of WALL_RIGHT at (0, 716). A
            // wallNo with no case leaves move where it is, since there is no default branch.
            switch (wallNo)
            {
                case "TIGAI":
                    // Columns step by 700 in x, so column n sits at -700 × n; TIGAI is column 1 of
                    // the row whose overview is WALL_FRONT at y 0.
                    move.transform.localPosition = new Vector3(-700, 0, 0);
                    break;
                case "SAIKORO":
                    move.transform.localPosition = new Vector3(-1400, 0, 0);
                    break;
                case "SAIKORO1":
                    move.transform.localPosition = new Vector3(-2100, 0, 0);
                    break;
                case "SAIKORO2":
                    move.transform.localPosition = new Vector3(-2800, 0, 0);
                    break;
                case "SAIKORO3":
                    move.transform.localPosition = new Vector3(-3500, 0, 0);
                    break;
                case "SAIKORO4":
                    move.transform.localPosition = new Vector3(-4200, 0, 0);
                    break;
                case "ZABUTON":
                    move.transform.localPosition = new Vector3(-4900, 0, 0);
                    break;
                case "ZABUTON1":
                    move.transform.localPosition = new Vector3(-5600, 0, 0);
                    break;
                case "ZABUTON2":
                    move.transform.localPosition = new Vector3(-6300, 0, 0);
                    break;
                case "ZABUTON3":
                    move.transform.localPosition = new Vector3(-7000, 0, 0);
                    break;
                case "ZABUTON4":
                    move.transform.localPosition = new Vector3(-7700, 0, 0);
                    break;
                case "DESK":
                    move.transform.localPosition = new Vector3(-8400, 0, 0);
                    break;
                case "KAMI":
                    move.transform.localPosition = new Vector3(-9100, 0, 0);
                    break;
                case "1_15":
                    move.transform.localPosition = new Vector3(-9800, 0, 0);
                    break;
                case "1_16":
                    move.transform.localPosition = new Vector3(-10500, 0, 0);
                    break;
                // 2段目
                case "EMA":
                    move.transform.localPosition = new Vector3(-700, 2516, 0);
                    break;
                case "CANDLEPASS":
                    move.transform.localPosition = new Vector3(-1400, 2516, 0);
                    break;
                case "CANDLEPASSOPEN":
                    move.transform.localPosition = new Vector3(-2100, 2516, 0);
                    break;
                case "KAKURE":
                    move.transform.localPosition = new Vector3(-2800, 2516, 0);
                    break;
                case "KAKUREOPEN":
                    move.transform.localPosition = new Vector3(-3500, 2516, 0);
                    break;
                case "IKEHIKI":
                    move.transform.localPosition = new Vector3(-4200, 2516, 0);
                    break;
                case "TAMAHAKO":
                    move.transform.localPosition = new Vector3(-4900, 2516, 0);
                    break;
                case "TAMAHAKOOPEN":
                    move.transform.localPosition = new Vector3(-5600, 2516, 0);
                    break;
                case "NEZIHAKO":
                    move.transform.localPosition = new Vector3(-6300, 2516, 0);
                    break;
                case "NEZIHAKOOPEN":
                    move.transform.localPosition = new Vector3(-7000, 2516, 0);
                    break;
                case "HIRAGANAPASS":
                    move.transform.localPosition = new Vector3(-7700, 2516, 0);
                    break;
                case "HIRAGANAPASSUP":
                    move.transform.localPosition = new Vector3(-8400, 2516, 0);
                    break;
                case "HIRAGANAPASSOPEN":
                    move.transform.localPosition = new Vector3(-9100, 2516, 0);
                    break;
                case "12_15":
                    move.transform.localPosition = new Vector3(-9800, 2516, 0);
                    break;
                case "12_16":
                    move.transform.localPosition = new Vector3(-10500, 2516, 0);
                    break;
                // 3段目
                case "SAIKOROPASS":
                    move.transform.localPosition = new Vector3(-700, 716, 0);
                    break;
                case "SAIKOROPASSUP":
                    move.transform.localPosition = new Vector3(-1400, 716, 0);
                    break;
                case "SAIKOROPASSOPEN":
                    move.transform.localPosition = new Vector3(-2100, 716, 0);
                    break;
                case "HEKOMI":
                    move.transform.localPosition = new Vector3(-2800, 716, 0);
                    break;
                case "HEKOMIPASS":
                    move.transform.localPosition = new Vector3(-3500, 716, 0);
                    break;
                case "HEKOMIOPEN":
                    move.transform.localPosition = new Vector3(-4200, 716, 0);
                    break;
                case "OHAZIKI":
                    move.transform.localPosition = new Vector3(-4900, 716, 0);
                    break;
                case "KUSIPASS":
                    move.transform.localPosition = new Vector3(-5600, 716, 0);
                    break;
                case "KUSIPASSUP":
                    move.transform.localPosition = new Vector3(-6300, 716, 0);
                    break;
                case "KUSIPASSOPEN":
                    move.transform.localPosition = new Vector3(-7000, 716, 0);
                    break;
                case "HUE":
                    move.transform.localPosition = new Vector3(-7700, 716, 0);
                    break;
                case "KAKEZIKUSP":
                    move.transform.localPosition = new Vector3(-8400, 716, 0);
                    break;
                case "HUEPASS":
                    move.transform.localPosition = new Vector3(-9100, 716, 0);
                    break;
                case "HUEUP":
                    move.transform.localPosition = new Vector3(-9800, 716, 0);
                    break;
                case "TURU":
                    move.transform.localPosition = new Vector3(-10500, 716, 0);
                    break;
                case "GENKANHUSUMA":
                    move.transform.localPosition = new Vector3(-11200, 716, 0);
                    break;
                case "GENKAN":
                    move.transform.localPosition = new Vector3(-11900, 716, 0);
                    break;
                case "GETAPASS":
                    move.transform.localPosition = new Vector3(-12600, 716, 0);
                    break;
                case "GETAPASSUP":
                    move.transform.localPosition = new Vector3(-13300, 716, 0);
                    break;
                case "GETAPASSOPEN":
                    move.transform.localPosition = new Vector3(-14000, 716, 0);
                    break;
                // 4段目
                case "EPASS":
                    move.transform.localPosition = new Vector3(-700, 3116, 0);
                    break;
                case "EPASSUP":
                    move.transform.localPosition = new Vector3(-1400, 3116, 0);
                    break;
                case "EPASSOPEN":
                    move.transform.localPosition = new Vector3(-2100, 3116, 0);
                    break;
                case "GOBAN":
                    move.transform.localPosition = new Vector3(-2800, 3116, 0);
                    break;
                case "GOBANUP":
                    move.transform.localPosition = new Vector3(-3500, 3116, 0);
                    break;
                case "HUZI":
                    move.transform.localPosition = new Vector3(-4200, 3116, 0);
                    break;
                case "HUZIOPEN":
                    move.transform.localPosition = new Vector3(-4900, 3116, 0);
                    break;
                case "TAIKOPASS":
                    move.transform.localPosition = new Vector3(-5600, 3116, 0);
                    break;
                case "TAIKOPASSOPEN":
                    move.transform.localPosition = new Vector3(-6300, 3116, 0);
                    break;
                case "WAGASAPASS":
                    move.transform.localPosition = new Vector3(-7000, 3116, 0);
                    break;
                case "WAGASAPASSUP":
                    move.transform.localPosition = new Vector3(-7700, 3116, 0);
                    break;
                case "WAGASAPASSOPEN":
                    move.transform.localPosition = new Vector3(-8400, 3116, 0);
                    break;
                case "TAKE":
                    move.transform.localPosition = new Vector3(-9100, 3116, 0);
                    break;
                case "TAKEUP":
                    move.transform.localPosition = new Vector3(-9800, 3116, 0);
                    break;
                case "ZIZOU":
                    move.transform.localPosition = new Vector3(-10500, 3116, 0);
                    break;
                // 5段目
                case "GETA":
                    move.transform.localPosition = new Vector3(-700, 1316, 0);
                    break;
                case "GETA1":
                    move.transform.localPosition = new Vector3(-1400, 1316, 0);
                    break;
                case "GETA2":
                    move.transform.localPosition = new Vector3(-2100, 1316, 0);
                    break;
                case "GETA3":
                    move.transform.localPosition = new Vector3(-2800, 1316, 0);
                    break;
                case "GETA4":
                    move.transform.localPosition = new Vector3(-3500, 1316, 0);
                    break;
                case "GETA5":
                    move.transform.localPosition = new Vector3(-4200, 1316, 0);
                    break;
                case "GETA6":
                    move.transform.localPosition = new Vector3(-4900, 1316, 0);
                    break;
                case "KABETANA":
                    move.transform.localPosition = new Vector3(-5600, 1316, 0);
                    break;
                case "KENDAMA":
                    move.transform.localPosition = new Vector3(-6300, 1316, 0);
                    break;
                case "KENDAMAUE":
                    move.transform.localPosition = new Vector3(-7000, 1316, 0);
                    break;
                case "KENDAMA1":
                    move.transform.localPosition = new Vector3(-7700, 1316, 0);
                    break;
                case "KENDAMA2":
                    move.transform.localPosition = new Vector3(-8400, 1316, 0);
                    break;
                case "KENDAMA3":
                    move.transform.localPosition = new Vector3(-9100, 1316, 0);
                    break;
                case "OHAZIKIPASS":
                    move.transform.localPosition = new Vector3(-9800, 1316, 0);
                    break;
                case "OHAZIKIPASSUP":
                    move.transform.localPosition = new Vector3(-10500, 1316, 0);
                    break;
                case "OHAZIKIPASSOPEN":
                    move.transform.localPosition = new Vector3(-11200, 1316, 0);
                    break;
                case "KAMITANA":
                    move.transform.localPosition = new Vector3(-11900, 1316, 0);
                    break;
                case "KENPASS":
                    move.transform.localPosition = new Vector3(-12600, 1316, 0);
                    break;
                case "KENPASSUP":
                    move.transform.localPosition = new Vector3(-13300, 1316, 0);
                    break;
                case "KENPASSOPEN":
                    move.transform.localPosition = new Vector3(-14000, 1316, 0);
                    break;
                // 6段目
                case "ZIMEN":
                    move.transform.localPosition = new Vector3(-700, 3716, 0);
                    break;
                case "KABEHEKOMI":
                    move.transform.localPosition = new Vector3(-1400, 3716, 0);
                    break;
                case "DOORPASS":
                    move.transform.localPosition = new Vector3(-2100, 3716, 0);
                    break;
                case "DOOR":
                    move.transform.localPosition = new Vector3(-2800, 3716, 0);
                    break;
                case "23_6":
                    move.transform.localPosition = new Vector3(-3500, 3716, 0);
                    break;
                case "23_7":
                    move.transform.localPosition = new Vector3(-4200, 3716, 0);
                    break;
                case "23_8":
                    move.transform.localPosition = new Vector3(-4900, 3716, 0);
                    break;
                case "23_9":
                    move.transform.localPosition = new Vector3(-5600, 3716, 0);
                    break;
                case "23_10":
                    move.transform.localPosition = new Vector3(-6300, 3716, 0);
                    break;
                case "23_11":
                    move.transform.localPosition = new Vector3(-7000, 3716, 0);
                    break;
                case "23_12":
                    move.transform.localPosition = new Vector3(-7700, 3716, 0);
                    break;
                case "23_13":
                    move.transform.localPosition = new Vector3(-8400, 3716, 0);
                    break;
                case "23_14":
                    move.transform.localPosition = new Vector3(-9100, 3716, 0);
                    break;
                case "23_15":
                    move.transform.localPosition = new Vector3(-9800, 3716, 0);
                    break;
                case "23_16":
                    move.transform.localPosition = new Vector3(-10500, 3716, 0);
                    break;
                // 7段目
                case "DARUMA":
                    move.transform.localPosition = new Vector3(-700, 1916, 0);
                    break;
                case "DARUMA1":
                    move.transform.localPosition = new Vector3(-1400, 1916, 0);
                    break;
                case "DARUMA2":
                    move.transform.localPosition = new Vector3(-2100, 1916, 0);
                    break;
                case "DARUMA3":
                    move.transform.localPosition = new Vector3(-2800, 1916, 0);
                    break;
                case "DARUMA4":
                    move.transform.localPosition = new Vector3(-3500, 1916, 0);
                    break;
                case "GENKANPASS":
                    move.transform.localPosition = new Vector3(-4200, 1916, 0);
                    break;
                case "NIWA":
                    move.transform.localPosition = new Vector3(-4900, 1916, 0);
                    break;
                case "NIWA1":
                    move.transform.localPosition = new Vector3(-5600, 1916, 0);
                    break;
                case "NIWA2":
                    move.transform.localPosition = new Vector3(-6300, 1916, 0);
                    break;
                case "IKE":
                    move.transform.localPosition = new Vector3(-7000, 1916, 0);
                    break;
                case "WAGASA":
                    move.transform.localPosition = new Vector3(-7700, 1916, 0);
                    break;
                case "WAGASA1":
                    move.transform.localPosition = new Vector3(-8400, 1916, 0);
                    break;
                case "WAGASA2":
                    move.transform.localPosition = new Vector3(-9100, 1916, 0);
                    break;
                case "WAGASA3":
                    move.transform.localPosition = new Vector3(-9800, 1916, 0);
                    break;
                case "TYOTIN":
                    move.transform.localPosition = new Vector3(-10500, 1916, 0);
                    break;
                case "SOTODESK":
                    move.transform.localPosition = new Vector3(-11200, 1916, 0);
                    break;
                case "TANZAKUPASS":
                    move.transform.localPosition = new Vector3(-11900, 1916, 0);
                    break;
                case "TANZAKUPASSUP":
                    move.transform.localPosition = new Vector3(-12600, 1916, 0);
                    break;
                case "TANZAKUPASSOPEN":
                    move.transform.localPosition = new Vector3(-13300, 1916, 0);
                    break;
                case "4_21":
                    move.transform.localPosition = new Vector3(-14000, 1916, 0);
                    break;
                // 8段目
                case "24_2":
                    move.transform.localPosition = new Vector3(-700, 4316, 0);
                    break;
                case "24_3":
                    move.transform.localPosition = new Vector3(-1400, 4316, 0);
                    break;
                case "24_4":
                    move.transform.localPosition = new Vector3(-2100, 4316, 0);
                    break;
                case "24_5":
                    move.transform.localPosition = new Vector3(-2800, 4316, 0);
                    break;
                case "24_6":
                    move.transform.localPosition = new Vector3(-3500, 4316, 0);
                    break;
                case "24_7":
                    move.transform.localPosition = new Vector3(-4200, 4316, 0);
                    break;
                case "24_8":
                    move.transform.localPosition = new Vector3(-4900, 4316, 0);
                    break;
                case "24_9":
                    move.transform.localPosition = new Vector3(-5600, 4316, 0);
                    break;
                case "24_10":
                    move.transform.localPosition = new Vector3(-6300, 4316, 0);
                    break;
                case "24_11":
                    move.transform.localPosition = new Vector3(-7000, 4316, 0);
                    break;
                case "24_12":
                    move.transform.localPosition = new Vector3(-7700, 4316, 0);
                    break;
                case "24_13":
                    move.transform.localPosition = new Vector3(-8400, 4316, 0);
                    break;
                case "24_14":
                    move.transform.localPosition = new Vector3(-9100, 4316, 0);
                    break;
                case "24_15":
                    move.transform.localPosition = new Vector3(-9800, 4316, 0);
                    break;
                case "24_16":
                    move.transform.localPosition = new Vector3(-10500, 4316, 0);
                    break;
                case "WALL_FRONT":
                    // The wall overviews sit at x 0 of each row, and their y values are the row
                    // offsets used by the cases above; for example WALL_BACK and KABETANA share y
                    // 1316, and NWALL_RIGHT and EPASS share y 3116.
                    move.transform.localPosition = new Vector3(0, 0, 0);
                    break;
                case "WALL_RIGHT":
                    move.transform.localPosition = new Vector3(0, 716, 0);
                    break;
                case "WALL_BACK":
                    move.transform.localPosition = new Vector3(0, 1316, 0);
                    break;
                case "WALL_LEFT":
                    move.transform.localPosition = new Vector3(0, 1916, 0);
                    break;
                case "NWALL_FRONT":
                    move.transform.localPosition = new Vector3(0, 2516, 0);
                    break;
                case "NWALL_RIGHT":
                    move.transform.localPosition = new Vector3(0, 3116, 0);
                    break;
                case "NWALL_BACK":
                    move.transform.localPosition = new Vector3(0, 3716, 0);
                    break;
                case "NWALL_LEFT":
                    move.transform.localPosition = new Vector3(0, 4316, 0);
                    break;
            }
    }

    // ボタンが押された時に正面の壁を返す為の設定を作る
    public void PushButtonBack()
	{
        // Leaving any view clears the code-entry state, so an AButton_Pass_Open handler can't
        // match a value that was entered at a different panel.
        conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        // 現在の向きがボタンを押したらどっち向きになるかを管理を行う
        if (wallNo == "HEKOMI" || wallNo == "KAKEZIKUSP")
        {
            // The chain below is first-match: branches are tested top-down and only the first true
            // one runs, so a view named in two branches always goes to the earlier target. Views
            // not named anywhere keep their wallNo and are only redrawn.
            wallNo = "WALL_FRONT";
        }
        else if (wallNo == "GENKAN" || wallNo == "HUZI" || wallNo == "HUZIOPEN")
        {
            wallNo = "WALL_RIGHT";
        }
        else if (wallNo == "KAMITANA" || wallNo == "DESK" || wallNo == "EPASS" || wallNo == "EPASSOPEN" 
            || wallNo == "WAGASAPASS" || wallNo == "WAGASAPASSOPEN")
        {
            wallNo = "WALL_BACK";
        }
        else if (wallNo == "ZABUTON" || wallNo == "TIGAI")
        {
            wallNo = "WALL_LEFT";
        }
        else if (wallNo == "WAGASAPASSUP")
        {
            wallNo = "WAGASAPASS";
        }
        else if (wallNo == "SAIKORO" || wallNo == "GETAPASS" || wallNo == "GETAPASSOPEN")
        {
            wallNo = "TIGAI";
        }
        else if (wallNo == "ZABUTON1" || wallNo == "ZABUTON2" || wallNo == "ZABUTON3" || wallNo == "ZABUTON4")
        {
            wallNo = "ZABUTON";
        }
        else if (wallNo == "SAIKORO1" || wallNo == "SAIKORO2" || wallNo == "SAIKORO3" || wallNo == "SAIKORO4")
        {
            wallNo = "SAIKORO";
        }
        else if (wallNo == "KAMI" || wallNo == "SAIKOROPASS" || wallNo == "SAIKOROPASSOPEN")
        {
            wallNo = "DESK";
        }
        else if (wallNo == "SAIKOROPASSUP")
        {
            wallNo = "SAIKOROPASS";
        }
        else if (wallNo == "HEKOMIPASS" || wallNo == "HEKOMIOPEN" || wallNo == "HUE" 
            || wallNo == "KENPASS" || wallNo == "KENPASSOPEN")
        {
            wallNo = "HEKOMI";
        }
        else if (wallNo == "TURU" && Back2_In == 0)
        {
            // TURU returns to HEKOMI by default; the next branch takes over only when AAABack2 has
            // set Back2_In.
            wallNo = "HEKOMI";
        }
        else if (wallNo == "TURU" && Back2_In == 1)
        {
            wallNo = "WALL_RIGHT";
            // The flag is used up here, so the following Back from TURU takes the default route
            // again.
            Back2_In = 0;
        }
        else if (wallNo == "OHAZIKI" || wallNo == "KUSIPASS" || wallNo == "KUSIPASSOPEN")
        {
            wallNo = "HEKOMIOPEN";
        }
        else if (wallNo == "KUSIPASSUP")
        {
            wallNo = "KUSIPASS";
        }
        else if (wallNo == "DARUMA" || wallNo == "HUEPASS")
        {
            wallNo = "KAKEZIKUSP";
        }
        else if (wallNo == "HUEUP")
        {
            wallNo = "HUE";
        }
        else if (wallNo == "KABETANA" || wallNo == "GETA" || wallNo == "GENKANPASS" || wallNo == "NIWA")
        {
            // Going back indoors clears soto_In, which switches BGM3 and BGM4 off in the next
            // Update.
            soto_In = 0;
            wallNo = "GENKAN";
        }
        else if (wallNo == "KENDAMAUE" && conect2.GetComponent<ItemManager>().haveItem13 == 0)
        {
            // KENDAMAUE's target depends on the same haveItem13 field AKabetana checks: 0 goes
            // back to KENDAMA, 1 skips straight to GENKAN.
            wallNo = "KENDAMA";
        }
        else if (wallNo == "KENDAMAUE" && conect2.GetComponent<ItemManager>().haveItem13 == 1)
        {
            wallNo = "GENKAN";
        }
        else if (wallNo == "GETAPASSUP")
        {
            wallNo = "GETAPASS";
        }
        else if (wallNo == "GETA1" || wallNo == "GETA2" || wallNo == "GETA3" ||
                wallNo == "GETA4" || wallNo == "GETA5" || wallNo == "GETA6")
        {
            wallNo = "GETA";
        }
        else if (wallNo == "OHAZIKIPASS" || wallNo == "OHAZIKIPASSOPEN" || wallNo == "KENDAMA")
        {
            wallNo = "KABETANA";
        }
        else if (wallNo == "KENDAMA1" || wallNo == "KENDAMA2" || wallNo == "KENDAMA3")
        {
            wallNo = "KENDAMA";
        }
        else if (wallNo == "OHAZIKIPASSUP" || wallNo == "KAMITANA")
        {
            wallNo = "OHAZIKIPASS";
        }
        else if (wallNo == "KENPASSUP")
        {
            wallNo = "KENPASS";
        }
        else if (wallNo == "DARUMA1" || wallNo == "DARUMA2" || wallNo == "DARUMA3" || wallNo == "DARUMA4")
        {
            wallNo = "DARUMA";
        }
        else if (wallNo == "NIWA1" || wallNo == "NIWA2" || wallNo == "SOTODESK" || wallNo == "TAKE" || wallNo == "ZIMEN"
                || wallNo == "KABEHEKOMI")
        {
            wallNo = "NIWA";
        }
        else if (wallNo == "TAIKOPASS" || wallNo == "TAIKOPASSOPEN")
        {
            wallNo = "NIWA1";
        }
        else if (wallNo == "TAKEUP")
        {
            wallNo = "TAKE";
        }
        else if (wallNo == "IKEHIKI" && Back2_In == 0)
        {
            // IKEHIKI uses the same Back2_In detour as TURU: by default it returns to NIWA, and
            // after AAABack2 it returns once to NIWA1.
            wallNo = "NIWA";
        }
        else if (wallNo == "IKEHIKI" && Back2_In == 1)
        {
            wallNo = "NIWA1";
            Back2_In = 0;
        }
        else if (wallNo == "WAGASA" || wallNo == "TYOTIN" || wallNo == "ZIZOU" || wallNo == "DOOR")
        {
            wallNo = "NIWA2";
        }
        else if (wallNo == "TANZAKUPASS" || wallNo == "TANZAKUPASSOPEN" || wallNo == "TAMAHAKO" || wallNo == "TAMAHAKOOPEN")
        {
            wallNo = "SOTODESK";
        }
        else if (wallNo == "TANZAKUPASSUP")
        {
            wallNo = "TANZAKUPASS";
        }
        else if (wallNo == "DOORPASS")
        {
            wallNo = "DOOR";
        }
        else if (wallNo == "WAGASA1" || wallNo == "WAGASA2" || wallNo == "WAGASA3")
        {
            wallNo = "WAGASA";
        }
        else if (wallNo == "CANDLEPASS" || wallNo == "CANDLEPASSOPEN"
            || wallNo == "NEZIHAKO" || wallNo == "NEZIHAKOOPEN" 
            || wallNo == "HIRAGANAPASS" || wallNo == "HIRAGANAPASSOPEN")
        {
            wallNo = "NIWA1";
        }
        else if (wallNo == "IKE" || wallNo == "KAKURE" || wallNo == "KAKUREOPEN")
        {
            wallNo = "IKEHIKI";
        }
        else if (wallNo == "HIRAGANAPASSUP" || wallNo == "GENKANPASS")
        {
            wallNo = "HIRAGANAPASS";
        }
        else if (wallNo == "EPASSUP" || wallNo == "HUZI" || wallNo == "HUZIOPEN")
        {
            wallNo = "EPASS";
        }
        else if (wallNo == "GOBAN" && Back2_In == 0)
        {
            // GOBAN uses Back2_In the same way, choosing WALL_LEFT over WALL_BACK for one press.
            wallNo = "WALL_BACK";
        }
        else if (wallNo == "GOBAN" && Back2_In == 1)
        {
            wallNo = "WALL_LEFT";
            Back2_In = 0;
        }
        else if (wallNo == "GOBANUP")
        {
            wallNo = "GOBAN";
        }

        // Display runs once after the chain, whichever branch was taken, including none.
        Display();
	}

    // ボタンパスの開く
    public void AButton_Pass_Open1() {
        // Each code check compares the value ButtonPassManager left in buttonNo (1 here) with the
        // panel's own flag, so a solved panel can't be solved again. On success the unlock sound
        // plays at once and the panel view follows 0.18 s later through Invoke.
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 1 && t1open == 0)
        {
            wallNo = "SAIKOROPASSOPEN";
            Invoke("Display", 0.18f);
            audioSource.PlayOneShot(unlock);
            // The flag is set before the delayed Display fires, and Update saves it to PlayerPrefs
            // on the next frame.
            t1open = 1;
            // Cleared so the same entry can't also satisfy another panel's check.
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }
    // ボタンパスの開く
    public void AButton_Pass_Open2()
    {
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 1 && t2open == 0)
        {
            wallNo = "HEKOMIOPEN";
            Invoke("Display", 0.18f);
            audioSource.PlayOneShot(unlock);
            t2open = 1;
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }
    // ボタンパスの開く
    public void AButton_Pass_Open3()
    {
        // Also needs ItemManager.haveItem1 at 1; without it a correct entry is ignored and
        // buttonNo keeps its value.
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 1 && t3open == 0 && conect2.GetComponent<ItemManager>().haveItem1 == 1)
        {
            wallNo = "KUSIPASSOPEN";
            Invoke("Display", 0.18f);
            audioSource.PlayOneShot(unlock);
            t3open = 1;
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }
    // ボタンパスの開く
    public void AButton_Pass_Open4()
    {
        // Expects buttonNo 7 rather than 1. Success sets t4open, which makes Update show both
        // Kakeziku objects and which AButton_Pass_Open5 requires.
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 7 && t4open == 0)
        {
            wallNo = "KAKEZIKUSP";
            Invoke("Display", 0.18f);
            audioSource.PlayOneShot(unlock);
            t4open = 1;
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }
    // ボタンパスの開く
    public void AButton_Pass_Open5()
    {
        // Requires t4open. Unlike the other panels, t5open is not set here: the view switches to
        // WALL_RIGHT after 0.18 s, NoBack_In shows the No_Back blocker, and T5OPEN sets the flag
        // one second later.
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 1 && t5open == 0 && t4open == 1)
        {
            wallNo = "WALL_RIGHT";
            Invoke("T5OPEN", 1f);
            Invoke("Display", 0.18f);
            audioSource.PlayOneShot(unlock);
            NoBack_In = 1;
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }
    /// <summary>
    /// Runs one second after AButton_Pass_Open5. Clearing NoBack_In hides No_Back in the next
    /// Update, and t5open shows the three Husuma objects and unlocks AButton_Pass_Open6 and
    /// AButton_Pass_Open8.
    /// </summary>
    void T5OPEN()
    {
        NoBack_In = 0;
        t5open = 1;
        audioSource.PlayOneShot(Husuma_Oto);
    }
    // ボタンパスの開く
    public void AButton_Pass_Open6()
    {
        // Needs t5open, so this code is only accepted after the t4 and t5 panels.
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 1 && t6open == 0 && t5open == 1)
        {
            wallNo = "GETAPASSOPEN";
            Invoke("Display", 0.18f);
            audioSource.PlayOneShot(unlock);
            t6open = 1;
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }
    // ボタンパスの開く
    public void AButton_Pass_Open7()
    {
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 1 && t7open == 0)
        {
            wallNo = "OHAZIKIPASSOPEN";
            Invoke("Display", 0.18f);
            audioSource.PlayOneShot(unlock);
            t7open = 1;
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }
    // ボタンパスの開く
    public void AButton_Pass_Open8()
    {

        // Also gated on t5open, like AButton_Pass_Open6.
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 1 && t8open == 0 && t5open == 1)
        {
            wallNo = "KENPASSOPEN";
            Invoke("Display", 0.18f);
            audioSource.PlayOneShot(unlock);
            t8open = 1;
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }
    // ボタンパスの開く
    public void AButton_Pass_Open9()
    {
        // t9open is not set here but in T9OPEN, 0.18 s later, at the same moment the view switches
        // to GENKAN.
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 1 && t9open == 0)
        {
            wallNo = "GENKAN";
            Invoke("Display", 0.18f);
            Invoke("T9OPEN", 0.18f);
            audioSource.PlayOneShot(unlock);
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;

        }
    }
    /// <summary>
    /// Setting t9open closes the views entered through ATigai, AZabuton, ASaikoropass, AHekomi,
    /// AKakezikup, ATuru, AGeta, AOhazikipass and AAAHuzi, and shows Genkan_Go from the next
    /// Update.
    /// </summary>
    void T9OPEN()
    {
        NoBack_In = 0;
        t9open = 1;
        audioSource.PlayOneShot(Husuma_Oto);
    }
    // ボタンパスの開く
    public void AButton_Pass_Open10()
    {
        // Needs ItemManager.tanzakuameget_In at 1 in addition to buttonNo 1.
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 1 && t10open == 0 && conect2.GetComponent<ItemManager>().tanzakuameget_In == 1)
        {
            wallNo = "TANZAKUPASSOPEN";
            Invoke("Display", 0.18f);
            audioSource.PlayOneShot(unlock);
            t10open = 1;
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }
    // ボタンパスの開く
    public void AButton_Pass_Open11()
    {
        // Expects buttonNo 6; success opens the candle panel that Update watches for PCandle_Go
        // and PCandleHiki_Go.
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 6 && t11open == 0)
        {
            wallNo = "CANDLEPASSOPEN";
            Invoke("Display", 0.18f);
            audioSource.PlayOneShot(unlock);
            t11open = 1;
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }
    // ボタンパスの開く
    public void AButton_Pass_Open12()
    {
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 1 && t12open == 0)
        {
            wallNo = "HIRAGANAPASSOPEN";
            Invoke("Display", 0.18f);
            audioSource.PlayOneShot(unlock);
            t12open = 1;
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }
    // ボタンパスの開く
    public void AButton_Pass_Open13()
    {
        // Expects buttonNo 6 and ItemManager.haveItem14 at 1; haveItem14 also drives the
        // Candletoke objects in Update.
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 6 && t13open == 0 && conect2.GetComponent<ItemManager>().haveItem14 == 1)
        {
            wallNo = "EPASSOPEN";
            Invoke("Display", 0.18f);
            audioSource.PlayOneShot(unlock);
            t13open = 1;
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }
    // ボタンパスの開く
    public void AButton_Pass_Open14()
    {
        // Expects buttonNo 6; t14open selects TAIKOPASSOPEN in AAATaikopass.
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 6 && t14open == 0)
        {
            wallNo = "TAIKOPASSOPEN";
            Invoke("Display", 0.18f);
            audioSource.PlayOneShot(unlock);
            t14open = 1;
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }
    // ボタンパスの開く
    public void AButton_Pass_Open15()
    {
        // Expects buttonNo 1; t15open selects WAGASAPASSOPEN in AAAWagasapass.
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 1 && t15open == 0)
        {
            wallNo = "WAGASAPASSOPEN";
            Invoke("Display", 0.18f);
            audioSource.PlayOneShot(unlock);
            t15open = 1;
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }
    // ボタンパスの開く
    public void AButton_Pass_Open16()
    {
        // The last panel: buttonNo 6, and only after amanogawa_In is 1. It plays lastunlock
        // instead of unlock, sets door to 1 and sets t16open, which AApushButton_Door checks
        // before it starts the ending.
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 6 && t16open == 0 && amanogawa_In == 1)
        {
            wallNo = "DOOR";
            Invoke("Display", 0.18f);
            audioSource.PlayOneShot(lastunlock);
            t16open = 1;
            door = 1;
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }

    public void All()
    {
         // Resets t1open–t25open and the five progress flags to 0; soto_In, Back2_In, both NoBack
         // flags, BGM_In and Sumi_in are left alone. Because Update writes these fields to
         // PlayerPrefs every frame, the zeros become the saved state on the next frame, and the
         // overlays follow the new flags from then on.
         t1open = 0;
         t2open = 0;
         t3open = 0;
         t4open = 0;
         t5open = 0;
         t6open = 0;
         t7open = 0;
         t8open = 0;
         t9open = 0;
         t10open = 0;
         t11open = 0;
         t12open = 0;
         t13open = 0;
         t14open = 0;
         t15open = 0;
         t16open = 0;
         t17open = 0;
         t18open = 0;
         t19open = 0;
         t20open = 0;
         t21open = 0;
         t22open = 0;
         t23open = 0;
         t24open = 0;
         t25open = 0;
         kakure_In = 0;
         kamitana_In = 0;
         ame_In = 0;
         kaze_In = 0;
         amanogawa_In = 0;

    }

    // Use this for initialization
    void Start()
    {
        // Each saved flag is copied only when it is exactly 1; a missing key returns the default
        // 0, and any other stored value leaves the field at its inspector value.
        int T1OPEN_A = PlayerPrefs.GetInt("KEY_T1OPEN", 0 /* Default Value */);

        if (T1OPEN_A == 1)
        {
            t1open = 1;
        }

        int T2OPEN_A = PlayerPrefs.GetInt("KEY_T2OPEN", 0 /* Default Value */);

        if (T2OPEN_A == 1)
        {
            t2open = 1;
        }

        int T3OPEN_A = PlayerPrefs.GetInt("KEY_T3OPEN", 0 /* Default Value */);

        if (T3OPEN_A == 1)
        {
            t3open = 1;
        }

        int T4OPEN_A = PlayerPrefs.GetInt("KEY_T4OPEN", 0 /* Default Value */);

        if (T4OPEN_A == 1)
        {
            t4open = 1;
        }

        int T5OPEN_A = PlayerPrefs.GetInt("KEY_T5OPEN", 0 /* Default Value */);

        if (T5OPEN_A == 1)
        {
            t5open = 1;
        }

        int T6OPEN_A = PlayerPrefs.GetInt("KEY_T6OPEN", 0 /* Default Value */);

        if (T6OPEN_A == 1)
        {
            t6open = 1;
        }

        int T7OPEN_A = PlayerPrefs.GetInt("KEY_T7OPEN", 0 /* Default Value */);

        if (T7OPEN_A == 1)
        {
            t7open = 1;
        }

        int T8OPEN_A = PlayerPrefs.GetInt("KEY_T8OPEN", 0 /* Default Value */);

        if (T8OPEN_A == 1)
        {
            t8open = 1;
        }

        int T9OPEN_A = PlayerPrefs.GetInt("KEY_T9OPEN", 0 /* Default Value */);

        if (T9OPEN_A == 1)
        {
            t9open = 1;
        }

        int T10OPEN_A = PlayerPrefs.GetInt("KEY_T10OPEN", 0 /* Default Value */);

        if (T10OPEN_A == 1)
        {
            t10open = 1;
        }

        int T11OPEN_A = PlayerPrefs.GetInt("KEY_T11OPEN", 0 /* Default Value */);

        if (T11OPEN_A == 1)
        {
            t11open = 1;
        }

        int T12OPEN_A = PlayerPrefs.GetInt("KEY_T12OPEN", 0 /* Default Value */);

        if (T12OPEN_A == 1)
        {
            t12open = 1;
        }

        int T13OPEN_A = PlayerPrefs.GetInt("KEY_T13OPEN", 0 /* Default Value */);

        if (T13OPEN_A == 1)
        {
            t13open = 1;
        }

        int T14OPEN_A = PlayerPrefs.GetInt("KEY_T14OPEN", 0 /* Default Value */);

        if (T14OPEN_A == 1)
        {
            t14open = 1;
        }

        int T15OPEN_A = PlayerPrefs.GetInt("KEY_T15OPEN", 0 /* Default Value */);

        if (T15OPEN_A == 1)
        {
            t15open = 1;
        }

        int T16OPEN_A = PlayerPrefs.GetInt("KEY_T16OPEN", 0 /* Default Value */);

        if (T16OPEN_A == 1)
        {
            t16open = 1;
        }

        int T17OPEN_A = PlayerPrefs.GetInt("KEY_T17OPEN", 0 /* Default Value */);

        if (T17OPEN_A == 1)
        {
            t17open = 1;
        }

        int T18OPEN_A = PlayerPrefs.GetInt("KEY_T18OPEN", 0 /* Default Value */);

        if (T18OPEN_A == 1)
        {
            t18open = 1;
        }

        int T19OPEN_A = PlayerPrefs.GetInt("KEY_T19OPEN", 0 /* Default Value */);

        if (T19OPEN_A == 1)
        {
            t19open = 1;
        }

        int T20OPEN_A = PlayerPrefs.GetInt("KEY_T20OPEN", 0 /* Default Value */);

        if (T20OPEN_A == 1)
        {
            t20open = 1;
        }

        int T21OPEN_A = PlayerPrefs.GetInt("KEY_T21OPEN", 0 /* Default Value */);

        if (T21OPEN_A == 1)
        {
            t21open = 1;
        }

        int T22OPEN_A = PlayerPrefs.GetInt("KEY_T22OPEN", 0 /* Default Value */);

        if (T22OPEN_A == 1)
        {
            t22open = 1;
        }

        int T23OPEN_A = PlayerPrefs.GetInt("KEY_T23OPEN", 0 /* Default Value */);

        if (T23OPEN_A == 1)
        {
            t23open = 1;
        }

        int T24OPEN_A = PlayerPrefs.GetInt("KEY_T24OPEN", 0 /* Default Value */);

        if (T24OPEN_A == 1)
        {
            t24open = 1;
        }

        int T25OPEN_A = PlayerPrefs.GetInt("KEY_T25OPEN", 0 /* Default Value */);

        if (T25OPEN_A == 1)
        {
            t25open = 1;
        }
        int KAKURE_A = PlayerPrefs.GetInt("KEY_KAKURE", 0 /* Default Value */);

        if (KAKURE_A == 1)
        {
            kakure_In = 1;
        }
        int KAMITANA_A = PlayerPrefs.GetInt("KEY_KAMITANA", 0 /* Default Value */);

        if (KAMITANA_A == 1)
        {
            kamitana_In = 1;
        }

        int AME_A = PlayerPrefs.GetInt("KEY_AME", 0 /* Default Value */);

        if (AME_A == 1)
        {
            ame_In = 1;
        }
        int KAZE_A = PlayerPrefs.GetInt("KEY_KAZE", 0 /* Default Value */);

        if (KAZE_A == 1)
        {
            kaze_In = 1;
        }
        int AMANOGAWA_A = PlayerPrefs.GetInt("KEY_AMANOGAWA", 0 /* Default Value */);

        if (AMANOGAWA_A == 1)
        {
            amanogawa_In = 1;
        }

        // GetComponent must find an AudioSource on this same object, because every PlayOneShot
        // call goes through it.
        audioSource = gameObject.GetComponent<AudioSource>();
        // GameObject.Find searches active objects by name and returns null when none matches;
        // conect2 and conect3 are dereferenced by many handlers and by every Update, so these
        // objects must exist and be active when the scene starts.
        conect = GameObject.Find("SikakeManager");
        conect2 = GameObject.Find("ItemManager");
        conect3 = GameObject.Find("ButtonPassManager");

        // 最初は正面の壁を表示する
        wallNo = "WALL_FRONT";
        // Every load starts at the front wall, whatever progress was saved.
        Display();
        // The star blinking is normally started from FADE2_13; after a reload with amanogawa_In
        // already 1 it has to be restarted here.
        if(amanogawa_In == 1)
        {
            AMANOGAWA_1();
        }
        
    }    

    /// <summary>
    /// One pass of the star blink: _1 shows star 0, then at one-second steps stars 0 and 3
    /// alternate twice, star 1 appears, star 2 replaces it, all are hidden, and _7 restarts _1
    /// after 1.5 s, so a full cycle takes 7.5 s. Nothing in this class stops the loop.
    /// </summary>
    void AMANOGAWA_1()
    {
        PAmanogawaHosi[0].SetActive(true);
        Invoke("AMANOGAWA_2", 1f);
    }
    void AMANOGAWA_2()
    {
        PAmanogawaHosi[3].SetActive(true);
        PAmanogawaHosi[0].SetActive(false);
        Invoke("AMANOGAWA_3", 1f);
    }
    void AMANOGAWA_3()
    {
        PAmanogawaHosi[0].SetActive(true);
        PAmanogawaHosi[3].SetActive(false);
        Invoke("AMANOGAWA_4", 1f);
    }
    void AMANOGAWA_4()
    {
        PAmanogawaHosi[3].SetActive(true);
        PAmanogawaHosi[0].SetActive(false);
        Invoke("AMANOGAWA_5", 1f);
    }
    void AMANOGAWA_5()
    {
        PAmanogawaHosi[1].SetActive(true);
        PAmanogawaHosi[3].SetActive(false);
        Invoke("AMANOGAWA_6", 1f);
    }
    void AMANOGAWA_6()
    {
        PAmanogawaHosi[2].SetActive(true);
        PAmanogawaHosi[1].SetActive(false);
        Invoke("AMANOGAWA_7", 1f);
    }
    void AMANOGAWA_7()
    {
        // Hiding star 2 leaves none of the four visible during the 1.5 s pause before the next
        // pass.
        PAmanogawaHosi[2].SetActive(false);
        Invoke("AMANOGAWA_1", 1.5f);
    }



    // Update is called once per frame
    void Update()
    {
        // Overlays are switched by moving them every frame: x 0 puts one inside the view, x 2000
        // parks it outside. The star overlay shows only on NIWA once amanogawa_In is 1.
        if(wallNo == "NIWA" && amanogawa_In == 1)
        {
            PAmanogawa_Go.transform.localPosition = new Vector3(0, 312, 0);
        }
        else
        {
            PAmanogawa_Go.transform.localPosition = new Vector3(2000, 312, 0);
        }
        // The candle overlay shows in the opened candle view until haveItem14 becomes 1; its
        // counterpart in the NIWA1 view also needs t11open.
        if (wallNo == "CANDLEPASSOPEN" && conect2.GetComponent<ItemManager>().haveItem14 == 0) 
        {
            PCandle_Go.transform.localPosition = new Vector3(0, 312, 0);
        }
        else
        {
            PCandle_Go.transform.localPosition = new Vector3(2000, 312, 0);
        }
        if (wallNo == "NIWA1" && conect2.GetComponent<ItemManager>().haveItem14 == 0 && t11open == 1)
        {
            PCandleHiki_Go.transform.localPosition = new Vector3(0, 312, 0);
        }
        else
        {
            PCandleHiki_Go.transform.localPosition = new Vector3(2000, 312, 0);
        }
        // PAme_Go and PKaze_Go are placed in the outdoor views here; the next two blocks then
        // deactivate each for good once its flag, ame_In or kaze_In, is 1, so position and
        // visibility are decided separately.
        if (wallNo == "NIWA" || wallNo == "NIWA1" || wallNo == "NIWA2" || wallNo == "NIWA"
            || wallNo == "TAKE" || wallNo == "ZIZOU" || wallNo == "TAKEUP" || wallNo == "IKEHIKI" || wallNo == "SOTODESK")
        {
            PAme_Go.transform.localPosition = new Vector3(0, 312, 0);
            PKaze_Go.transform.localPosition = new Vector3(0, 312, 0);
        }
        else
        {
            PAme_Go.transform.localPosition = new Vector3(2000, 312, 0);
            PKaze_Go.transform.localPosition = new Vector3(2000, 312, 0);
        }
        if(ame_In == 1)
        {
            PAme_Go.SetActive(false);
        }
        else
        {
            PAme_Go.SetActive(true);
        }
        if (kaze_In == 1)
        {
            PKaze_Go.SetActive(false);
        }
        else
        {
            PKaze_Go.SetActive(true);
        }



        // The flags are written back every frame, so Start reads the latest values the next time
        // the scene loads; All() relies on this for its reset to stick.
        PlayerPrefs.SetInt("KEY_T1OPEN", t1open);
        PlayerPrefs.SetInt("KEY_T2OPEN", t2open);
        PlayerPrefs.SetInt("KEY_T3OPEN", t3open);
        PlayerPrefs.SetInt("KEY_T4OPEN", t4open);
        PlayerPrefs.SetInt("KEY_T5OPEN", t5open);
        PlayerPrefs.SetInt("KEY_T6OPEN", t6open);
        PlayerPrefs.SetInt("KEY_T7OPEN", t7open);
        PlayerPrefs.SetInt("KEY_T8OPEN", t8open);
        PlayerPrefs.SetInt("KEY_T9OPEN", t9open);
        PlayerPrefs.SetInt("KEY_T10OPEN", t10open);
        PlayerPrefs.SetInt("KEY_T11OPEN", t11open);
        PlayerPrefs.SetInt("KEY_T12OPEN", t12open);
        PlayerPrefs.SetInt("KEY_T13OPEN", t13open);
        PlayerPrefs.SetInt("KEY_T14OPEN", t14open);
        PlayerPrefs.SetInt("KEY_T15OPEN", t15open);
        PlayerPrefs.SetInt("KEY_T16OPEN", t16open);
        PlayerPrefs.SetInt("KEY_T17OPEN", t17open);
        PlayerPrefs.SetInt("KEY_T18OPEN", t18open);
        PlayerPrefs.SetInt("KEY_T19OPEN", t19open);
        PlayerPrefs.SetInt("KEY_T20OPEN", t20open);
        PlayerPrefs.SetInt("KEY_T21OPEN", t21open);
        PlayerPrefs.SetInt("KEY_T22OPEN", t22open);
        PlayerPrefs.SetInt("KEY_T23OPEN", t23open);
        PlayerPrefs.SetInt("KEY_T24OPEN", t24open);
        PlayerPrefs.SetInt("KEY_T25OPEN", t25open);
        PlayerPrefs.SetInt("KEY_KAKURE", kakure_In);
        PlayerPrefs.SetInt("KEY_KAMITANA", kamitana_In);
        PlayerPrefs.SetInt("KEY_AME", ame_In);
        PlayerPrefs.SetInt("KEY_KAZE", kaze_In);
        PlayerPrefs.SetInt("KEY_AMANOGAWA", amanogawa_In);


        // 正面の壁か右/左移動後は背景を中心に移動し、それ以外は右移動で表示する
        if (wallNo == "WALL_FRONT" || wallNo == "WALL_RIGHT" || wallNo == "WALL_BACK" || wallNo == "WALL_LEFT"
            || wallNo == "NWALL_FRONT" || wallNo == "NWALL_RIGHT" || wallNo == "NWALL_BACK" || wallNo == "NWALL_LEFT")
        {
            // The navigation buttons sit at x 0 on the wall overviews, at x -1000 on NIWA and at x
            // -500 on every other view.
            LeftRightBack.transform.localPosition = new Vector3(0, -170, 0);
        }
        else if (wallNo == "NIWA")
        {
            LeftRightBack.transform.localPosition = new Vector3(-1000, -170, 0);
        }
        else
        {
            LeftRightBack.transform.localPosition = new Vector3(-500, -170, 0);
        }

        // BGMを消す
        if (BGM_In == 0)
        {
            // BGM_In 0 means music on: BGM plays and BGM2 is off; AABgmOnOff flips BGM_In and
            // these two blocks swap the objects.
            BGM.SetActive(true);
        }
        else
        {
            BGM.SetActive(false);
        }

        // BGMを消す
        if (BGM_In == 0)
        {
            BGM2.SetActive(false);
        }
        else
        {
            BGM2.SetActive(true);
        }

        if (NoBack_In == 1 || NoBack2_In == 1)
        {
            // Either NoBack flag shows the blocker. During the Tanzaku and Zizou sequences FADE_26
            // clears NoBack_In about 1.5 s in, but NoBack2_In keeps No_Back shown until the second
            // fade starts, which raises NoBack_In again.
            No_Back.SetActive(true);
        }
        else
        {
            No_Back.SetActive(false);
        }

        // 隠れるを表示
        if (kakure_In == 1)
        {
            // kakure_In is set by KAMITANA_5 and loaded in Start, so these two objects reappear
            // after a reload without replaying the chain.
            Kamitana_Go[5].SetActive(true);
            Kamitana_Go[6].SetActive(true);
        }
        else
        {
            Kamitana_Go[5].SetActive(false);
            Kamitana_Go[6].SetActive(false);
        }

        if (t4open == 1)
        {
            // t4open, from AButton_Pass_Open4, keeps both Kakeziku objects shown.
            Kakeziku_Go.SetActive(true);
            Kakeziku_Go2.SetActive(true);
        }
        else
        {
            Kakeziku_Go.SetActive(false);
            Kakeziku_Go2.SetActive(false);
        }
        if (t5open == 1)
        {
            // t5open, set one second after AButton_Pass_Open5 by T5OPEN, keeps the three Husuma
            // objects shown.
            Husuma_Go.SetActive(true);
            Husuma2_Go.SetActive(true);
            Husuma3_Go.SetActive(true);
        }
        else
        {
            Husuma_Go.SetActive(false);
            Husuma2_Go.SetActive(false);
            Husuma3_Go.SetActive(false);
        }
        if (t9open == 1)
        {
            Genkan_Go.SetActive(true);
        }
        else
        {
            Genkan_Go.SetActive(false);
        }
        if (conect2.GetComponent<ItemManager>().haveItem14 == 1)
        {
            // Both Candletoke objects follow ItemManager.haveItem14, the same field that hides the
            // candle overlays above.
            Candletoke_Go.SetActive(true);
            CandletokeHiki_Go.SetActive(true);
        }
        else
        {
            Candletoke_Go.SetActive(false);
            CandletokeHiki_Go.SetActive(false);
        }

        if (amanogawa_In == 1)
        {
            // Amanogawa_Go follows the same flag as the star loop and the final door code.
            Amanogawa_Go.SetActive(true);
        }
        else
        {
            Amanogawa_Go.SetActive(false);
        }

        // SEを消す
        if (BGM_In == 0 && ame_In == 0 && soto_In == 1)
        {
            // BGM3 plays only outdoors (soto_In 1), with music on, and until ame_In becomes 1;
            // BGM4 works the same way with kaze_In.
            BGM3.SetActive(true);
        }
        else
        {
            BGM3.SetActive(false);
        }
        if (BGM_In == 0 && kaze_In == 0 && soto_In == 1)
        {
            BGM4.SetActive(true);
        }
        else
        {
            BGM4.SetActive(false);
        }
    }

    public void AAATanzakuLast() {
        // Starts the two-fade sequence when ItemManager.tanzakulast_In is 1, only before
        // amanogawa_In is set. NoBack2_In blocks going back for the whole sequence: the first fade
        // starts after 1 s, the second 2 s later, and the flag drops as the second fade starts.
        if (conect2.GetComponent<ItemManager>().tanzakulast_In == 1 && amanogawa_In == 0)
        {
            NoBack2_In = 1;
            Invoke("TANZAKULAST_1", 1f);
        }

    }

    void TANZAKULAST_1()
    {
        // AAAFADE_0 runs 26 frames 0.02 s apart, about 0.52 s, so it has finished well before
        // TANZAKULAST_2 fires.
        AAAFADE_0();
        Invoke("TANZAKULAST_2", 2f);
    }
    void TANZAKULAST_2()
    {
        // FADE2_13 of this fade is where amanogawa_In can become 1; with ame_In and kaze_In both
        // already 1, this run sets it and starts the star loop.
        AAAFADE2_0();
        NoBack2_In = 0;
    }



    public void AAAZizou_Kasa()
    {
        // Same two-fade sequence for the umbrella: needs ItemManager.zizoukasa_In at 1 and ame_In
        // still 0; ame_In itself is raised in FADE2_13 of the second fade.
        if (conect2.GetComponent<ItemManager>().zizoukasa_In == 1 && ame_In == 0)
        {
            NoBack2_In = 1;
            Invoke("ZIZOUKASA_1", 1f);
        }
    }

    void ZIZOUKASA_1()
    {
        AAAFADE_0();
        Invoke("ZIZOUKASA_2", 2f);
    }
    void ZIZOUKASA_2()
    {
        AAAFADE2_0();
        NoBack2_In = 0;
    }


    public void AAAZizou_Nuno() {
        // Same sequence for the cloth: needs zizoununo_In at 1 and kaze_In still 0; kaze_In is
        // raised in FADE2_13.
        if (conect2.GetComponent<ItemManager>().zizoununo_In == 1 && kaze_In == 0)
        {
            NoBack2_In = 1;
            Invoke("ZIZOUNUNO_1", 1f);
        }
    }

    void ZIZOUNUNO_1()
    {
        AAAFADE_0();
        Invoke("ZIZOUNUNO_2", 2f);
    }
    void ZIZOUNUNO_2()
    {
        AAAFADE2_0();
        NoBack2_In = 0;
    }

    public void AAKamitana_Move()
    {
        // Only with item_Flame_Set 5 and before kakure_In is set. Element 0 shows at once,
        // elements 1–4 one second apart, and KAMITANA_5 at 5 s sets kakure_In and lifts NoBack_In.
        if (conect2.GetComponent<ItemManager>().item_Flame_Set == 5 && kakure_In == 0)
        {
            NoBack_In = 1;
            Kamitana_Go[0].SetActive(true);
            Invoke("KAMITANA_1", 1f);

        }
    }
    void KAMITANA_1()
    {
        Kamitana_Go[1].SetActive(true);
        Invoke("KAMITANA_2", 1f);
    }
    void KAMITANA_2()
    {
        Kamitana_Go[2].SetActive(true);
        Invoke("KAMITANA_3", 1f);
    }
    void KAMITANA_3()
    {
        Kamitana_Go[3].SetActive(true);
        Invoke("KAMITANA_4", 1f);
    }
    void KAMITANA_4()
    {
        Kamitana_Go[4].SetActive(true);
        Invoke("KAMITANA_5", 1f);
    }
    void KAMITANA_5()
    {
        // From now on Update keeps Kamitana_Go 5 and 6 shown and saves kakure_In, so the
        // AAKamitana_Move guard refuses further runs.
        kakure_In= 1;
        NoBack_In = 0;
    }


    public void AAABack2()
    {
        // Marks the next Back press from TURU, IKEHIKI or GOBAN to take its alternate target;
        // PushButtonBack clears it when it is used, while from other views it stays set.
        Back2_In = 1;
    }



    public void AButton_Move() {
        // Door move: the open sound plays now, and 0.18 s later MOVE_1 redraws and steps through
        // DoorMove_Sp frames 1 to 5 at 0.2 s intervals with the creak sound. Display uses whatever
        // wallNo the caller has already left, since this method does not set one.
        audioSource.PlayOneShot(open);
        Invoke("MOVE_1", 0.18f);
    }
    void MOVE_1()
    {
        Display();
        DoorMove_Go.GetComponent<Image>().sprite = DoorMove_Sp[1];
        Invoke("MOVE_2", 0.2f);
        audioSource.PlayOneShot(Gi_Oto);
    }
    void MOVE_2()
    {
        DoorMove_Go.GetComponent<Image>().sprite = DoorMove_Sp[2];
        Invoke("MOVE_3", 0.2f);
    }
    void MOVE_3()
    {
        DoorMove_Go.GetComponent<Image>().sprite = DoorMove_Sp[3];
        Invoke("MOVE_4", 0.2f);
    }
    void MOVE_4()
    {
        DoorMove_Go.GetComponent<Image>().sprite = DoorMove_Sp[4];
        Invoke("MOVE_5", 0.2f);
    }
    void MOVE_5()
    {
        // Frame 5 stays on screen; this chain never sets frame 0 back.
        DoorMove_Go.GetComponent<Image>().sprite = DoorMove_Sp[5];
    }

    public void AAPush_Book1_1() {
        // Steps forward one page by comparing the Image's current sprite reference with each
        // entry; page 9 wraps to page 0. If the Image shows a sprite that is not in Book1_Sp, no
        // branch matches and only the sound plays.
        if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[0])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[1];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[1])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[2];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[2])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[3];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[3])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[4];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[4])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[5];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[5])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[6];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[6])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[7];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[7])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[8];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[8])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[9];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[9])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[0];
        }
        audioSource.PlayOneShot(book_Oto);
    }
    public void AAPush_Book1_2() {
        // Mirror of AAPush_Book1_1: steps back one page, with page 0 wrapping to page 9.
        if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[0])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[9];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[1])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[0];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[2])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[1];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[3])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[2];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[4])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[3];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[5])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[4];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[6])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[5];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[7])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[6];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[8])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[7];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[9])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[8];
        }
        audioSource.PlayOneShot(book_Oto);
    }

    // 扉を押した時の設定を作る
    public void AApushButton_Door() {
        // Only after t16open is 1 does the ending start: the fade-out now, CLEAR_Display at 4.5 s,
        // congratulation 4 s later at 8.5 s, and the OPENURL screen 4 s after that at 12.5 s.
        if (t16open == 1)
        {
            Clear_fadeout.SetActive(true);
            Invoke("CLEAR_Display", 4.5f);
        }
    }
	
    public void CLEAR_Display()
    {
        // Title_Clear is brought into view by moving it to x 500 rather than by activating it.
        Title_Clear.transform.localPosition = new Vector3(500, 0, 0);
        Clear_fadein.SetActive(true);
        Invoke("congratulation", 4f);
    }

    public void congratulation()
    {
        Congratulation.SetActive(true);
        Invoke("OPENURL", 4f);
    }

    public void OPENURL()
    {
        OPENURL_Gamen.SetActive(true);        
    }

    public void AAPush_Another()
    {
        // SceneManager.LoadScene by name needs a scene with that name listed in the build
        // settings.
        SceneManager.LoadScene("TitleScene");
    }

    public void AAPush_Review()
    {
        // Opens a store page in the system browser through Application.OpenURL; nothing here waits
        // for it or changes any flag.
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.pelbero.Tanabata");
    }

    public void AABgmOnOff()
    {
        // Flips between 0 (music on) and 1 (off); Update applies the value to BGM, BGM2, BGM3 and
        // BGM4 on the next frame.
        if(BGM_In == 0)
        {
            BGM_In = 1;
        }
        else
        {
            BGM_In = 0;
        }
    }


    // 右へ回転するボタンを押した時の設定を作る
    public void PushButtonRight() {
        // 現在の向きがボタンを押したらどっち向きになるかを管理を行う
        if (wallNo == "WALL_FRONT") {
            // Right turns cycle FRONT, RIGHT, BACK, LEFT and back to FRONT; the NWALL ring does
            // the same on its own, NIWA turns to NIWA2, and any other view keeps its wallNo and is
            // only redrawn.
            wallNo = "WALL_RIGHT";
        } 
        else if (wallNo == "WALL_RIGHT") {
            wallNo = "WALL_BACK";
        } 
        else if (wallNo == "WALL_BACK") {
            wallNo = "WALL_LEFT";
        }
        else if (wallNo == "WALL_LEFT") {
            wallNo = "WALL_FRONT";
        }
        else if (wallNo == "NWALL_FRONT")
        {
            wallNo = "NWALL_RIGHT";
        }
        else if (wallNo == "NWALL_RIGHT")
        {
            wallNo = "NWALL_BACK";
        }
        else if (wallNo == "NWALL_BACK")
        {
            wallNo = "NWALL_LEFT";
        }
        else if (wallNo == "NWALL_LEFT")
        {
            wallNo = "NWALL_FRONT";
        }
        else if (wallNo == "NIWA")
        {
            wallNo = "NIWA2";
        }
        Display();
	}
	
    // 左へ回転するボタンを押した時の設定を作る
    public void PushButtonLeft() {
        // 現在の向きがボタンを押したらどっち向きになるかを管理を行う
        if (wallNo == "WALL_FRONT") {
            // Left turns walk the same rings the other way, and NIWA turns to NIWA1.
            wallNo = "WALL_LEFT";
        } 
        else if (wallNo == "WALL_RIGHT") {
            wallNo = "WALL_FRONT";
        } 
        else if (wallNo == "WALL_BACK") {
            wallNo = "WALL_RIGHT";
        }
        else if (wallNo == "WALL_LEFT") {
            wallNo = "WALL_BACK";
        }
        else if (wallNo == "NWALL_FRONT")
        {
            wallNo = "NWALL_LEFT";
        }
        else if (wallNo == "NWALL_RIGHT")
        {
            wallNo = "NWALL_FRONT";
        }
        else if (wallNo == "NWALL_BACK")
        {
            wallNo = "NWALL_RIGHT";
        }
        else if (wallNo == "NWALL_LEFT")
        {
            wallNo = "NWALL_BACK";
        }
        else if (wallNo == "NIWA")
        {
            wallNo = "NIWA1";
        }
        Display();
    }

    // 庭の移動後のフェードを外部から設定する
    public void AAAFADE_0()
    {
        // First fade: NoBack_In is raised, then Fade_Sp frames 0 to 13 go forward and 12 back down
        // to 0, one every 0.02 s, about 0.52 s in all; FADE_26 lowers NoBack_In again.
        NoBack_In = 1;
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[0];
        Invoke("FADE_1", 0.02f);
    }
    void FADE_1()
    {
        // Each FADE_n shows one frame and schedules the next by name, so the chain only finishes
        // if every step from FADE_1 to FADE_26 exists under its exact name.
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[1];
        Invoke("FADE_2", 0.02f);
    }
    void FADE_2()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[2];
        Invoke("FADE_3", 0.02f);
    }
    void FADE_3()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[3];
        Invoke("FADE_4", 0.02f);
    }
    void FADE_4()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[4];
        Invoke("FADE_5", 0.02f);
    }
    void FADE_5()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[5];
        Invoke("FADE_6", 0.02f);
    }
    void FADE_6()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[6];
        Invoke("FADE_7", 0.02f);
    }
    void FADE_7()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[7];
        Invoke("FADE_8", 0.02f);
    }
    void FADE_8()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[8];
        Invoke("FADE_9", 0.02f);
    }
    void FADE_9()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[9];
        Invoke("FADE_10", 0.02f);
    }
    void FADE_10()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[10];
        Invoke("FADE_11", 0.02f);
    }
    void FADE_11()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[11];
        Invoke("FADE_12", 0.02f);
    }
    void FADE_12()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[12];
        Invoke("FADE_13", 0.02f);

    }
    void FADE_13()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[13];
        Invoke("FADE_14", 0.02f);

        // At the fully faded frame 13, reached 0.26 s in, the ZIZOU and TAKEUP views are swapped
        // for NIWA and redrawn, so the jump is hidden behind the fade.
        if (wallNo == "ZIZOU")
        {
            wallNo = "NIWA";
        }
        if (wallNo == "TAKEUP")
        {
            wallNo = "NIWA";
        }
        Display();
    }
    void FADE_14()
    {
        // The return half reuses frames 12 down to 0, so Fade_Sp[13] is shown for only one step.
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[12];
        Invoke("FADE_15", 0.02f);
    }
    void FADE_15()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[11];
        Invoke("FADE_16", 0.02f);
    }
    void FADE_16()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[10];
        Invoke("FADE_17", 0.02f);
    }
    void FADE_17()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[9];
        Invoke("FADE_18", 0.02f);
    }
    void FADE_18()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[8];
        Invoke("FADE_19", 0.02f);
    }
    void FADE_19()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[7];
        Invoke("FADE_20", 0.02f);
    }
    void FADE_20()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[6];
        Invoke("FADE_21", 0.02f);
    }
    void FADE_21()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[5];
        Invoke("FADE_22", 0.02f);
    }
    void FADE_22()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[4];
        Invoke("FADE_23", 0.02f);
    }
    void FADE_23()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[3];
        Invoke("FADE_24", 0.02f);
    }
    void FADE_24()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[2];
        Invoke("FADE_25", 0.02f);
    }
    void FADE_25()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[1];
        Invoke("FADE_26", 0.02f);
    }
    void FADE_26()
    {
        // Back at frame 0, the blocker is lifted about 0.52 s after AAAFADE_0 started.
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[0];
        NoBack_In = 0;
    }

    // 庭の移動後のフェードを外部から設定する
    public void AAAFADE2_0()
    {
        // Second fade: the same 0 to 13 to 0 frame pattern with Fade2_Sp at 0.04 s steps, about
        // 1.04 s in all, plus the morning sound and its own NoBack_In window.
        audioSource.PlayOneShot(Asa_Oto);
        NoBack_In = 1;
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[0];
        Invoke("FADE2_1", 0.04f);
    }
    void FADE2_1()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[1];
        Invoke("FADE2_2", 0.04f);
    }
    void FADE2_2()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[2];
        Invoke("FADE2_3", 0.04f);
    }
    void FADE2_3()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[3];
        Invoke("FADE2_4", 0.04f);
    }
    void FADE2_4()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[4];
        Invoke("FADE2_5", 0.04f);
    }
    void FADE2_5()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[5];
        Invoke("FADE2_6", 0.04f);
    }
    void FADE2_6()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[6];
        Invoke("FADE2_7", 0.04f);
    }
    void FADE2_7()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[7];
        Invoke("FADE2_8", 0.04f);
    }
    void FADE2_8()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[8];
        Invoke("FADE2_9", 0.04f);
    }
    void FADE2_9()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[9];
        Invoke("FADE2_10", 0.04f);
    }
    void FADE2_10()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[10];
        Invoke("FADE2_11", 0.04f);
    }
    void FADE2_11()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[11];
        Invoke("FADE2_12", 0.04f);
    }
    void FADE2_12()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[12];
        Invoke("FADE2_13", 0.04f);

    }
    void FADE2_13()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[13];
        Invoke("FADE2_14", 0.04f);
        // Order matters: amanogawa_In is tested before ame_In and kaze_In are raised, so it can
        // only become 1 in a run that starts with both already 1. Example: the umbrella run raises
        // ame_In, the cloth run tests with kaze_In still 0 and then raises it, and only the later
        // Tanzaku run sets amanogawa_In and starts the star loop 1.5 s on.
        if (ame_In == 1 && kaze_In == 1)
        {
            amanogawa_In = 1;
            Invoke("AMANOGAWA_1", 1.5f);
        }
        // Raised from ItemManager flags on every run, so a fade started by any of the three
        // sequences also raises ame_In and kaze_In for items already placed.
        if (conect2.GetComponent<ItemManager>().zizoukasa_In == 1)
        {
            ame_In = 1;
        }
        if (conect2.GetComponent<ItemManager>().zizoununo_In == 1)
        {
            kaze_In = 1;
        }

    }
    void FADE2_14()
    {
        // The return half again reuses frames 12 down to 0.
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[12];
        Invoke("FADE2_15", 0.04f);
    }
    void FADE2_15()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[11];
        Invoke("FADE2_16", 0.04f);
    }
    void FADE2_16()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[10];
        Invoke("FADE2_17", 0.04f);
    }
    void FADE2_17()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[9];
        Invoke("FADE2_18", 0.04f);
    }
    void FADE2_18()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[8];
        Invoke("FADE2_19", 0.04f);
    }
    void FADE2_19()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[7];
        Invoke("FADE2_20", 0.04f);
    }
    void FADE2_20()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[6];
        Invoke("FADE2_21", 0.04f);
    }
    void FADE2_21()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[5];
        Invoke("FADE2_22", 0.04f);
    }
    void FADE2_22()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[4];
        Invoke("FADE2_23", 0.04f);
    }
    void FADE2_23()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[3];
        Invoke("FADE2_24", 0.04f);
    }
    void FADE2_24()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[2];
        Invoke("FADE2_25", 0.04f);
    }
    void FADE2_25()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[1];
        Invoke("FADE2_26", 0.04f);
    }
    void FADE2_26()
    {
        // The blocker drops about 1.04 s after AAAFADE2_0 started.
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[0];
        NoBack_In = 0;

    }

}
