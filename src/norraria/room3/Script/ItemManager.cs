/*
 * Keeps the room's inventory and puzzle progress as integer flags, restores them from PlayerPrefs
 * in Start and writes them back through Save after each change. Every frame, Update turns those
 * flags, plus flags read from the MoveManager object, into slot icon sprites, highlight markers,
 * visible scene objects and Genkan pictures. UI handlers first choose a slot by setting
 * item_Flame_Set. The A… and Push_… handlers then check that selection together with the flags,
 * set a new flag, play a sound and usually save. Each of the ten slots shows the highest of three
 * tiers held: haveItemN, haveItemN+10 and haveItemN+20.
 */
using UnityEngine;
using UnityEngine.UI; 

public class ItemManager : MonoBehaviour {

	/// <summary>
	/// Scene objects that Update switches on or off from the matching _In flags. Most are toggled
	/// together with their Hiki counterpart. TanzakuUp_Go and TanzakuKaze_Go are not driven by
	/// Update; only the tanzaku handlers and Start change them.
	/// </summary>
	public GameObject Nezi_Go, Nezi2_Go, Nezi2Hiki_Go, Rakugaki_Go, Totte_Go, TotteHiki_Go, Totte2_Go, Totte2Hiki_Go, Wine_Go, WineHiki_Go, Penti_Go, PentiHiki_Go, 	
	Fire_Go, FireHiki_Go, Fire2_Go, Fire2Hiki_Go, Yogore_Go, YogoreHiki_Go, Tama_Go, TamaHiki_Go, Tama2_Go, Tama2Hiki_Go, Tama3_Go, Tama3Hiki_Go,
	Panel1_Go, Panel1Hiki_Go, Panel2_Go, Panel2Hiki_Go, Panel3_Go, Panel3Hiki_Go, Panel2_1_Go, Panel2_1Hiki_Go, Panel2_2_Go, Panel2_2Hiki_Go,
	Panel2_3_Go, Panel2_3Hiki_Go, TanzakuUp_Go, TanzakuAme_Go, TanzakuKaze_Go, TanzakuKazeHiki_Go, Zizoukasa_Go, Zizoukasahiki_Go, Zizoununo_Go,
	Zizoununohiki_Go, Zimentanzaku_Go, Key_Go;

	//持っているアイテム
	public int haveItem1, haveItem2, haveItem3, haveItem4, haveItem5, 
	haveItem6, haveItem7, haveItem8, haveItem9, haveItem10, haveItem11, 
	haveItem12, haveItem13, haveItem14, haveItem15, haveItem16, haveItem17, 
	haveItem18, haveItem19, haveItem20, haveItem21, haveItem22, haveItem23, 
	haveItem24, haveItem25, haveItem26, haveItem27, haveItem28, haveItem29, haveItem30;

	//使用したアイテム
	public int tanaopen_In, tanaopen2_In, key_In, key2_In, candle_In, fire_In, fire2_In, water_In, water2_In, yogore_In,
	totte_In, totte2_In, tama_In, tama2_In, tama3_In, panel1_In, panel2_In, panel3_In, panel2_1_In, panel2_2_In, panel2_3_In, rakugaki_In,
	nezi_In, nezi2_In, wine_In, penti_In, kami_In, tanzakuame_In, tanzakuameget_In, tanzakukaze_In, tanzakukazeget_In, 
	zizoukasa_In, zizoununo_In, tanzakulast_In, NoBack_In;

	//フレーム表示アイテム
	public int item_Flame_Set;

	//ありありの×アイテム
	public GameObject Item1_Ari, Item2_Ari, Item3_Ari, Item4_Ari, Item5_Ari, Item6_Ari, Item7_Ari, Item8_Ari, Item9_Ari, Item10_Ari,
	Item11_Ari, Item12_Ari, Item13_Ari, Item13Hiki_Ari, Item14_Ari, Item15_Ari, Item16_Ari, Item17_Ari, Item18_Ari, Item19_Ari,
	Item20_Ari,Item21_Ari, Item22_Ari, Item23_Ari, Item24_Ari, Item25_Ari, Item26_Ari, Item27_Ari, Item28_Ari, Item29_Ari, Item30_Ari;

	/// <summary>
	/// Item1_Icon to Item10_Icon are the ten slot images. Update rewrites their sprite every frame,
	/// and the PushItemNsentaku handlers compare that sprite. Item_Flame is the selection frame
	/// that Flame_Display moves. Item_Panel is the description panel, moved on screen to open it
	/// and to (-500, 0, 0) to close it.
	/// </summary>
	public GameObject Item1_Icon, Item2_Icon, Item3_Icon, Item4_Icon, Item5_Icon, Item6_Icon, Item7_Icon, Item8_Icon, Item9_Icon,
	Item10_Icon, Item_Flame, Item_Panel;

	//アイテム
	public Sprite[] item1 = new Sprite[5];
	/// <summary>
	/// item1 to item10 each hold the sprites for one slot. Index 0 means nothing is held, 1 the
	/// first tier, 2 the second tier (haveItemN+10) and 3 the third tier (haveItemN+20). Update
	/// reads no index above 3 from these arrays.
	/// </summary>
	public Sprite[] item2 = new Sprite[5];
	public Sprite[] item3 = new Sprite[5];
	public Sprite[] item4 = new Sprite[5];
	public Sprite[] item5 = new Sprite[5];
	public Sprite[] item6 = new Sprite[5];
	public Sprite[] item7 = new Sprite[5];
	public Sprite[] item8 = new Sprite[5];
	public Sprite[] item9 = new Sprite[5];
	public Sprite[] item10 = new Sprite[5];
	/// <summary>
	/// Genkan1_Sp to Genkan4_Sp give the picture for each of the four Genkan_Go images. They are
	/// indexed directly by the value 0 to 4 held in the matching Genkan_In entry.
	/// </summary>
	public Sprite[] Genkan1_Sp = new Sprite[5];
	public Sprite[] Genkan2_Sp = new Sprite[5];
	public Sprite[] Genkan3_Sp = new Sprite[5];
	public Sprite[] Genkan4_Sp = new Sprite[5];
	/// <summary>
	/// Start chooses index 0 or 3 of Tanzakuame_Sp, and the TANZAKUAME_ chain steps through indices
	/// 1 to 3. The TANZAKUKAZE_ chain steps through indices 1 to 4 of Tanzakukaze_Sp.
	/// </summary>
	public Sprite[] Tanzakuame_Sp = new Sprite[4];
	public Sprite[] Tanzakukaze_Sp = new Sprite[5];

	/// <summary>
	/// One entry per Genkan image. Genkan_In holds 0 while empty, or 1 to 4 for the item placed
	/// there. Only Genkan_Change writes it, and Update reads it both for the pictures and for the
	/// slot markers.
	/// </summary>
	public GameObject[] Genkan_Go = new GameObject[4];
	public int[] Genkan_In = new int[4];

	//説明アイテム
	public Sprite[] about_Item = new Sprite[40];
	/// <summary>
	/// About_Item shows one entry of about_Item. Indices 1 to 30 follow slot and tier; 37, 38 and
	/// 39 are reached only through the kami and tanzaku branches. About_Item_Modori is shown
	/// whenever the panel is opened and hidden by Push_About_Item_End.
	/// </summary>
	public GameObject About_Item, About_Item_Modori;

	//キリータイミング用
	public GameObject[] Item_Kesi = new GameObject[10];

	/// <summary>
	/// Start looks these up by object name. conect is read as a MoveManager in every Update, so
	/// Update throws as soon as no object named MoveManager was found. conect2 receives the Genkan
	/// result through ButtonPassManager.buttonNo.
	/// </summary>
	public GameObject conect, conect2, conect3;

	/// <summary>
	/// ItemGet is played on every pickup, push1 on most placements and Genkan presses, open by
	/// AKey_ari, and Kami_Oto by Push_About_Item_Change. All are played with PlayOneShot, so rapid
	/// presses overlap instead of cutting each other off.
	/// </summary>
	public AudioClip ItemGet, unlock, open, push1, push2;
	public AudioClip fire_Oto, water_Oto, tuti_Oto, Enpitu_Oto, yogore_Oto, wine_Oto, Kami_Oto;

	/// <summary>
	/// Fetched from this same GameObject in Start. A handler that runs before Start finds it unset
	/// and fails at PlayOneShot.
	/// </summary>
	AudioSource audioSource;

	//持っているアイテムをON/OFFで選んで代入　画像の選択は下の４トークン
	//入っているものがあって使っていないものの点灯（falseにする）→InOFFから処理
	public void All() {
		// Sets every haveItem tier and the listed _In progress flags to 0, then persists them, so
		// the next Start loads a fresh run. item_Flame_Set, Genkan_In and the MoveManager flags
		// keep their values. Scene objects and icons only catch up on the next Update.
		haveItem1 = 0;
		haveItem2 = 0;
		haveItem3 = 0;
		haveItem4 = 0;
		haveItem5 = 0;
		haveItem6 = 0;
		haveItem7 = 0;
		haveItem8 = 0;
		haveItem9 = 0;
		haveItem10 = 0;
		haveItem11 = 0;
		haveItem12 = 0;
		haveItem13 = 0;
		haveItem14 = 0;
		haveItem15 = 0;
		haveItem16 = 0;
		haveItem17 = 0;
		haveItem18 = 0;
		haveItem19 = 0;
		haveItem20 = 0;
		haveItem21 = 0;
		haveItem22 = 0;
		haveItem23 = 0;
		haveItem24 = 0;
		haveItem25 = 0;
		haveItem26 = 0;
		haveItem27 = 0;
		haveItem28 = 0;
		haveItem29 = 0;
		haveItem30 = 0;

		tanaopen_In = 0;
		tanaopen2_In = 0;
		key_In = 0;
		key2_In = 0;
		fire_In = 0;
		fire2_In = 0;
		water_In = 0;
		water2_In = 0;
		yogore_In = 0;
		totte_In = 0;
		totte2_In = 0;
		candle_In = 0;
		tama_In = 0;
		tama2_In = 0;
		tama3_In = 0;
		panel1_In = 0;
		panel2_In = 0;
		panel3_In = 0;
		panel2_1_In = 0;
		panel2_2_In = 0;
		panel2_3_In = 0;
		rakugaki_In = 0;
		nezi_In = 0;
		nezi2_In = 0;
		wine_In = 0;
		penti_In = 0;
		kami_In = 0;
		tanzakuame_In = 0;
		tanzakuameget_In = 0;
		tanzakukaze_In = 0;
		tanzakukazeget_In = 0;
		zizoununo_In = 0;
		zizoukasa_In = 0;
		tanzakulast_In = 0;
		// Without this Save, the cleared fields would be overwritten by the old PlayerPrefs values
		// the next time Start runs.
		Save ();
	}

	/// <summary>
	/// Start only ever raises a field to 1. It does so when the stored value is exactly 1; a
	/// missing key reads as the default 0. Any other stored value leaves the field at its
	/// serialized value. The key strings here must match the ones in Save exactly, or saved
	/// progress is never read back.
	/// </summary>
	void Start () {
		int itemNo1 = PlayerPrefs.GetInt("KEY_HAVEITEM1",0);
		if (itemNo1 == 1) {
			haveItem1 =1;
		}
		int itemNo2 = PlayerPrefs.GetInt("KEY_HAVEITEM2",0);
		if (itemNo2 == 1) {
			haveItem2 =1;
		}
		int itemNo3 = PlayerPrefs.GetInt("KEY_HAVEITEM3",0);
		if (itemNo3 == 1) {
			haveItem3 =1;
		}
		int itemNo4 = PlayerPrefs.GetInt("KEY_HAVEITEM4",0);
		if (itemNo4 == 1) {
			haveItem4 =1;
		}
		int itemNo5 = PlayerPrefs.GetInt("KEY_HAVEITEM5",0);
		if (itemNo5 == 1) {
			haveItem5 =1;
		}
		int itemNo6 = PlayerPrefs.GetInt("KEY_HAVEITEM6",0);
		if (itemNo6 == 1) {
			haveItem6 =1;
		}
		int itemNo7 = PlayerPrefs.GetInt("KEY_HAVEITEM7",0);
		if (itemNo7 == 1) {
			haveItem7 =1;
		}
		int itemNo8 = PlayerPrefs.GetInt("KEY_HAVEITEM8",0);
		if (itemNo8 == 1) {
			haveItem8 =1;
		}
		int itemNo9 = PlayerPrefs.GetInt("KEY_HAVEITEM9",0);
		if (itemNo9 == 1) {
			haveItem9 =1;
		}
		int itemNo10 = PlayerPrefs.GetInt("KEY_HAVEITEM10",0);
		if (itemNo10 == 1) {
			haveItem10 =1;
		}
		int itemNo11 = PlayerPrefs.GetInt("KEY_HAVEITEM11",0);
		if (itemNo11 == 1) {
			haveItem11 =1;
		}
		int itemNo12 = PlayerPrefs.GetInt("KEY_HAVEITEM12",0);
		if (itemNo12 == 1) {
			haveItem12 =1;
		}
		int itemNo13 = PlayerPrefs.GetInt("KEY_HAVEITEM13",0);
		if (itemNo13 == 1) {
			haveItem13 =1;
		}
		int itemNo14 = PlayerPrefs.GetInt("KEY_HAVEITEM14",0);
		if (itemNo14 == 1) {
			haveItem14 =1;
		}
		int itemNo15 = PlayerPrefs.GetInt("KEY_HAVEITEM15",0);
		if (itemNo15 == 1) {
			haveItem15 =1;
		}
		int itemNo16 = PlayerPrefs.GetInt("KEY_HAVEITEM16",0);
		if (itemNo16 == 1) {
			haveItem16 =1;
		}
		int itemNo17 = PlayerPrefs.GetInt("KEY_HAVEITEM17",0);
		if (itemNo17 == 1) {
			haveItem17 =1;
		}
		int itemNo18 = PlayerPrefs.GetInt("KEY_HAVEITEM18",0);
		if (itemNo18 == 1) {
			haveItem18 =1;
		}
		int itemNo19 = PlayerPrefs.GetInt("KEY_HAVEITEM19",0);
		if (itemNo19 == 1) {
			haveItem19 =1;
		}
		int itemNo20 = PlayerPrefs.GetInt("KEY_HAVEITEM20",0);
		if (itemNo20 == 1) {
			haveItem20 =1;
		}
		int itemNo21 = PlayerPrefs.GetInt("KEY_HAVEITEM21",0);
		if (itemNo21 == 1) {
			haveItem21 =1;
		}
		int itemNo22 = PlayerPrefs.GetInt("KEY_HAVEITEM22",0);
		if (itemNo22 == 1) {
			haveItem22 =1;
		}
		int itemNo23 = PlayerPrefs.GetInt("KEY_HAVEITEM23",0);
		if (itemNo23 == 1) {
			haveItem23 =1;
		}
		int itemNo24 = PlayerPrefs.GetInt("KEY_HAVEITEM24",0);
		if (itemNo24 == 1) {
			haveItem24 =1;
		}
		int itemNo25 = PlayerPrefs.GetInt("KEY_HAVEITEM25",0);
		if (itemNo25 == 1) {
			haveItem25 =1;
		}
		int itemNo26 = PlayerPrefs.GetInt("KEY_HAVEITEM26",0);
		if (itemNo26 == 1) {
			haveItem26 =1;
		}
		int itemNo27 = PlayerPrefs.GetInt("KEY_HAVEITEM27",0);
		if (itemNo27 == 1) {
			haveItem27 =1;
		}
		int itemNo28 = PlayerPrefs.GetInt("KEY_HAVEITEM28",0);
		if (itemNo28 == 1) {
			haveItem28 =1;
		}
		int itemNo29 = PlayerPrefs.GetInt("KEY_HAVEITEM29",0);
		if (itemNo29 == 1) {
			haveItem29 =1;
		}
		int itemNo30 = PlayerPrefs.GetInt("KEY_HAVEITEM30",0);
		if (itemNo30 == 1) {
			haveItem30 =1;
		}
		int tanaopen = PlayerPrefs.GetInt("KEY_TANAOPEN",0);
		if (tanaopen == 1) {
			tanaopen_In =1;
		}
		int tanaopen2 = PlayerPrefs.GetInt("KEY_TANAOPEN2",0);
		if (tanaopen2 == 1) {
			tanaopen2_In =1;
		}
		int key = PlayerPrefs.GetInt("KEY_KEY",0);
		if (key == 1) {
			key_In =1;
		}
		int key2 = PlayerPrefs.GetInt("KEY_KEY2",0);
		if (key2 == 1) {
			key2_In =1;
		}
		int fire = PlayerPrefs.GetInt("KEY_FIRE",0);
		if (fire == 1) {
			fire_In =1;
		}
		int fire2 = PlayerPrefs.GetInt("KEY_FIRE2",0);
		if (fire2 == 1) {
			fire2_In =1;
		}
		int water = PlayerPrefs.GetInt("KEY_WATER",0);
		if (water == 1) {
			water_In =1;
		}
		int water2 = PlayerPrefs.GetInt("KEY_WATER2",0);
		if (water2 == 1) {
			water2_In =1;
		}
		int yogore = PlayerPrefs.GetInt("KEY_YOGORE",0);
		if (yogore == 1) {
			yogore_In =1;
		}
		int totte = PlayerPrefs.GetInt("KEY_TOTTE",0);
		if (totte == 1) {
			totte_In =1;
		}
		int totte2 = PlayerPrefs.GetInt("KEY_TOTTE2",0);
		if (totte2 == 1) {
			totte2_In =1;
		}
		int candle = PlayerPrefs.GetInt("KEY_CANDLE",0);
		if (candle == 1) {
			candle_In =1;
		}
		int tama = PlayerPrefs.GetInt("KEY_TAMA",0);
		if (tama == 1) {
			tama_In =1;
		}
		int tama2 = PlayerPrefs.GetInt("KEY_TAMA2",0);
		if (tama2 == 1) {
			tama2_In =1;
		}
		int tama3 = PlayerPrefs.GetInt("KEY_TAMA3",0);
		if (tama3 == 1) {
			tama3_In =1;
		}
		int panel1 = PlayerPrefs.GetInt("KEY_PANEL1",0);
		if (panel1 == 1) {
			panel1_In =1;
		}
		int panel2 = PlayerPrefs.GetInt("KEY_PANEL2",0);
		if (panel2 == 1) {
			panel2_In =1;
		}
		int panel3 = PlayerPrefs.GetInt("KEY_PANEL3",0);
		if (panel3 == 1) {
			panel3_In =1;
		}
		int panel2_1 = PlayerPrefs.GetInt("KEY_PANEL2_1",0);
		if (panel2_1 == 1) {
			panel2_1_In =1;
		}
		int panel2_2 = PlayerPrefs.GetInt("KEY_PANEL2_2",0);
		if (panel2_2 == 1) {
			panel2_2_In =1;
		}
		int panel2_3 = PlayerPrefs.GetInt("KEY_PANEL2_3",0);
		if (panel2_3 == 1) {
			panel2_3_In =1;
		}
		int rakugaki = PlayerPrefs.GetInt("KEY_RAKUGAKI",0);
		if (rakugaki == 1) {
			rakugaki_In =1;
		}
		int nezi = PlayerPrefs.GetInt("KEY_NEZI",0);
		if (nezi == 1) {
			nezi_In =1;
		}
		int nezi2 = PlayerPrefs.GetInt("KEY_NEZI2",0);
		if (nezi2 == 1) {
			nezi2_In =1;
		}
		int wine = PlayerPrefs.GetInt("KEY_WINE",0);
		if (wine == 1) {
			wine_In =1;
		}
		int penti = PlayerPrefs.GetInt("KEY_PENTI",0);
		if (penti == 1) {
			penti_In =1;
		}
		int kami = PlayerPrefs.GetInt("KEY_KAMI",0);
		if (kami == 1) {
			kami_In =1;
		}
		int tanzakuame = PlayerPrefs.GetInt("KEY_TANZAKUAME",0);
		if (tanzakuame == 1) {
			tanzakuame_In =1;
		}
		int tanzakuameget = PlayerPrefs.GetInt("KEY_TANZAKUAMEGET",0);
		if (tanzakuameget == 1) {
			tanzakuameget_In =1;
		}
		int tanzakukaze = PlayerPrefs.GetInt("KEY_TANZAKUKAZE",0);
		if (tanzakukaze == 1) {
			tanzakukaze_In =1;
		}
		int tanzakukazeget = PlayerPrefs.GetInt("KEY_TANZAKUKAZEGET",0);
		if (tanzakukazeget == 1) {
			tanzakukazeget_In =1;
		}
		int zizoukasa = PlayerPrefs.GetInt("KEY_ZIZOUKASA",0);
		if (zizoukasa == 1) {
			zizoukasa_In =1;
		}
		int zizoununo = PlayerPrefs.GetInt("KEY_ZIZOUNUNO",0);
		if (zizoununo == 1) {
			zizoununo_In =1;
		}
		int tanzakulast = PlayerPrefs.GetInt("KEY_TANZAKULAST",0);
		if (tanzakulast == 1) {
			tanzakulast_In =1;
		}

		// The selection always starts empty after a load, so Flame_Display parks the frame off the
		// slots until the player picks one.
		item_Flame_Set = 0;

		// All three lookups go by object name and run once. MoveManager must exist before the
		// first Update, which dereferences conect every frame.
		audioSource = gameObject.GetComponent<AudioSource>();
		conect = GameObject.Find ("MoveManager");
		conect2 = GameObject.Find ("ButtonPassManager");
		conect3 = GameObject.Find ("SikakeManager");

		//曇りアイテム表示
		if (tanzakuame_In == 1) {
			// A tanzakuame placement that was already saved skips its animation and shows the
			// final picture, index 3. Otherwise the starting picture, index 0, is used.
			TanzakuAme_Go.GetComponent<Image> ().sprite = Tanzakuame_Sp [3];
		} else {
			TanzakuAme_Go.GetComponent<Image> ().sprite = Tanzakuame_Sp [0];
		}
		// TanzakuUp_Go starts visible only if the last tanzaku step was already done. The ame and
		// kaze animations show it while they run and hide it when they finish.
		if (tanzakulast_In == 1) {
			TanzakuUp_Go.SetActive (true);
		} else {
			TanzakuUp_Go.SetActive (false);
		}

	}
	
	/// <summary>
	/// Rebuilds the whole display from the flags every frame, in a fixed order: frame position,
	/// Item_Kesi markers, slot icons, Ari markers, scene objects, then Genkan pictures. Because
	/// everything is reapplied, a handler only needs to change a flag and the visuals follow within
	/// a frame. Any SetActive or sprite change made elsewhere on these objects is overwritten here.
	/// </summary>
	void Update () {
		// Item_Kesi[i] belongs to slot i+1. It is lit when the tier currently held in that slot
		// has a completion condition met: first tier absent-next with its condition, second tier
		// held but not third with its condition, or third tier held with its condition. Example
		// for slot 1: haveItem11=0 with tama2_In=1 lights it. When haveItem11 becomes 1, it goes
		// dark until panel1_In is also 1.
		Flame_Display ();
		//アイテムフレームがキリー
		if (haveItem11 == 0 && tama2_In == 1) {
			Item_Kesi [0].SetActive (true);
		} else if (haveItem11 == 1 && haveItem21 == 0 && panel1_In == 1) {
			Item_Kesi [0].SetActive (true);
		} else if (haveItem21 == 1 && key_In == 1) {
			Item_Kesi [0].SetActive (true);
		} else {
			Item_Kesi [0].SetActive (false);
		}
		if (haveItem12 == 0 && tama_In == 1) {
			Item_Kesi [1].SetActive (true);
		} else if (haveItem12 == 1 && haveItem22 == 0 && haveItem13 == 1) {
			Item_Kesi [1].SetActive (true);
		} else if (haveItem22 == 1 && haveItem1 == 2) {
			Item_Kesi [1].SetActive (true);
		} else {
			Item_Kesi [1].SetActive (false);
		}
		// Genkan values stand for slots here. Value 2 is what Genkan_Change stores when slot 3 is
		// selected, so slot 3's first tier is marked once any Genkan holds 2, or once
		// MoveManager.t9open is 1. The same pattern uses value 4 for slot 4, 3 for slot 6 and 1
		// for slot 8. The third tiers of slots 2, 4, 5, 6, 7, 8 and 10 all share the condition
		// haveItem1 == 2.
		if (haveItem13 == 0 && (Genkan_In [0] == 2 || Genkan_In [1] == 2 || Genkan_In [2] == 2 || Genkan_In [3] == 2
			|| conect.GetComponent<MoveManager> ().t9open == 1)) {
			Item_Kesi [2].SetActive (true);
		} else if (haveItem13 == 1 && haveItem23 == 0 && panel2_In == 1) {
			Item_Kesi [2].SetActive (true);
		} else if (haveItem23 == 1 && tama3_In == 1) {
			Item_Kesi [2].SetActive (true);
		} else {
			Item_Kesi [2].SetActive (false);
		}
		if (haveItem14 == 0 && (Genkan_In [0] == 4 || Genkan_In [1] == 4 || Genkan_In [2] == 4 || Genkan_In [3] == 4
			|| conect.GetComponent<MoveManager> ().t9open == 1)) {
			Item_Kesi [3].SetActive (true);
		} else if (haveItem14 == 1 && haveItem24 == 0 && nezi_In == 1 && nezi2_In == 1) {
			Item_Kesi [3].SetActive (true);
		} else if (haveItem24 == 1 && haveItem1 == 2) {
			Item_Kesi [3].SetActive (true);
		} else {
			Item_Kesi [3].SetActive (false);
		}
		// Slot 5 follows MoveManager flags rather than local ones: kakure_In for the first tier
		// and t14open for the second.
		if (haveItem15 == 0 && conect.GetComponent<MoveManager> ().kakure_In == 1) {
			Item_Kesi [4].SetActive (true);
		} else if (haveItem15 == 1 && haveItem25 == 0 && conect.GetComponent<MoveManager> ().t14open == 1) {
			Item_Kesi [4].SetActive (true);
		} else if (haveItem25 == 1 && haveItem1 == 2) {
			Item_Kesi [4].SetActive (true);
		} else {
			Item_Kesi [4].SetActive (false);
		}
		if (haveItem16 == 0 && (Genkan_In [0] == 3 || Genkan_In [1] == 3 || Genkan_In [2] == 3 || Genkan_In [3] == 3
			|| conect.GetComponent<MoveManager> ().t9open == 1)) {
			Item_Kesi [5].SetActive (true);
		} else if (haveItem16 == 1 && haveItem26 == 0 && zizoukasa_In == 1) {
			Item_Kesi [5].SetActive (true);
		} else if (haveItem26 == 1 && haveItem1 == 2) {
			Item_Kesi [5].SetActive (true);
		} else {
			Item_Kesi [5].SetActive (false);
		}
		// Slot 7's first-tier marker lights as soon as slot 8's first-tier item, haveItem8, is
		// held.
		if (haveItem17 == 0 && haveItem8 == 1) {
			Item_Kesi [6].SetActive (true);
		} else if (haveItem17 == 1 && haveItem27 == 0 && tama3_In == 1) {
			Item_Kesi [6].SetActive (true);
		} else if (haveItem27 == 1 && haveItem1 == 2) {
			Item_Kesi [6].SetActive (true);
		} else {
			Item_Kesi [6].SetActive (false);
		}
		if (haveItem18 == 0 && (Genkan_In [0] == 1 || Genkan_In [1] == 1 || Genkan_In [2] == 1 || Genkan_In [3] == 1
			|| conect.GetComponent<MoveManager> ().t9open == 1)) {
			Item_Kesi [7].SetActive (true);
		} else if (haveItem18 == 1 && haveItem28 == 0 && conect.GetComponent<MoveManager> ().t14open == 1) {
			Item_Kesi [7].SetActive (true);
		} else if (haveItem28 == 1 && haveItem1 == 2) {
			Item_Kesi [7].SetActive (true);
		} else {
			Item_Kesi [7].SetActive (false);
		}
		// Slot 9's marker follows the tanzaku flags instead of haveItem19. It is lit while ame is
		// placed but not yet taken. It is lit while kaze is placed but not taken, after ame was
		// taken. It is lit once ame and kaze are both taken and the last step is done.
		if (tanzakuameget_In == 0 && tanzakuame_In == 1) {
			Item_Kesi [8].SetActive (true);
		} else if (tanzakuameget_In == 1 && tanzakukaze_In == 1 && tanzakukazeget_In == 0) {
			Item_Kesi [8].SetActive (true);
		} else if (tanzakuameget_In == 1 && tanzakulast_In == 1 && tanzakukazeget_In == 1) {
			Item_Kesi [8].SetActive (true);
		} else {
			Item_Kesi [8].SetActive (false);
		}
		// Slot 10 uses MoveManager.t11open for its first tier and the local zizoununo_In for its
		// second.
		if (haveItem20 == 0 && conect.GetComponent<MoveManager> ().t11open == 1) {
			Item_Kesi [9].SetActive (true);
		} else if (haveItem20 == 1 && haveItem30 == 0 && zizoununo_In == 1) {
			Item_Kesi [9].SetActive (true);
		} else if (haveItem30 == 1 && haveItem1 == 2) {
			Item_Kesi [9].SetActive (true);
		} else {
			Item_Kesi [9].SetActive (false);
		}

		//持っているアイテムを表示　IN(1)　入っているものを表示
		if (haveItem1 == 0 && haveItem11==0 && haveItem21==0) {
			// The four icon passes run from lowest tier to highest, and each later pass overwrites
			// the earlier one, so the highest tier held wins. Example, slot 2 with haveItem2=1,
			// haveItem12=1, haveItem22=0: the [0] and [1] passes are skipped and [2] is set. A
			// combination that no pass matches, such as haveItem1=2 with the higher tiers at 0,
			// leaves the sprite unchanged.
			Item1_Icon.GetComponent<Image> ().sprite = item1[0];
		}
		if (haveItem2 == 0 && haveItem12==0 && haveItem22==0) {
			Item2_Icon.GetComponent<Image> ().sprite = item2[0];
		}
		if (haveItem3 == 0 && haveItem13==0 && haveItem23==0) {
			Item3_Icon.GetComponent<Image> ().sprite = item3[0];
		}
		if (haveItem4 == 0 && haveItem14==0 && haveItem24==0) {
			Item4_Icon.GetComponent<Image> ().sprite = item4[0];
		}
		if (haveItem5 == 0 && haveItem15==0 && haveItem25==0) {
			Item5_Icon.GetComponent<Image> ().sprite = item5[0];
		}
		if (haveItem6 == 0 && haveItem16==0 && haveItem26==0) {
			Item6_Icon.GetComponent<Image> ().sprite = item6[0];
		}
		if (haveItem7 == 0 && haveItem17==0 && haveItem27==0) {
			Item7_Icon.GetComponent<Image> ().sprite = item7[0];
		}
		if (haveItem8 == 0 && haveItem18==0 && haveItem28==0) {
			Item8_Icon.GetComponent<Image> ().sprite = item8[0];
		}
		if (haveItem9 == 0 && haveItem19==0 && haveItem29==0) {
			Item9_Icon.GetComponent<Image> ().sprite = item9[0];
		}
		if (haveItem10 == 0 && haveItem20==0 && haveItem30==0) {
			Item10_Icon.GetComponent<Image> ().sprite = item10[0];
		}

		//1枚目の塗りつぶし
		if (haveItem1 == 1 && haveItem11==0) {
			Item1_Icon.GetComponent<Image> ().sprite = item1[1];
		}
		if (haveItem2 == 1 && haveItem12==0) {
			Item2_Icon.GetComponent<Image> ().sprite = item2[1];
		}
		if (haveItem3 == 1 && haveItem13==0) {
			Item3_Icon.GetComponent<Image> ().sprite = item3[1];
		}
		if (haveItem4 == 1 && haveItem14==0) {
			Item4_Icon.GetComponent<Image> ().sprite = item4[1];
		}
		if (haveItem5 == 1 && haveItem15==0) {
			Item5_Icon.GetComponent<Image> ().sprite = item5[1];
		}
		if (haveItem6 == 1 && haveItem16==0) {
			Item6_Icon.GetComponent<Image> ().sprite = item6[1];
		}
		if (haveItem7 == 1 && haveItem17==0) {
			Item7_Icon.GetComponent<Image> ().sprite = item7[1];
		}
		if (haveItem8 == 1 && haveItem18==0) {
			Item8_Icon.GetComponent<Image> ().sprite = item8[1];
		}
		if (haveItem9 == 1 && haveItem19==0) {
			Item9_Icon.GetComponent<Image> ().sprite = item9[1];
		}
		if (haveItem10 == 1 && haveItem20==0) {
			Item10_Icon.GetComponent<Image> ().sprite = item10[1];
		}


		//----------------------------------
		//2枚目の塗を消す
		if (haveItem11 == 1 && haveItem21==0) {
			Item1_Icon.GetComponent<Image> ().sprite = item1[2];
		}
		if (haveItem12 == 1 && haveItem22==0) {
			Item2_Icon.GetComponent<Image> ().sprite = item2[2];
		}
		if (haveItem13 == 1 && haveItem23==0) {
			Item3_Icon.GetComponent<Image> ().sprite = item3[2];
		}
		if (haveItem14 == 1 && haveItem24==0) {
			Item4_Icon.GetComponent<Image> ().sprite = item4[2];
		}
		if (haveItem15 == 1 && haveItem25==0) {
			Item5_Icon.GetComponent<Image> ().sprite = item5[2];
		}
		if (haveItem16 == 1 && haveItem26==0) {
			Item6_Icon.GetComponent<Image> ().sprite = item6[2];
		}
		if (haveItem17 == 1 && haveItem27==0) {
			Item7_Icon.GetComponent<Image> ().sprite = item7[2];
		}
		if (haveItem18 == 1 && haveItem28==0) {
			Item8_Icon.GetComponent<Image> ().sprite = item8[2];
		}
		if (haveItem19 == 1 && haveItem29==0) {
			Item9_Icon.GetComponent<Image> ().sprite = item9[2];
		}
		if (haveItem20 == 1 && haveItem30==0) {
			Item10_Icon.GetComponent<Image> ().sprite = item10[2];
		}

		//-------------------------------
		//3枚目の画像に変更
		if (haveItem21 == 1) {
			// The third tier is applied last and checks no lower tier, so it always wins when set.
			Item1_Icon.GetComponent<Image> ().sprite = item1[3];
		}
		if (haveItem22 == 1) {
			Item2_Icon.GetComponent<Image> ().sprite = item2[3];
		}
		if (haveItem23 == 1) {
			Item3_Icon.GetComponent<Image> ().sprite = item3[3];
		}
		if (haveItem24 == 1) {
			Item4_Icon.GetComponent<Image> ().sprite = item4[3];
		}
		if (haveItem25 == 1) {
			Item5_Icon.GetComponent<Image> ().sprite = item5[3];
		}
		if (haveItem26 == 1) {
			Item6_Icon.GetComponent<Image> ().sprite = item6[3];
		}
		if (haveItem27 == 1) {
			Item7_Icon.GetComponent<Image> ().sprite = item7[3];
		}
		if (haveItem28 == 1) {
			Item8_Icon.GetComponent<Image> ().sprite = item8[3];
		}
		if (haveItem29 == 1) {
			Item9_Icon.GetComponent<Image> ().sprite = item9[3];
		}
		if (haveItem30 == 1) {
			Item10_Icon.GetComponent<Image> ().sprite = item10[3];
		}

		//アイテムの黄菱ON/OFF
		if (haveItem1 == 1) {
			// Each Ari object is shown while its haveItem is anything other than 1 and hidden once
			// the item is picked up. A value of 2 therefore shows it again.
			Item1_Ari.SetActive (false);
		} else {
			Item1_Ari.SetActive (true);
		}
		if (haveItem2 == 1) {
			Item2_Ari.SetActive (false);
		} else {
			Item2_Ari.SetActive (true);
		}
		if (haveItem3 == 1) {
			Item3_Ari.SetActive (false);
		} else {
			Item3_Ari.SetActive (true);
		}
		if (haveItem4 == 1) {
			Item4_Ari.SetActive (false);
		} else {
			Item4_Ari.SetActive (true);
		}
		if (haveItem5 == 1) {
			Item5_Ari.SetActive (false);
		} else {
			Item5_Ari.SetActive (true);
		}
		if (haveItem6 == 1) {
			Item6_Ari.SetActive (false);
		} else {
			Item6_Ari.SetActive (true);
		}
		// Item7_Ari also depends on MoveManager.kakure_In. It is hidden while kakure_In is 0 and
		// nothing is taken, and shown once kakure_In is 1 until the item is taken. With
		// haveItem7=1 and kakure_In=0, no branch matches and the object keeps its current state.
		if (haveItem7 == 0 && conect.GetComponent<MoveManager>().kakure_In ==0) {
			Item7_Ari.SetActive (false);
		} else if (haveItem7 == 0 && conect.GetComponent<MoveManager>().kakure_In ==1) {
			Item7_Ari.SetActive (true);
		} else if (haveItem7 == 1 && conect.GetComponent<MoveManager>().kakure_In ==1) {
			Item7_Ari.SetActive (false);
		}
		if (haveItem8 == 1) {
			Item8_Ari.SetActive (false);
		} else {
			Item8_Ari.SetActive (true);
		}
		if (haveItem9 == 1) {
			Item9_Ari.SetActive (false);
		} else {
			Item9_Ari.SetActive (true);
		}
		if (haveItem10 == 1) {
			Item10_Ari.SetActive (false);
		} else {
			Item10_Ari.SetActive (true);
		}
		if (haveItem11 == 1) {
			Item11_Ari.SetActive (false);
		} else {
			Item11_Ari.SetActive (true);
		}
		if (haveItem12 == 1) {
			Item12_Ari.SetActive (false);
		} else {
			Item12_Ari.SetActive (true);
		}
		// Slot 13 swaps between two markers instead of hiding one: Item13Hiki_Ari is shown exactly
		// when Item13_Ari is hidden.
		if (haveItem13 == 1) {
		//usaginohiki
			Item13_Ari.SetActive (false);
			Item13Hiki_Ari.SetActive (true);
		} else {
			Item13_Ari.SetActive (true);
			Item13Hiki_Ari.SetActive (false);
		}
		if (haveItem14 == 1) {
			Item14_Ari.SetActive (false);
		} else {
			Item14_Ari.SetActive (true);
		}
		if (haveItem15 == 1) {
			Item15_Ari.SetActive (false);
		} else {
			Item15_Ari.SetActive (true);
		}
		if (haveItem16 == 1) {
			Item16_Ari.SetActive (false);
		} else {
			Item16_Ari.SetActive (true);
		}
		if (haveItem17 == 1) {
			Item17_Ari.SetActive (false);
		} else {
			Item17_Ari.SetActive (true);
		}
		if (haveItem18 == 1) {
			Item18_Ari.SetActive (false);
		} else {
			Item18_Ari.SetActive (true);
		}
		if (haveItem19 == 1) {
			Item19_Ari.SetActive (false);
		} else {
			Item19_Ari.SetActive (true);
		}
		if (haveItem20 == 1) {
			Item20_Ari.SetActive (false);
		} else {
			Item20_Ari.SetActive (true);
		}
		if (haveItem21 == 1) {
			Item21_Ari.SetActive (false);
		} else {
			Item21_Ari.SetActive (true);
		}
		if (haveItem22 == 1) {
			Item22_Ari.SetActive (false);
		} else {
			Item22_Ari.SetActive (true);
		}
		if (haveItem23 == 1) {
			Item23_Ari.SetActive (false);
		} else {
			Item23_Ari.SetActive (true);
		}
		if (haveItem24 == 1) {
			Item24_Ari.SetActive (false);
		} else {
			Item24_Ari.SetActive (true);
		}
		if (haveItem25 == 1) {
			Item25_Ari.SetActive (false);
		} else {
			Item25_Ari.SetActive (true);
		}
		if (haveItem26 == 1) {
			Item26_Ari.SetActive (false);
		} else {
			Item26_Ari.SetActive (true);
		}
		if (haveItem27 == 1) {
			Item27_Ari.SetActive (false);
		} else {
			Item27_Ari.SetActive (true);
		}
		if (haveItem28 == 1) {
			Item28_Ari.SetActive (false);
		} else {
			Item28_Ari.SetActive (true);
		}
		if (haveItem29 == 1) {
			Item29_Ari.SetActive (false);
		} else {
			Item29_Ari.SetActive (true);
		}
		if (haveItem30 == 1) {
			Item30_Ari.SetActive (false);
		} else {
			Item30_Ari.SetActive (true);
		}

		//楽書拡大表示
		if (rakugaki_In == 1) {
			// Each progress flag shows its placed object, and most also show a Hiki partner.
			// Nezi_Go is the one without a partner. Because these are reapplied every frame,
			// clearing a flag hides the objects on the next Update.
			Rakugaki_Go.SetActive (true);
		} else {
			Rakugaki_Go.SetActive (false);
		}
		if (totte_In == 1) {
			Totte_Go.SetActive (true);
			TotteHiki_Go.SetActive (true);
		} else {
			Totte_Go.SetActive (false);
			TotteHiki_Go.SetActive (false);
		}
		if (totte2_In == 1) {
			Totte2_Go.SetActive (true);
			Totte2Hiki_Go.SetActive (true);
		} else {
			Totte2_Go.SetActive (false);
			Totte2Hiki_Go.SetActive (false);
		}
		if (wine_In == 1) {
			Wine_Go.SetActive (true);
			WineHiki_Go.SetActive (true);
		} else {
			Wine_Go.SetActive (false);
			WineHiki_Go.SetActive (false);
		}
		if (penti_In == 1) {
			Penti_Go.SetActive (true);
			PentiHiki_Go.SetActive (true);
		} else {
			Penti_Go.SetActive (false);
			PentiHiki_Go.SetActive (false);
		}
		if (fire_In == 1) {
			Fire_Go.SetActive (true);
			FireHiki_Go.SetActive (true);
		} else {
			Fire_Go.SetActive (false);
			FireHiki_Go.SetActive (false);
		}
		if (fire2_In == 1) {
			Fire2_Go.SetActive (true);
			Fire2Hiki_Go.SetActive (true);
		} else {
			Fire2_Go.SetActive (false);
			Fire2Hiki_Go.SetActive (false);
		}
		if (yogore_In == 1) {
			Yogore_Go.SetActive (true);
			YogoreHiki_Go.SetActive (true);
		} else {
			Yogore_Go.SetActive (false);
			YogoreHiki_Go.SetActive (false);
		}
		if (tama_In == 1) {
			Tama_Go.SetActive (true);
			TamaHiki_Go.SetActive (true);
		} else {
			Tama_Go.SetActive (false);
			TamaHiki_Go.SetActive (false);
		}
		if (tama2_In == 1) {
			Tama2_Go.SetActive (true);
			Tama2Hiki_Go.SetActive (true);
		} else {
			Tama2_Go.SetActive (false);
			Tama2Hiki_Go.SetActive (false);
		}
		if (tama3_In == 1) {
			Tama3_Go.SetActive (true);
			Tama3Hiki_Go.SetActive (true);
		} else {
			Tama3_Go.SetActive (false);
			Tama3Hiki_Go.SetActive (false);
		}
		if (panel1_In == 1) {
			Panel1_Go.SetActive (true);
			Panel1Hiki_Go.SetActive (true);
		} else {
			Panel1_Go.SetActive (false);
			Panel1Hiki_Go.SetActive (false);
		}
		if (panel2_In == 1) {
			Panel2_Go.SetActive (true);
			Panel2Hiki_Go.SetActive (true);
		} else {
			Panel2_Go.SetActive (false);
			Panel2Hiki_Go.SetActive (false);
		}
		if (panel3_In == 1) {
			Panel3_Go.SetActive (true);
			Panel3Hiki_Go.SetActive (true);
		} else {
			Panel3_Go.SetActive (false);
			Panel3Hiki_Go.SetActive (false);
		}
		if (panel2_1_In == 1) {
			Panel2_1_Go.SetActive (true);
			Panel2_1Hiki_Go.SetActive (true);
		} else {
			Panel2_1_Go.SetActive (false);
			Panel2_1Hiki_Go.SetActive (false);
		}
		if (panel2_2_In == 1) {
			Panel2_2_Go.SetActive (true);
			Panel2_2Hiki_Go.SetActive (true);
		} else {
			Panel2_2_Go.SetActive (false);
			Panel2_2Hiki_Go.SetActive (false);
		}
		if (panel2_3_In == 1) {
			Panel2_3_Go.SetActive (true);
			Panel2_3Hiki_Go.SetActive (true);
		} else {
			Panel2_3_Go.SetActive (false);
			Panel2_3Hiki_Go.SetActive (false);
		}
		if (nezi_In == 1) {
			Nezi_Go.SetActive (true);
		} else {
			Nezi_Go.SetActive (false);
		}
		if (nezi2_In == 1) {
			Nezi2_Go.SetActive (true);
			Nezi2Hiki_Go.SetActive (true);
		} else {
			Nezi2_Go.SetActive (false);
			Nezi2Hiki_Go.SetActive (false);
		}
		//短冊表示
		if (tanzakuame_In == 1 && tanzakuameget_In==0) {
			// TanzakuAme_Go is visible only between placement and pickup. Start has already chosen
			// its picture, and the TANZAKUAME_ chain changes it.
			TanzakuAme_Go.SetActive (true);
		} else {
			TanzakuAme_Go.SetActive (false);
		}
		// Only the Hiki object of the kaze tanzaku follows this placed-but-not-taken rule.
		// TanzakuKaze_Go itself is switched on by Atanzakukaze_ari and not hidden by Update.
		if (tanzakukaze_In == 1 && tanzakukazeget_In==0) {
			TanzakuKazeHiki_Go.SetActive (true);
		} else {
			TanzakuKazeHiki_Go.SetActive (false);
		}
		if (zizoukasa_In == 1) {
			Zizoukasa_Go.SetActive (true);
			Zizoukasahiki_Go.SetActive (true);
		} else {
			Zizoukasa_Go.SetActive (false);
			Zizoukasahiki_Go.SetActive (false);
		}
		if (zizoununo_In == 1) {
			Zizoununo_Go.SetActive (true);
			Zizoununohiki_Go.SetActive (true);
		} else {
			Zizoununo_Go.SetActive (false);
			Zizoununohiki_Go.SetActive (false);
		}
		// Zimentanzaku_Go stays visible until the kaze tanzaku has been taken.
		if (tanzakukazeget_In == 1) {
			Zimentanzaku_Go.SetActive (false);
		} else {
			Zimentanzaku_Go.SetActive (true);
		}

		if (key_In == 1) {
			Key_Go.SetActive (true);
		} else {
			Key_Go.SetActive (false);
		}

		//玄関X画像ままる
		if (Genkan_In [0] == 0) {
			// Each Genkan image takes the sprite whose index equals its state. A state outside 0
			// to 4 leaves the image as it was.
			Genkan_Go [0].GetComponent<Image> ().sprite = Genkan1_Sp [0];
		} else if (Genkan_In [0] == 1) {
			Genkan_Go [0].GetComponent<Image> ().sprite = Genkan1_Sp [1];
		} else if (Genkan_In [0] == 2) {
			Genkan_Go [0].GetComponent<Image> ().sprite = Genkan1_Sp [2];
		} else if (Genkan_In [0] == 3) {
			Genkan_Go [0].GetComponent<Image> ().sprite = Genkan1_Sp [3];
		} else if (Genkan_In [0] == 4) {
			Genkan_Go [0].GetComponent<Image> ().sprite = Genkan1_Sp [4];
		}
		if (Genkan_In [1] == 0) {
			Genkan_Go [1].GetComponent<Image> ().sprite = Genkan2_Sp [0];
		} else if (Genkan_In [1] == 1) {
			Genkan_Go [1].GetComponent<Image> ().sprite = Genkan2_Sp [1];
		} else if (Genkan_In [1] == 2) {
			Genkan_Go [1].GetComponent<Image> ().sprite = Genkan2_Sp [2];
		} else if (Genkan_In [1] == 3) {
			Genkan_Go [1].GetComponent<Image> ().sprite = Genkan2_Sp [3];
		} else if (Genkan_In [1] == 4) {
			Genkan_Go [1].GetComponent<Image> ().sprite = Genkan2_Sp [4];
		}
		if (Genkan_In [2] == 0) {
			Genkan_Go [2].GetComponent<Image> ().sprite = Genkan3_Sp [0];
		} else if (Genkan_In [2] == 1) {
			Genkan_Go [2].GetComponent<Image> ().sprite = Genkan3_Sp [1];
		} else if (Genkan_In [2] == 2) {
			Genkan_Go [2].GetComponent<Image> ().sprite = Genkan3_Sp [2];
		} else if (Genkan_In [2] == 3) {
			Genkan_Go [2].GetComponent<Image> ().sprite = Genkan3_Sp [3];
		} else if (Genkan_In [2] == 4) {
			Genkan_Go [2].GetComponent<Image> ().sprite = Genkan3_Sp [4];
		}
		if (Genkan_In [3] == 0) {
			Genkan_Go [3].GetComponent<Image> ().sprite = Genkan4_Sp [0];
		} else if (Genkan_In [3] == 1) {
			Genkan_Go [3].GetComponent<Image> ().sprite = Genkan4_Sp [1];
		} else if (Genkan_In [3] == 2) {
			Genkan_Go [3].GetComponent<Image> ().sprite = Genkan4_Sp [2];
		} else if (Genkan_In [3] == 3) {
			Genkan_Go [3].GetComponent<Image> ().sprite = Genkan4_Sp [3];
		} else if (Genkan_In [3] == 4) {
			Genkan_Go [3].GetComponent<Image> ().sprite = Genkan4_Sp [4];
		}

	}

	//状態を記録する　画像ON/OFF
	public void Save() {

		// Writes every haveItem tier and _In flag under the same keys Start reads. SetInt alone
		// keeps the values in memory; Unity writes them to disk on a clean quit or when
		// PlayerPrefs.Save is called. item_Flame_Set and Genkan_In are not written here.
		PlayerPrefs.SetInt ("KEY_HAVEITEM1", haveItem1);
		PlayerPrefs.SetInt ("KEY_HAVEITEM2", haveItem2);
		PlayerPrefs.SetInt ("KEY_HAVEITEM3", haveItem3);
		PlayerPrefs.SetInt ("KEY_HAVEITEM4", haveItem4);
		PlayerPrefs.SetInt ("KEY_HAVEITEM5", haveItem5);
		PlayerPrefs.SetInt ("KEY_HAVEITEM6", haveItem6);
		PlayerPrefs.SetInt ("KEY_HAVEITEM7", haveItem7);
		PlayerPrefs.SetInt ("KEY_HAVEITEM8", haveItem8);
		PlayerPrefs.SetInt ("KEY_HAVEITEM9", haveItem9);
		PlayerPrefs.SetInt ("KEY_HAVEITEM10", haveItem10);
		PlayerPrefs.SetInt ("KEY_HAVEITEM11", haveItem11);
		PlayerPrefs.SetInt ("KEY_HAVEITEM12", haveItem12);
		PlayerPrefs.SetInt ("KEY_HAVEITEM13", haveItem13);
		PlayerPrefs.SetInt ("KEY_HAVEITEM14", haveItem14);
		PlayerPrefs.SetInt ("KEY_HAVEITEM15", haveItem15);
		PlayerPrefs.SetInt ("KEY_HAVEITEM16", haveItem16);
		PlayerPrefs.SetInt ("KEY_HAVEITEM17", haveItem17);
		PlayerPrefs.SetInt ("KEY_HAVEITEM18", haveItem18);
		PlayerPrefs.SetInt ("KEY_HAVEITEM19", haveItem19);
		PlayerPrefs.SetInt ("KEY_HAVEITEM20", haveItem20);
		PlayerPrefs.SetInt ("KEY_HAVEITEM21", haveItem21);
		PlayerPrefs.SetInt ("KEY_HAVEITEM22", haveItem22);
		PlayerPrefs.SetInt ("KEY_HAVEITEM23", haveItem23);
		PlayerPrefs.SetInt ("KEY_HAVEITEM24", haveItem24);
		PlayerPrefs.SetInt ("KEY_HAVEITEM25", haveItem25);
		PlayerPrefs.SetInt ("KEY_HAVEITEM26", haveItem26);
		PlayerPrefs.SetInt ("KEY_HAVEITEM27", haveItem27);
		PlayerPrefs.SetInt ("KEY_HAVEITEM28", haveItem28);
		PlayerPrefs.SetInt ("KEY_HAVEITEM29", haveItem29);
		PlayerPrefs.SetInt ("KEY_HAVEITEM30", haveItem30);

		PlayerPrefs.SetInt ("KEY_TANAOPEN", tanaopen_In);
		PlayerPrefs.SetInt ("KEY_TANAOPEN2", tanaopen2_In);
		PlayerPrefs.SetInt ("KEY_KEY", key_In);
		PlayerPrefs.SetInt ("KEY_KEY2", key2_In);
		PlayerPrefs.SetInt ("KEY_FIRE", fire_In);
		PlayerPrefs.SetInt ("KEY_FIRE2", fire2_In);
		PlayerPrefs.SetInt ("KEY_WATER", water_In);
		PlayerPrefs.SetInt ("KEY_WATER2", water2_In);
		PlayerPrefs.SetInt ("KEY_YOGORE", yogore_In);
		PlayerPrefs.SetInt ("KEY_TOTTE", totte_In);
		PlayerPrefs.SetInt ("KEY_TOTTE2", totte2_In);
		PlayerPrefs.SetInt ("KEY_CANDLE", candle_In);
		PlayerPrefs.SetInt ("KEY_TAMA", tama_In);
		PlayerPrefs.SetInt ("KEY_TAMA2", tama2_In);
		PlayerPrefs.SetInt ("KEY_TAMA3", tama3_In);
		PlayerPrefs.SetInt ("KEY_PANEL1", panel1_In);
		PlayerPrefs.SetInt ("KEY_PANEL2", panel2_In);
		PlayerPrefs.SetInt ("KEY_PANEL3", panel3_In);
		PlayerPrefs.SetInt ("KEY_PANEL2_1", panel2_1_In);
		PlayerPrefs.SetInt ("KEY_PANEL2_2", panel2_2_In);
		PlayerPrefs.SetInt ("KEY_PANEL2_3", panel2_3_In);
		PlayerPrefs.SetInt ("KEY_RAKUGAKI", rakugaki_In);
		PlayerPrefs.SetInt ("KEY_NEZI", nezi_In);
		PlayerPrefs.SetInt ("KEY_NEZI2", nezi2_In);
		PlayerPrefs.SetInt ("KEY_WINE", wine_In);
		PlayerPrefs.SetInt ("KEY_PENTI", penti_In);
		PlayerPrefs.SetInt ("KEY_KAMI", kami_In);
		PlayerPrefs.SetInt ("KEY_TANZAKUAME", tanzakuame_In);
		PlayerPrefs.SetInt ("KEY_TANZAKUAMEGET", tanzakuameget_In);
		PlayerPrefs.SetInt ("KEY_TANZAKUKAZE", tanzakukaze_In);
		PlayerPrefs.SetInt ("KEY_TANZAKUKAZEGET", tanzakukazeget_In);
		PlayerPrefs.SetInt ("KEY_ZIZOUKASA", zizoukasa_In);
		PlayerPrefs.SetInt ("KEY_ZIZOUNUNO", zizoununo_In);
		PlayerPrefs.SetInt ("KEY_TANZAKULAST", tanzakulast_In);
	}


	/// <summary>
	/// Succeeds only once: while tanzakulast_In is 0 and both MoveManager.ame_In and kaze_In are 1.
	/// It needs no slot selected. The flag it sets feeds Start's TanzakuUp_Go choice and the slot 9
	/// marker.
	/// </summary>
	public void ATanzakulast_ari() {
		if (tanzakulast_In == 0 && conect.GetComponent<MoveManager> ().ame_In==1 && conect.GetComponent<MoveManager> ().kaze_In==1) {
			tanzakulast_In = 1;
			Save ();
			audioSource.PlayOneShot (push1);
			TanzakuUp_Go.SetActive (true);
		}
	}
		
	public void AKey_ari() {
		// Needs slot 1's third tier, haveItem21, with slot 1 selected. Unlike most placement
		// handlers, it leaves item_Flame_Set as it is, so the frame stays on slot 1. Update then
		// shows Key_Go and lights slot 1's marker.
		if (key_In == 0 && haveItem21 == 1 && item_Flame_Set == 1) {
			key_In = 1;
			Save ();
			audioSource.PlayOneShot (open);
		}
	}

	public void AZizou_ari() {
		// Checks slot 6 first, then slot 10; because of the else-if, one call completes at most
		// one of them. Each branch needs the slot's second tier, haveItem16 or haveItem20. Each
		// clears the selection and redraws at once, so the frame moves off the slots in the same
		// click.
		if (zizoukasa_In == 0 && item_Flame_Set == 6 && haveItem16 == 1) {
			zizoukasa_In = 1;
			Save ();
			audioSource.PlayOneShot (push1);
			item_Flame_Set = 0;
			Flame_Display ();
		//haveItem16から00元にもどすのは今回はしなくていい
	} else if (zizoununo_In == 0 && item_Flame_Set == 10 && haveItem20 == 1) {
			zizoununo_In = 1;
			Save ();
			audioSource.PlayOneShot (push1);
			item_Flame_Set = 0;
			Flame_Display ();
		//haveItem20から00元にもどすのは今回はしなくていい
		}
	}

	public void Atanazakuameget_ari() {
		// Picking up the placed ame tanzaku also opens the description panel, directly on picture
		// 38. Push_About_Item_Change can then switch that picture to 37.
		if (tanzakuameget_In==0) {
			tanzakuameget_In = 1;
			Save ();
			audioSource.PlayOneShot (ItemGet);
			Item_Panel.transform.localPosition=new Vector3(0,40,0);
			About_Item_Modori.SetActive(true);
			About_Item.GetComponent<Image> ().sprite = about_Item [38];
		}
	}
	public void Atanazakukazeget_ari() {
		// Only records and saves the pickup. Update then hides Zimentanzaku_Go and
		// TanzakuKazeHiki_Go.
		if (tanzakukazeget_In==0) {
			tanzakukazeget_In = 1;
			Save ();
			audioSource.PlayOneShot (ItemGet);
		}
	}

	public void Atanzakuame_ari() {
		// Needs slot 9 selected. Setting MoveManager.NoBack_In to 1 makes Push_About_Item_End
		// refuse to close the panel until TANZAKUAME_3 clears the flag. The chain steps at 2.0 s,
		// 2.1 s and 2.2 s after this call. The flag is saved at once, so a reload mid-animation
		// lands on picture 3 through Start.
		if (tanzakuame_In == 0 && item_Flame_Set == 9) { 
			tanzakuame_In = 1;
			conect.GetComponent<MoveManager> ().NoBack_In = 1;
			item_Flame_Set = 0;
			Flame_Display ();
			// Invoke finds the method by its name string. Renaming TANZAKUAME_1 without changing
			// this string stops the chain without any compile error.
			Invoke("TANZAKUAME_1",2.0f);
			TanzakuUp_Go.SetActive (true);
			Save ();
		}
	}
	void TANZAKUAME_1() {
		// Each step swaps the picture and schedules the next step 0.1 s later, again by name.
		TanzakuAme_Go.GetComponent<Image>().sprite = Tanzakuame_Sp [1]; //八分の一
		Invoke("TANZAKUAME_2",0.1f);
	}
	void TANZAKUAME_2 () {
		TanzakuAme_Go.GetComponent<Image>().sprite = Tanzakuame_Sp [2]; //四分の一
		Invoke("TANZAKUAME_3",0.1f);
	}
	void TANZAKUAME_3 () {
		// The final step shows the finished picture, lifts the NoBack_In lock and hides
		// TanzakuUp_Go, which the starter had shown.
		TanzakuAme_Go.GetComponent<Image>().sprite = Tanzakuame_Sp [3]; //もとに戻す
		conect.GetComponent<MoveManager> ().NoBack_In = 0;
		TanzakuUp_Go.SetActive (false);
	}

	public void Atanzakukaze_ari() {
		// Same slot 9 selection as the ame version, but it also needs MoveManager.ame_In to be 1.
		// The kaze chain steps every 0.2 s, so it ends 2.6 s after this call (2.0 + 3 × 0.2).
		// TanzakuKaze_Go is shown here, and nothing in this class hides it later.
		if (tanzakukaze_In == 0 && item_Flame_Set == 9 && conect.GetComponent<MoveManager> ().ame_In==1) {
			tanzakukaze_In = 1;
			TanzakuKaze_Go.SetActive (true);
			conect.GetComponent<MoveManager> ().NoBack_In = 1;
			item_Flame_Set = 0;
			Flame_Display ();
			Invoke("TANZAKUKAZE_1",2.0f);
			TanzakuUp_Go.SetActive (true);
			Save ();
		}
	}
	void TANZAKUKAZE_1() {
		// Each kaze step swaps the picture and schedules the next step 0.2 s later by name.
		TanzakuKaze_Go.GetComponent<Image>().sprite = Tanzakukaze_Sp [1]; //八分の一
		Invoke("TANZAKUKAZE_2",0.2f);
	}
	void TANZAKUKAZE_2 () {
		TanzakuKaze_Go.GetComponent<Image>().sprite = Tanzakukaze_Sp [2]; //四分の一
		Invoke("TANZAKUKAZE_3",0.2f);
	}
	void TANZAKUKAZE_3 () {
		TanzakuKaze_Go.GetComponent<Image>().sprite = Tanzakukaze_Sp [3]; //二分の一
		Invoke("TANZAKUKAZE_4",0.2f);
	}
	void TANZAKUKAZE_4 () {
		// The fourth step sets the finished picture, releases the NoBack_In lock taken by
		// Atanzakukaze_ari and hides TanzakuUp_Go.
		TanzakuKaze_Go.GetComponent<Image>().sprite = Tanzakukaze_Sp [4]; //もとに戻す
		conect.GetComponent<MoveManager> ().NoBack_In = 0;
		TanzakuUp_Go.SetActive (false);
	}

	public void Atama3_ari() {
		// Needs slot 7 selected but checks no tier. Selection alone guarantees only that the icon
		// is not empty. Once tama3_In is 1, Update can light slot 3's third-tier marker and slot
		// 7's second-tier marker.
		if (tama3_In == 0 && item_Flame_Set == 7) {
			tama3_In = 1;
			Save ();
			audioSource.PlayOneShot (push1);
			item_Flame_Set = 0;
			Flame_Display ();
			//haveItem7から00元にもどすのは今回はしなくていい
		}
	}

	public void Anezi_ari() {
		// Both nezi handlers need slot 4 selected with its second tier, haveItem14. Slot 4's
		// second-tier marker lights only after both nezi_In and nezi2_In are set. Each handler
		// clears the selection, so slot 4 must be picked again between them.
		if (nezi_In == 0 && item_Flame_Set == 4 && haveItem14 == 1) {
			nezi_In = 1;
			Save ();
			audioSource.PlayOneShot (push1);
			item_Flame_Set = 0;
			Flame_Display ();
			//haveItem14から00元にもどすのは今回はしなくていい
		}
	}
	public void Anezi2_ari() {
		if (nezi2_In == 0 && item_Flame_Set == 4 && haveItem14 == 1) {
			nezi2_In = 1;
			Save ();
			audioSource.PlayOneShot (push1);
			item_Flame_Set = 0;
			Flame_Display ();
			//haveItem14から00元にもどすのは今回はしなくていい
		}
	}
	public void Atama_ari() {
		// Uses slot 2 with any tier showing. tama_In lights slot 2's first-tier marker while
		// haveItem12 is still 0.
		if (tama_In == 0 && item_Flame_Set == 2) {
			tama_In = 1;
			Save ();
			audioSource.PlayOneShot (push1);
			item_Flame_Set = 0;
			Flame_Display ();
			//haveItem2から00元にもどすのは今回はしなくていい
		}
	}
	public void Atama2_ari() {
		// Uses slot 1 with any tier showing. tama2_In lights slot 1's first-tier marker while
		// haveItem11 is still 0.
		if (tama2_In == 0 && item_Flame_Set == 1) {
			tama2_In = 1;
			Save ();
			audioSource.PlayOneShot (push1);
			item_Flame_Set = 0;
			Flame_Display ();
			//haveItem1になったらアイテム1はなくていい
		}
	}

	public void APanel_ari() {
		// panel1 needs slot 1 selected with its second tier, haveItem11. The else branch sets
		// panel2 from slot 3 with haveItem13. One call sets at most one of them, and the matching
		// markers then light in Update.
		if (panel1_In == 0 && item_Flame_Set == 1 && haveItem11 == 1) {
			panel1_In = 1;
			Save ();
			audioSource.PlayOneShot (push1);
			item_Flame_Set = 0;
			Flame_Display ();
			//haveItem11になったらアイテム1はなくていい
		} else if (panel2_In == 0 && item_Flame_Set == 3 && haveItem13 == 1) {
			panel2_In = 1;
			Save ();
			audioSource.PlayOneShot (push1);
			item_Flame_Set = 0;
			Flame_Display ();
			//haveItem13になったらアイテム3はなくていい
		}
	}

	public void APush_Genkan1() {
		// All four Genkan buttons are ignored once MoveManager.t9open is 1, which freezes the
		// arrangement. They pass indices 0 to 3 into Genkan_Change.
		if (conect.GetComponent<MoveManager> ().t9open == 0) {
			Genkan_Change (0);
		}
	}
	public void APush_Genkan2() {
		if (conect.GetComponent<MoveManager> ().t9open == 0) {
			Genkan_Change (1);
		}
	}
	public void APush_Genkan3() {
		if (conect.GetComponent<MoveManager> ().t9open == 0) {
			Genkan_Change (2);
		}
	}
	public void APush_Genkan4() {
		if (conect.GetComponent<MoveManager> ().t9open == 0) {
			Genkan_Change (3);
		}
	}
	void Genkan_Change(int genkanNo) {
		// An empty Genkan takes the selected item: slot 8 gives 1, slot 3 gives 2, slot 6 gives 3
		// and slot 4 gives 4. Any press on an occupied Genkan clears it to 0, whatever is
		// selected. An empty one pressed with another selection, or none, is left alone. Only the
		// icon needed to be non-empty for the selection; haveItem is not checked here.
		if (item_Flame_Set == 8 && Genkan_In[genkanNo] == 0) {
			Genkan_In [genkanNo] = 1;
			audioSource.PlayOneShot (push1);
			item_Flame_Set = 0;
			Flame_Display ();
			//haveItem8から00元にもどすのは今回はしなくていい
		} else if (item_Flame_Set == 3	&& Genkan_In [genkanNo] == 0) {
			Genkan_In [genkanNo] = 2;
			audioSource.PlayOneShot (push1);
			item_Flame_Set = 0;
			Flame_Display ();
			//haveItem3から00元にもどすのは今回はしなくていい
		} else if (item_Flame_Set == 6	&& Genkan_In [genkanNo] == 0) {
			Genkan_In [genkanNo] = 3;
			audioSource.PlayOneShot (push1);
			item_Flame_Set = 0;
			Flame_Display ();
			//haveItem6から00元にもどすのは今回はしなくていい
		} else if (item_Flame_Set == 4	&& Genkan_In [genkanNo] == 0) {
			Genkan_In [genkanNo] = 4;
			audioSource.PlayOneShot (push1);
			item_Flame_Set = 0;
			Flame_Display ();
			//haveItem4から00元にもどすのは今回はしなくていい
		} else if (Genkan_In [genkanNo] != 0) {
			// Clearing also drops the selection, so the same item can be placed again on another
			// Genkan only after re-selecting it.
			Genkan_In [genkanNo] = 0;
			audioSource.PlayOneShot (push1);
			item_Flame_Set = 0;
			Flame_Display ();
		}
		// The check runs after every press, including presses that change nothing. It needs slots
		// 3, 4, 8 and 6 placed in Genkan 1 to 4. Example: slot 3 selected and Genkan 1 pressed
		// puts 2 into Genkan_In[0]. This code sets buttonNo only to 1 and never back.
		if (Genkan_In [0] == 2 && Genkan_In [1] == 4 && Genkan_In [2] == 1 && Genkan_In [3] == 3) {
			conect2.GetComponent<ButtonPassManager> ().buttonNo = 1;
		}
	}

	//haveItemがX番目がありのアイテムを押手に入られるように	//INOFFから始まる処理 0はまんま1は塗りつぶし
	public void Push_Item1Get() {
		// The == 0 guard makes repeated presses harmless. The first press sets the tier flag to 1,
		// plays ItemGet and saves; later presses do nothing. Every Get handler below follows this
		// pattern, except the one for haveItem13.
		if (haveItem1 == 0) { 
			haveItem1 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	public void Push_Item2Get() {
		if (haveItem2 == 0) { 
			haveItem2 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	public void Push_Item3Get() {
		if (haveItem3 == 0) { 
			haveItem3 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	public void Push_Item4Get() {
		if (haveItem4 == 0) { 
			haveItem4 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	public void Push_Item5Get() {
		if (haveItem5 == 0) { 
			haveItem5 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	public void Push_Item6Get() {
		if (haveItem6 == 0) { 
			haveItem6 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	public void Push_Item7Get() {
		if (haveItem7 == 0) { 
			haveItem7 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	public void Push_Item8Get() {
		if (haveItem8 == 0) { 
			haveItem8 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	public void Push_Item9Get() {
		if (haveItem9 == 0) { 
			haveItem9 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	public void Push_Item10Get() {
		if (haveItem10 == 0) { 
			haveItem10 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	public void Push_Item11Get() {
		if (haveItem11 == 0) { 
			haveItem11 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	public void Push_Item12Get() {
		if (haveItem12 == 0) { 
			haveItem12 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	public void Push_Item13Get() {
		// haveItem13 can only be obtained by using an item: slot 2 must be selected with its
		// second tier, haveItem12, held. Unlike the placement handlers, this leaves the selection
		// as it is.
		if (haveItem13 == 0 && item_Flame_Set == 2 && haveItem12 ==1) {
			haveItem13 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	public void Push_Item14Get() {
		if (haveItem14 == 0) { 
			haveItem14 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	public void Push_Item15Get() {
		if (haveItem15 == 0) { 
			haveItem15 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	public void Push_Item16Get() {
		if (haveItem16 == 0) { 
			haveItem16 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	public void Push_Item17Get() {
		if (haveItem17 == 0) { 
			haveItem17 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	public void Push_Item18Get() {
		if (haveItem18 == 0) { 
			haveItem18 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	public void Push_Item19Get() {
		if (haveItem19 == 0) { 
			haveItem19 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	public void Push_Item20Get() {
		if (haveItem20 == 0) { 
			haveItem20 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	public void Push_Item21Get() {
		if (haveItem21 == 0) { 
			haveItem21 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	public void Push_Item22Get() {
		if (haveItem22 == 0) { 
			haveItem22 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	public void Push_Item23Get() {
		if (haveItem23 == 0) { 
			haveItem23 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	public void Push_Item24Get() {
		if (haveItem24 == 0) { 
			haveItem24 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	public void Push_Item25Get() {
		if (haveItem25 == 0) { 
			haveItem25 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	public void Push_Item26Get() {
		if (haveItem26 == 0) { 
			haveItem26 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	public void Push_Item27Get() {
		if (haveItem27 == 0) { 
			haveItem27 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	public void Push_Item28Get() {
		if (haveItem28 == 0) { 
			haveItem28 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	public void Push_Item29Get() {
		if (haveItem29 == 0) { 
			haveItem29 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}
	public void Push_Item30Get() {
		if (haveItem30 == 0) { 
			haveItem30 = 1;
			audioSource.PlayOneShot (ItemGet);
			Save ();
		}
	}

//アイテムを押して選択する処理
	//持っているアイテムは手に入っていない。XXXをINOFFにしてアイテムを手に入れたことにする
//いつもアイテム1000
	public void PushItem1sentaku(){
		// A slot is accepted only when its icon is not showing the empty sprite item1[0], which
		// Update set from the flags. Pressing an empty slot keeps the previous selection but still
		// redraws the frame. Slots 2 to 10 repeat this with their own arrays.
		if (Item1_Icon.GetComponent<Image> ().sprite != item1[0]) {
			item_Flame_Set = 1;
		}
		Flame_Display ();
	}
	public void PushItem2sentaku(){
		if (Item2_Icon.GetComponent<Image> ().sprite != item2[0]) {
			item_Flame_Set = 2;
		}
		Flame_Display ();
	}
	public void PushItem3sentaku(){
		if (Item3_Icon.GetComponent<Image> ().sprite != item3[0]) {
			item_Flame_Set = 3;
		}
		Flame_Display ();
	}
	public void PushItem4sentaku(){
		if (Item4_Icon.GetComponent<Image> ().sprite != item4[0]) {
			item_Flame_Set = 4;
		}
		Flame_Display ();
	}
	public void PushItem5sentaku(){
		if (Item5_Icon.GetComponent<Image> ().sprite != item5[0]) {
			item_Flame_Set = 5;
		}
		Flame_Display ();
	}
	public void PushItem6sentaku(){
		if (Item6_Icon.GetComponent<Image> ().sprite != item6[0]) {
			item_Flame_Set = 6;
		}
		Flame_Display ();
	}
	public void PushItem7sentaku(){
		if (Item7_Icon.GetComponent<Image> ().sprite != item7[0]) {
			item_Flame_Set = 7;
		}
		Flame_Display ();
	}
	public void PushItem8sentaku(){
		if (Item8_Icon.GetComponent<Image> ().sprite != item8[0]) {
			item_Flame_Set = 8;
		}
		Flame_Display ();
	}
	public void PushItem9sentaku(){
		if (Item9_Icon.GetComponent<Image> ().sprite != item9[0]) {
			item_Flame_Set = 9;
		}
		Flame_Display ();
	}
	public void PushItem10sentaku(){
		if (Item10_Icon.GetComponent<Image> ().sprite != item10[0]) {
			item_Flame_Set = 10;
		}
		Flame_Display ();
	}

	void Flame_Display() {
		// Maps item_Flame_Set to a frame position. 0 parks the frame at (300, -252). Slots 1 to 5
		// sit on the upper row at y -264, and 6 to 10 on the lower row at y -339, with x -143,
		// -72, 0, 72 and 143 in each row. Example: 7 is the second column of the lower row, (-72,
		// -339). A value outside 0 to 10 leaves the frame where it was.
		if (item_Flame_Set == 0) {
			Item_Flame.transform.localPosition = new Vector3 (300, -252, 0);
		} else if (item_Flame_Set == 1) {
			Item_Flame.transform.localPosition = new Vector3 (-143, -264, 0);// item1
		} else if (item_Flame_Set == 2) {
			Item_Flame.transform.localPosition = new Vector3 (-72, -264, 0);// item2
		} else if (item_Flame_Set == 3) {
			Item_Flame.transform.localPosition = new Vector3 (0, -264, 0);// item3
		} else if (item_Flame_Set == 4) {
			Item_Flame.transform.localPosition = new Vector3 (72, -264, 0);// item4
		} else if (item_Flame_Set == 5) {
			Item_Flame.transform.localPosition = new Vector3 (143, -264, 0);// item5
		} else if (item_Flame_Set == 6) {
			Item_Flame.transform.localPosition = new Vector3 (-143, -339, 0);// item6
		} else if (item_Flame_Set == 7) {
			Item_Flame.transform.localPosition = new Vector3 (-72, -339, 0);// item7
		} else if (item_Flame_Set == 8) {
			Item_Flame.transform.localPosition = new Vector3 (0, -339, 0);// item8
		} else if (item_Flame_Set == 9) {
			Item_Flame.transform.localPosition = new Vector3 (72, -339, 0);// item9
		} else if (item_Flame_Set == 10) {
			Item_Flame.transform.localPosition = new Vector3 (143, -339, 0);// item10
		}
	}

	public void Push_About_Item_End() {
		// Closing is refused while MoveManager.NoBack_In is 1, which the ame and kaze tanzaku
		// animations hold for their duration.
		if (conect.GetComponent<MoveManager> ().NoBack_In == 0) {
			Item_Panel.transform.localPosition=new Vector3(-500,0,0);
			About_Item_Modori.SetActive(false);
		}
	}

	//precidentの状態でアイテムの説明を表示　押したときの画像
	public void Push_About_Item() {
		//短冊判定
		Item_Panel.transform.localPosition=new Vector3(0,40,0);
		// The panel opens even when no slot is selected. The checks below are separate ifs, not
		// else-ifs, so when several match, the last one wins. If none match, About_Item keeps the
		// picture from the previous time.
		About_Item_Modori.SetActive(true);
		// Example: slot 7 with haveItem7=1, haveItem17=0 and kami_In=1 shows picture 39 instead of
		// 7. Slot 9's first tier shows 38 instead of 9 once the ame tanzaku has been taken.
		if (item_Flame_Set == 1 && haveItem1 == 1 && haveItem11 == 0) {
			About_Item.GetComponent<Image> ().sprite = about_Item[1];
		} if (item_Flame_Set == 2 && haveItem2 == 1 && haveItem12 == 0) {
			About_Item.GetComponent<Image> ().sprite = about_Item[2];
		} if (item_Flame_Set == 3 && haveItem3 == 1 && haveItem13 == 0) {
			About_Item.GetComponent<Image> ().sprite = about_Item[3];
		} if (item_Flame_Set == 4 && haveItem4 == 1 && haveItem14 == 0) {
			About_Item.GetComponent<Image> ().sprite = about_Item[4];
		} if (item_Flame_Set == 5 && haveItem5 == 1 && haveItem15 == 0) {
			About_Item.GetComponent<Image> ().sprite = about_Item[5];
		} if (item_Flame_Set == 6 && haveItem6 == 1 && haveItem16 == 0) {
			About_Item.GetComponent<Image> ().sprite = about_Item[6];
		} if (item_Flame_Set == 7 && haveItem7 == 1 && haveItem17 == 0 && kami_In == 0) {
			About_Item.GetComponent<Image> ().sprite = about_Item[7];
		} if (item_Flame_Set == 7 && haveItem7 == 1 && haveItem17 == 0 && kami_In == 1) {
			About_Item.GetComponent<Image> ().sprite = about_Item[39];
		} if (item_Flame_Set == 8 && haveItem8 == 1 && haveItem18 == 0) {
			About_Item.GetComponent<Image> ().sprite = about_Item[8];
		} if (item_Flame_Set == 9 && haveItem9 == 1 && haveItem19 == 0 && tanzakuameget_In == 0) {
			About_Item.GetComponent<Image> ().sprite = about_Item[9];
		} if (item_Flame_Set == 9 && haveItem9 == 1 && haveItem19 == 0 && tanzakuameget_In == 1) {
			About_Item.GetComponent<Image> ().sprite = about_Item[38];
		} if (item_Flame_Set == 10 && haveItem10 == 1 && haveItem20 == 0) {
			About_Item.GetComponent<Image> ().sprite = about_Item[10];
		} if (item_Flame_Set == 1 && haveItem11 == 1 && haveItem21 == 0) {
			About_Item.GetComponent<Image> ().sprite = about_Item[11];
		} if (item_Flame_Set == 2 && haveItem12 == 1 && haveItem22 == 0) {
			About_Item.GetComponent<Image> ().sprite = about_Item[12];
		} if (item_Flame_Set == 3 && haveItem13 == 1 && haveItem23 == 0) {
			About_Item.GetComponent<Image> ().sprite = about_Item[13];
		} if (item_Flame_Set == 4 && haveItem14 == 1 && haveItem24 == 0) {
			About_Item.GetComponent<Image> ().sprite = about_Item[14];
		} if (item_Flame_Set == 5 && haveItem15 == 1 && haveItem25 == 0) {
			About_Item.GetComponent<Image> ().sprite = about_Item[15];
		} if (item_Flame_Set == 6 && haveItem16 == 1 && haveItem26 == 0) {
			About_Item.GetComponent<Image> ().sprite = about_Item[16];
		} if (item_Flame_Set == 7 && haveItem17 == 1 && haveItem27 == 0) {
			About_Item.GetComponent<Image> ().sprite = about_Item[17];
		} if (item_Flame_Set == 8 && haveItem18 == 1 && haveItem28 == 0) {
			About_Item.GetComponent<Image> ().sprite = about_Item[18];
		} if (item_Flame_Set == 9 && haveItem19 == 1 && haveItem29 == 0) {
			About_Item.GetComponent<Image> ().sprite = about_Item[19];
		} if (item_Flame_Set == 10 && haveItem20 == 1 && haveItem30 == 0) {
			About_Item.GetComponent<Image> ().sprite = about_Item[20];
		} if (item_Flame_Set == 1 && haveItem21 == 1) {
			About_Item.GetComponent<Image> ().sprite = about_Item[21];
		} if (item_Flame_Set == 2 && haveItem22 == 1) {
			About_Item.GetComponent<Image> ().sprite = about_Item[22];
		} if (item_Flame_Set == 3 && haveItem23 == 1) {
			About_Item.GetComponent<Image> ().sprite = about_Item[23];
		} if (item_Flame_Set == 4 && haveItem24 == 1) {
			About_Item.GetComponent<Image> ().sprite = about_Item[24];
		} if (item_Flame_Set == 5 && haveItem25 == 1) {
			About_Item.GetComponent<Image> ().sprite = about_Item[25];
		} if (item_Flame_Set == 6 && haveItem26 == 1) {
			About_Item.GetComponent<Image> ().sprite = about_Item[26];
		} if (item_Flame_Set == 7 && haveItem27 == 1) {
			About_Item.GetComponent<Image> ().sprite = about_Item[27];
		} if (item_Flame_Set == 8 && haveItem28 == 1) {
			About_Item.GetComponent<Image> ().sprite = about_Item[28];
		} if (item_Flame_Set == 9 && haveItem29 == 1) {
			About_Item.GetComponent<Image> ().sprite = about_Item[29];
		} if (item_Flame_Set == 10 && haveItem30 == 1) {
			About_Item.GetComponent<Image> ().sprite = about_Item[30];
		}
	}

	//イベント用アイテム切り替え　紙のみ
	public void Push_About_Item_Change() {
		// Compares the shown sprite by reference. On picture 7, it records and saves kami_In,
		// plays Kami_Oto and switches to 39, so Push_About_Item shows 39 for slot 7 from then on.
		// Any other picture leaves kami_In unchanged.
		if (About_Item.GetComponent<Image> ().sprite == about_Item [7]) {
			kami_In = 1;
			Save ();
			audioSource.PlayOneShot (Kami_Oto);
			About_Item.GetComponent<Image> ().sprite = about_Item [39];
		}
		// This check runs after the kami one and saves nothing. Picture 38 becomes 37 only for as
		// long as the panel stays open.
		if (About_Item.GetComponent<Image> ().sprite == about_Item [38]) {
			About_Item.GetComponent<Image> ().sprite = about_Item [37];
		}

	}
}
