/*
 * Runs a set of click puzzles on UI panels through public handlers that Unity UI buttons call.
 * Pattern puzzles store their state in the sprite shown on an Image, or in 0/1 int arrays that
 * mirror which highlight objects are active. Sequence puzzles store their state only in the public
 * counter buttonNo, advancing it one step per correct press and resetting it on a wrong one.
 * Pattern puzzles set the same counter to 1 once the required arrangement appears, and many
 * handlers only react while a given int field on the scene's MoveManager is 0. Start must run
 * before the press handlers, because they use the references it caches, and brief visual feedback
 * is undone by methods scheduled with Invoke.
 */
using UnityEngine;
using UnityEngine.UI;

public class ButtonPassManager : MonoBehaviour {

/// <summary>
/// Shared progress value written by every puzzle handler in this component, so its meaning depends
/// on which puzzle last touched it, and pressing a control of one puzzle can change the progress of
/// another. It is public, so other code can read or set it.
/// </summary>
public int buttonNo;
/// <summary>
/// Set in Start to the object named MoveManager. Its MoveManager component supplies the t...open
/// fields that gate most puzzles here.
/// </summary>
public GameObject conect;
/// <summary>
/// Set in Start to the object named ItemManager. The candle and Button3 handlers read
/// item_Flame_Set and haveItem fields from it.
/// </summary>
public GameObject conect2;
public GameObject conect3;
/// <summary>
/// Fetched from this GameObject in Start. Every click plays through it with PlayOneShot, so
/// overlapping clicks layer their sounds instead of cutting each other off.
/// </summary>
private AudioSource audioSource;
public AudioClip push1;
public AudioClip unlock;
public AudioClip open;
public AudioClip get;
public AudioClip push2;
public AudioClip fire_Oto;
public AudioClip taiko_Oto;
public GameObject Button1_Go;
public GameObject Button2_Go;
public GameObject Button3_Go;
/// <summary>
/// Each *_In array holds 0 or 1 per slot and is kept in step with SetActive on the same slot of the
/// matching *_Go array. The win checks read only these ints, so changing an object's active state
/// elsewhere without updating its int makes the check disagree with the screen.
/// </summary>
public int[] Tentou1_In = new int[6];
public int[] Tentou2_In = new int[6];
public int[] Tentou3_In = new int[6];
public int[] Tentou4_In = new int[6];
public int[] Omoteura_In = new int[6];
/// <summary>
/// For the Change and Iroiro puzzles, the sprite reference currently on each object's Image is the
/// puzzle state. Comparisons are by reference against entries of the matching *_Sp array, so an
/// object showing a sprite outside that array never cycles.
/// </summary>
public GameObject[] Change1_Go = new GameObject[6];
public GameObject[] Change2_Go = new GameObject[4];
public GameObject[] Change3_Go = new GameObject[4];
public GameObject[] Change4_Go = new GameObject[6];
public GameObject[] Change5_Go = new GameObject[4];
public GameObject[] Change6_Go = new GameObject[3];
public GameObject[] Change7_Go = new GameObject[4];
public GameObject[] Change8_Go = new GameObject[4];
public GameObject[] Change9_Go = new GameObject[3];
public GameObject[] Iroiro1_Go = new GameObject[4];
public GameObject[] Iroiro2_Go = new GameObject[4];
public GameObject[] Iroiro3_Go = new GameObject[4];
public GameObject[] Tentou1_Go = new GameObject[6];
public GameObject[] Tentou2_Go = new GameObject[6];
public GameObject[] Tentou3_Go = new GameObject[6];
public GameObject[] Tentou4_Go = new GameObject[6];
public GameObject[] Tika1_Go = new GameObject[6];
public GameObject[] Tika2_Go = new GameObject[6];
public GameObject[] Tika3_Go = new GameObject[6];
public GameObject[] Tika4_Go = new GameObject[6];
public GameObject[] Omoteura_Go = new GameObject[6];
public GameObject Ok_Go;
/// <summary>
/// Entry 0 is the resting sprite. The Button handlers accept a press only while entry 0 is shown,
/// swap in entry 1 or 2, and restore entry 0 after 0.2 s.
/// </summary>
public Sprite[] Button1_Sp = new Sprite[5];
public Sprite[] Button2_Sp = new Sprite[5];
public Sprite[] Button3_Sp = new Sprite[5];
public Sprite[] Change1_Sp = new Sprite[6];
public Sprite[] Change2_Sp = new Sprite[6];
public Sprite[] Change3_Sp = new Sprite[6];
public Sprite[] Change4_Sp = new Sprite[6];
public Sprite[] Change5_Sp = new Sprite[8];
public Sprite[] Change6_Sp = new Sprite[4];
public Sprite[] Change7_Sp = new Sprite[12];
public Sprite[] Change8_Sp = new Sprite[10];
public Sprite[] Change9_Sp = new Sprite[5];
public Sprite[] Iroiro1_1_Sp = new Sprite[6];
public Sprite[] Iroiro1_2_Sp = new Sprite[6];
public Sprite[] Iroiro1_3_Sp = new Sprite[6];
public Sprite[] Iroiro1_4_Sp = new Sprite[6];
public Sprite[] Iroiro2_1_Sp = new Sprite[6];
public Sprite[] Iroiro2_2_Sp = new Sprite[6];
public Sprite[] Iroiro2_3_Sp = new Sprite[6];
public Sprite[] Iroiro2_4_Sp = new Sprite[6];
public Sprite[] Iroiro3_1_Sp = new Sprite[6];
public Sprite[] Iroiro3_2_Sp = new Sprite[6];
public Sprite[] Iroiro3_3_Sp = new Sprite[6];
public Sprite[] Iroiro3_4_Sp = new Sprite[6];
// Use this for initialization
void Start () {
// GameObject.Find searches only active objects by exact name, so these lookups depend on the three
// manager objects being active in the scene when Start runs.
audioSource = gameObject.GetComponent<AudioSource>();
conect = GameObject.Find("MoveManager");
conect2 = GameObject.Find("ItemManager");
conect3 = GameObject.Find("SikakeManager");
}
/// <summary>
/// Candle handlers act only while item_Flame_Set is 10 and the candle is still unlit. The required
/// lighting order is candles 2, 5, 4, 3, 1, 6. Each handler advances buttonNo only from the value
/// left by the previous candle in that order, and any other value drops it to 0.
/// </summary>
public void APush_Candle_1 ()
	{
// These checks run regardless of MoveManager.t11open. That gate is applied only inside
// Candle_Change, after buttonNo has already been changed here.
if(conect2.GetComponent<ItemManager>().item_Flame_Set == 10 && Candle_In[0] == 0){
// Candle 1 is fifth in the order and takes 4 to 5.
if(buttonNo == 4){buttonNo = 5;}
	else {buttonNo = 0;}
	Candle_Change(0);
	}
	}
public void APush_Candle_2 ()
	{
// Candle 2 starts the order and moves 0 to 1. From any other value it drops to 0 rather than
// restarting at 1.
if(conect2.GetComponent<ItemManager>().item_Flame_Set == 10 && Candle_In[1] == 0){
if(buttonNo == 0){buttonNo = 1;}
	else{buttonNo = 0;}
	Candle_Change(1);
	}
	}
public void APush_Candle_3 ()
	{
// Candle 3 is fourth and takes 3 to 4.
if(conect2.GetComponent<ItemManager>().item_Flame_Set == 10 && Candle_In[2] == 0){
if(buttonNo == 3){buttonNo = 4;}
	else{buttonNo = 0;}
	Candle_Change(2);
	}
	}
public void APush_Candle_4 ()
	{
// Candle 4 is third and takes 2 to 3.
if(conect2.GetComponent<ItemManager>().item_Flame_Set == 10 && Candle_In[3] == 0){
if(buttonNo == 2){buttonNo = 3;}
	else{buttonNo = 0;}
	Candle_Change(3);
	}
	}
public void APush_Candle_5 ()
	{
// Candle 5 is second and takes 1 to 2.
if(conect2.GetComponent<ItemManager>().item_Flame_Set == 10 && Candle_In[4] == 0){
if(buttonNo == 1){buttonNo = 2;}
	else{buttonNo = 0;}
	Candle_Change(4);
	}
	}
public void APush_Candle_6 ()
	{
// Candle 6 is last and takes 5 to 6. buttonNo is set before Candle_Change runs, so when this press
// lights the final candle in the right order, the all-lit test sees 6 and schedules no reset.
if(conect2.GetComponent<ItemManager>().item_Flame_Set == 10 && Candle_In[5] == 0){
if(buttonNo == 5){buttonNo = 6;}
	else{buttonNo = 0;}
	Candle_Change(5);
	}
	}
/// <summary>
/// An entry becomes 1 when its candle is lit, and only Candle_Miss returns entries to 0, so each
/// candle can be lit once per attempt.
/// </summary>
public int[] Candle_In = new int[6];
public GameObject[] Candle_Go = new GameObject[6];
/// <summary>
/// Lights the candle under the t11open gate. If all six are now lit but buttonNo has not reached 6,
/// it schedules Candle_Miss 0.16 s later, so the last flame shows briefly before every candle goes
/// out.
/// </summary>
void Candle_Change(int candleNo)
	{
if(conect.GetComponent<MoveManager>().t11open == 0){
		if(Candle_In[candleNo] == 0){
	Candle_Go[candleNo].SetActive(true);
	Candle_In[candleNo] = 1;
	}

	// Example: lighting 2, 5, 4 gives buttonNo 1, 2, 3. Candle 1 then expects 4 and sets 0, and
	// candles 3 and 6 also see the wrong value and leave 0. With all six lit and buttonNo 0, the
	// reset is scheduled.
	if(Candle_In[0] == 1 && Candle_In[1] == 1 && Candle_In[2] == 1 && Candle_In[3] == 1 && Candle_In[4] == 1 && Candle_In[5] == 1 && buttonNo != 6){
	Invoke("Candle_Miss",0.16f);
	}
	audioSource.PlayOneShot(fire_Oto);
	}
	}

/// <summary>
/// Public. It clears every flag, hides every flame and sets buttonNo to 0, which lets a fresh
/// lighting attempt start.
/// </summary>
public void Candle_Miss()
	{
Candle_In[0] = 0;
Candle_In[1] = 0;
Candle_In[2] = 0;
Candle_In[3] = 0;
Candle_In[4] = 0;
Candle_In[5] = 0;

Candle_Go[0].SetActive(false);
	Candle_Go[1].SetActive(false);
	Candle_Go[2].SetActive(false);
	Candle_Go[3].SetActive(false);
	Candle_Go[4].SetActive(false);
	Candle_Go[5].SetActive(false);

	buttonNo =0;
	}
/// <summary>
/// Each Change press handler only passes its slot index to the shared Change method of its group.
/// </summary>
public void APush_Change1_1 ()
	{
Change1_Change(0);
}
public void APush_Change1_2 ()
	{
Change1_Change(1);
}
public void APush_Change1_3 ()
	{
Change1_Change(2);
}
/// <summary>
/// Under the t1open gate, it moves the pressed slot one step around Change1_Sp entries 0→1→2→0,
/// then tests the whole arrangement. A slot showing any other sprite is left unchanged.
/// </summary>
void Change1_Change(int chenge1No)
	{
		if(conect.GetComponent<MoveManager>().t1open == 0){
			if(Change1_Go[chenge1No].GetComponent<Image>().sprite == Change1_Sp[0]){
		Change1_Go[chenge1No].GetComponent<Image>().sprite = Change1_Sp[1];
		} else if(Change1_Go[chenge1No].GetComponent<Image>().sprite == Change1_Sp[1]){
		Change1_Go[chenge1No].GetComponent<Image>().sprite = Change1_Sp[2];
		} else if(Change1_Go[chenge1No].GetComponent<Image>().sprite == Change1_Sp[2]){
		Change1_Go[chenge1No].GetComponent<Image>().sprite = Change1_Sp[0];
		}
		// Solved when the slots show entries 1, 2, 1. Starting from all at entry 0, that takes one
		// press on slot 0, two on slot 1 and one on slot 2. A wrong arrangement never lowers
		// buttonNo, so it stays 1 even if the slots are changed afterwards.
		if(Change1_Go[0].GetComponent<Image>().sprite == Change1_Sp[1] && Change1_Go[1].GetComponent<Image>().sprite == Change1_Sp[2] && Change1_Go[2].GetComponent<Image>().sprite == Change1_Sp[1]){
		buttonNo = 1;
		}
audioSource.PlayOneShot(push2);
	}
	}public void APush_Change2_1 ()
	{
Change2_Change(0);
}
public void APush_Change2_2 ()
	{
Change2_Change(1);
}
public void APush_Change2_3 ()
	{
Change2_Change(2);
}
public void APush_Change2_4 ()
	{
Change2_Change(3);
}
/// <summary>
/// Same scheme with a four-step cycle 0→1→2→3→0, gated by t2open.
/// </summary>
void Change2_Change(int chenge2No)
	{
		if(conect.GetComponent<MoveManager>().t2open == 0){
			if(Change2_Go[chenge2No].GetComponent<Image>().sprite == Change2_Sp[0]){
		Change2_Go[chenge2No].GetComponent<Image>().sprite = Change2_Sp[1];
		} else if(Change2_Go[chenge2No].GetComponent<Image>().sprite == Change2_Sp[1]){
		Change2_Go[chenge2No].GetComponent<Image>().sprite = Change2_Sp[2];
		} else if(Change2_Go[chenge2No].GetComponent<Image>().sprite == Change2_Sp[2]){
		Change2_Go[chenge2No].GetComponent<Image>().sprite = Change2_Sp[3];
		} else if(Change2_Go[chenge2No].GetComponent<Image>().sprite == Change2_Sp[3]){
		Change2_Go[chenge2No].GetComponent<Image>().sprite = Change2_Sp[0];
		}
		// Target is entries 2, 1, 0, 3. From all at 0: slot 0 twice, slot 1 once, slot 2
		// untouched, slot 3 three times.
		if(Change2_Go[0].GetComponent<Image>().sprite == Change2_Sp[2] && Change2_Go[1].GetComponent<Image>().sprite == Change2_Sp[1] && Change2_Go[2].GetComponent<Image>().sprite == Change2_Sp[0] && Change2_Go[3].GetComponent<Image>().sprite == Change2_Sp[3]){
		buttonNo = 1;
		}
audioSource.PlayOneShot(push2);
	}
	}
	public void APush_Change3_1 ()
	{
Change3_Change(0);
}
public void APush_Change3_2 ()
	{
Change3_Change(1);
}
public void APush_Change3_3 ()
	{
Change3_Change(2);
}
/// <summary>
/// Five-step cycle 0→4→0, gated by t3open.
/// </summary>
void Change3_Change(int chenge3No)
	{
		if(conect.GetComponent<MoveManager>().t3open == 0){
			if(Change3_Go[chenge3No].GetComponent<Image>().sprite == Change3_Sp[0]){
		Change3_Go[chenge3No].GetComponent<Image>().sprite = Change3_Sp[1];
		} else if(Change3_Go[chenge3No].GetComponent<Image>().sprite == Change3_Sp[1]){
		Change3_Go[chenge3No].GetComponent<Image>().sprite = Change3_Sp[2];
		} else if(Change3_Go[chenge3No].GetComponent<Image>().sprite == Change3_Sp[2]){
		Change3_Go[chenge3No].GetComponent<Image>().sprite = Change3_Sp[3];
		} else if(Change3_Go[chenge3No].GetComponent<Image>().sprite == Change3_Sp[3]){
		Change3_Go[chenge3No].GetComponent<Image>().sprite = Change3_Sp[4];
		} else if(Change3_Go[chenge3No].GetComponent<Image>().sprite == Change3_Sp[4]){
		Change3_Go[chenge3No].GetComponent<Image>().sprite = Change3_Sp[0];
		}
		// Target is entries 0, 2, 3, so a slot 0 still at entry 0 already matches. From all at 0,
		// two presses on slot 1 and three on slot 2 solve it.
		if(Change3_Go[0].GetComponent<Image>().sprite == Change3_Sp[0] && Change3_Go[1].GetComponent<Image>().sprite == Change3_Sp[2] && Change3_Go[2].GetComponent<Image>().sprite == Change3_Sp[3]){
		buttonNo = 1;
		}
audioSource.PlayOneShot(push2);
	}
	}
public void APush_Change4_1 ()
	{
Change4_Change(0);
}
public void APush_Change4_2 ()
	{
Change4_Change(1);
}
public void APush_Change4_3 ()
	{
Change4_Change(2);
}
public void APush_Change4_4 ()
	{
Change4_Change(3);
}
public void APush_Change4_5 ()
	{
Change4_Change(4);
}
public void APush_Change4_6 ()
	{
Change4_Change(5);
}
/// <summary>
/// Three-step cycle over six slots, gated by MoveManager.t6open.
/// </summary>
void Change4_Change(int chenge4No)
	{
		if(conect.GetComponent<MoveManager>().t6open == 0){
			if(Change4_Go[chenge4No].GetComponent<Image>().sprite == Change4_Sp[0]){
		Change4_Go[chenge4No].GetComponent<Image>().sprite = Change4_Sp[1];
		} else if(Change4_Go[chenge4No].GetComponent<Image>().sprite == Change4_Sp[1]){
		Change4_Go[chenge4No].GetComponent<Image>().sprite = Change4_Sp[2];
		} else if(Change4_Go[chenge4No].GetComponent<Image>().sprite == Change4_Sp[2]){
		Change4_Go[chenge4No].GetComponent<Image>().sprite = Change4_Sp[0];
		}
		// Target is entries 1, 1, 2, 1, 2, 2. From all at 0, that is 1 + 1 + 2 + 1 + 2 + 2 = 9
		// presses.
		if(Change4_Go[0].GetComponent<Image>().sprite == Change4_Sp[1] && Change4_Go[1].GetComponent<Image>().sprite == Change4_Sp[1] && Change4_Go[2].GetComponent<Image>().sprite == Change4_Sp[2] && Change4_Go[3].GetComponent<Image>().sprite == Change4_Sp[1] && Change4_Go[4].GetComponent<Image>().sprite == Change4_Sp[2] && Change4_Go[5].GetComponent<Image>().sprite == Change4_Sp[2]){
		buttonNo = 1;
		}
audioSource.PlayOneShot(push2);
	}
	}
public void APush_Change5_1 ()
	{
Change5_Change(0);
}
public void APush_Change5_2 ()
	{
Change5_Change(1);
}
public void APush_Change5_3 ()
	{
Change5_Change(2);
}
public void APush_Change5_4 ()
	{
Change5_Change(3);
}

/// <summary>
/// Eight-step cycle 0→7→0, gated by t7open.
/// </summary>
void Change5_Change(int chenge5No)
	{
		if(conect.GetComponent<MoveManager>().t7open == 0){
			if(Change5_Go[chenge5No].GetComponent<Image>().sprite == Change5_Sp[0]){
		Change5_Go[chenge5No].GetComponent<Image>().sprite = Change5_Sp[1];
		} else if(Change5_Go[chenge5No].GetComponent<Image>().sprite == Change5_Sp[1]){
		Change5_Go[chenge5No].GetComponent<Image>().sprite = Change5_Sp[2];
		} else if(Change5_Go[chenge5No].GetComponent<Image>().sprite == Change5_Sp[2]){
		Change5_Go[chenge5No].GetComponent<Image>().sprite = Change5_Sp[3];
		} else if(Change5_Go[chenge5No].GetComponent<Image>().sprite == Change5_Sp[3]){
		Change5_Go[chenge5No].GetComponent<Image>().sprite = Change5_Sp[4];
		} else if(Change5_Go[chenge5No].GetComponent<Image>().sprite == Change5_Sp[4]){
		Change5_Go[chenge5No].GetComponent<Image>().sprite = Change5_Sp[5];
		} else if(Change5_Go[chenge5No].GetComponent<Image>().sprite == Change5_Sp[5]){
		Change5_Go[chenge5No].GetComponent<Image>().sprite = Change5_Sp[6];
		} else if(Change5_Go[chenge5No].GetComponent<Image>().sprite == Change5_Sp[6]){
		Change5_Go[chenge5No].GetComponent<Image>().sprite = Change5_Sp[7];
		} else if(Change5_Go[chenge5No].GetComponent<Image>().sprite == Change5_Sp[7]){
		Change5_Go[chenge5No].GetComponent<Image>().sprite = Change5_Sp[0];
		}
		// Target is entries 1, 4, 2, 7. Slot 3 needs seven presses from entry 0, and one press too
		// many wraps it to 0, so it must go round all eight again.
		if(Change5_Go[0].GetComponent<Image>().sprite == Change5_Sp[1] && Change5_Go[1].GetComponent<Image>().sprite == Change5_Sp[4] && Change5_Go[2].GetComponent<Image>().sprite == Change5_Sp[2] && Change5_Go[3].GetComponent<Image>().sprite == Change5_Sp[7]){
		buttonNo = 1;
		}
audioSource.PlayOneShot(push2);
	}
	}
public void APush_Change6_1 ()
	{
Change6_Change(0);
}
public void APush_Change6_2 ()
	{
Change6_Change(1);
}
public void APush_Change6_3 ()
	{
Change6_Change(2);
}

/// <summary>
/// Four-step cycle, gated by t8open.
/// </summary>
void Change6_Change(int chenge6No)
	{
		if(conect.GetComponent<MoveManager>().t8open == 0){
			if(Change6_Go[chenge6No].GetComponent<Image>().sprite == Change6_Sp[0]){
		Change6_Go[chenge6No].GetComponent<Image>().sprite = Change6_Sp[1];
		} else if(Change6_Go[chenge6No].GetComponent<Image>().sprite == Change6_Sp[1]){
		Change6_Go[chenge6No].GetComponent<Image>().sprite = Change6_Sp[2];
		} else if(Change6_Go[chenge6No].GetComponent<Image>().sprite == Change6_Sp[2]){
		Change6_Go[chenge6No].GetComponent<Image>().sprite = Change6_Sp[3];
		} else if(Change6_Go[chenge6No].GetComponent<Image>().sprite == Change6_Sp[3]){
		Change6_Go[chenge6No].GetComponent<Image>().sprite = Change6_Sp[0];
		}
		// Target is entries 2, 1, 3.
		if(Change6_Go[0].GetComponent<Image>().sprite == Change6_Sp[2] && Change6_Go[1].GetComponent<Image>().sprite == Change6_Sp[1] && Change6_Go[2].GetComponent<Image>().sprite == Change6_Sp[3]){
		buttonNo = 1;
		}
audioSource.PlayOneShot(push2);
	}
	}
public void APush_Change7_1 ()
	{
Change7_Change(0);
}
public void APush_Change7_2 ()
	{
Change7_Change(1);
}
public void APush_Change7_3 ()
	{
Change7_Change(2);
}
public void APush_Change7_4 ()
	{
Change7_Change(3);
}

/// <summary>
/// Twelve-step cycle 0→11→0, gated by t12open.
/// </summary>
void Change7_Change(int chenge7No)
	{
		if(conect.GetComponent<MoveManager>().t12open == 0){
			if(Change7_Go[chenge7No].GetComponent<Image>().sprite == Change7_Sp[0]){
		Change7_Go[chenge7No].GetComponent<Image>().sprite = Change7_Sp[1];
		} else if(Change7_Go[chenge7No].GetComponent<Image>().sprite == Change7_Sp[1]){
		Change7_Go[chenge7No].GetComponent<Image>().sprite = Change7_Sp[2];
		} else if(Change7_Go[chenge7No].GetComponent<Image>().sprite == Change7_Sp[2]){
		Change7_Go[chenge7No].GetComponent<Image>().sprite = Change7_Sp[3];
		} else if(Change7_Go[chenge7No].GetComponent<Image>().sprite == Change7_Sp[3]){
		Change7_Go[chenge7No].GetComponent<Image>().sprite = Change7_Sp[4];
		} else if(Change7_Go[chenge7No].GetComponent<Image>().sprite == Change7_Sp[4]){
		Change7_Go[chenge7No].GetComponent<Image>().sprite = Change7_Sp[5];
		} else if(Change7_Go[chenge7No].GetComponent<Image>().sprite == Change7_Sp[5]){
		Change7_Go[chenge7No].GetComponent<Image>().sprite = Change7_Sp[6];
		} else if(Change7_Go[chenge7No].GetComponent<Image>().sprite == Change7_Sp[6]){
		Change7_Go[chenge7No].GetComponent<Image>().sprite = Change7_Sp[7];
		} else if(Change7_Go[chenge7No].GetComponent<Image>().sprite == Change7_Sp[7]){
		Change7_Go[chenge7No].GetComponent<Image>().sprite = Change7_Sp[8];
		} else if(Change7_Go[chenge7No].GetComponent<Image>().sprite == Change7_Sp[8]){
		Change7_Go[chenge7No].GetComponent<Image>().sprite = Change7_Sp[9];
		} else if(Change7_Go[chenge7No].GetComponent<Image>().sprite == Change7_Sp[9]){
		Change7_Go[chenge7No].GetComponent<Image>().sprite = Change7_Sp[10];
		} else if(Change7_Go[chenge7No].GetComponent<Image>().sprite == Change7_Sp[10]){
		Change7_Go[chenge7No].GetComponent<Image>().sprite = Change7_Sp[11];
		} else if(Change7_Go[chenge7No].GetComponent<Image>().sprite == Change7_Sp[11]){
		Change7_Go[chenge7No].GetComponent<Image>().sprite = Change7_Sp[0];
		}
		// Target is entries 8, 4, 5, 11. Overshooting slot 3 past entry 11 wraps it to 0, which
		// costs twelve more presses to come back.
		if(Change7_Go[0].GetComponent<Image>().sprite == Change7_Sp[8] && Change7_Go[1].GetComponent<Image>().sprite == Change7_Sp[4] && Change7_Go[2].GetComponent<Image>().sprite == Change7_Sp[5] && Change7_Go[3].GetComponent<Image>().sprite == Change7_Sp[11]){
		buttonNo = 1;
		}
audioSource.PlayOneShot(push2);
	}
	}
	
public void APush_Change8_1 ()
	{
Change8_Change(0);
}
public void APush_Change8_2 ()
	{
Change8_Change(1);
}
public void APush_Change8_3 ()
	{
Change8_Change(2);
}
/// <summary>
/// Ten-step cycle 0→9→0 over three slots, gated by t15open.
/// </summary>
void Change8_Change(int chenge8No)
	{
		if(conect.GetComponent<MoveManager>().t15open == 0){
			if(Change8_Go[chenge8No].GetComponent<Image>().sprite == Change8_Sp[0]){
		Change8_Go[chenge8No].GetComponent<Image>().sprite = Change8_Sp[1];
		} else if(Change8_Go[chenge8No].GetComponent<Image>().sprite == Change8_Sp[1]){
		Change8_Go[chenge8No].GetComponent<Image>().sprite = Change8_Sp[2];
		} else if(Change8_Go[chenge8No].GetComponent<Image>().sprite == Change8_Sp[2]){
		Change8_Go[chenge8No].GetComponent<Image>().sprite = Change8_Sp[3];
		} else if(Change8_Go[chenge8No].GetComponent<Image>().sprite == Change8_Sp[3]){
		Change8_Go[chenge8No].GetComponent<Image>().sprite = Change8_Sp[4];
		} else if(Change8_Go[chenge8No].GetComponent<Image>().sprite == Change8_Sp[4]){
		Change8_Go[chenge8No].GetComponent<Image>().sprite = Change8_Sp[5];
		} else if(Change8_Go[chenge8No].GetComponent<Image>().sprite == Change8_Sp[5]){
		Change8_Go[chenge8No].GetComponent<Image>().sprite = Change8_Sp[6];
		} else if(Change8_Go[chenge8No].GetComponent<Image>().sprite == Change8_Sp[6]){
		Change8_Go[chenge8No].GetComponent<Image>().sprite = Change8_Sp[7];
		} else if(Change8_Go[chenge8No].GetComponent<Image>().sprite == Change8_Sp[7]){
		Change8_Go[chenge8No].GetComponent<Image>().sprite = Change8_Sp[8];
		} else if(Change8_Go[chenge8No].GetComponent<Image>().sprite == Change8_Sp[8]){
		Change8_Go[chenge8No].GetComponent<Image>().sprite = Change8_Sp[9];
		} else if(Change8_Go[chenge8No].GetComponent<Image>().sprite == Change8_Sp[9]){
		Change8_Go[chenge8No].GetComponent<Image>().sprite = Change8_Sp[0];
		}
		// Target is entries 8, 4, 6.
		if(Change8_Go[0].GetComponent<Image>().sprite == Change8_Sp[8] && Change8_Go[1].GetComponent<Image>().sprite == Change8_Sp[4] && Change8_Go[2].GetComponent<Image>().sprite == Change8_Sp[6]){
		buttonNo = 1;
		}
audioSource.PlayOneShot(push2);
	}
	}
public void AAPush_Change9_1 ()
	{
Change9_Change(0);
}
public void AAPush_Change9_2 ()
	{
Change9_Change(1);
}
public void AAPush_Change9_3 ()
	{
Change9_Change(2);
}
/// <summary>
/// Five-step cycle over three slots, gated by t10open.
/// </summary>
void Change9_Change(int chenge9No)
	{
		if(conect.GetComponent<MoveManager>().t10open == 0){
			if(Change9_Go[chenge9No].GetComponent<Image>().sprite == Change9_Sp[0]){
		Change9_Go[chenge9No].GetComponent<Image>().sprite = Change9_Sp[1];
		} else if(Change9_Go[chenge9No].GetComponent<Image>().sprite == Change9_Sp[1]){
		Change9_Go[chenge9No].GetComponent<Image>().sprite = Change9_Sp[2];
		} else if(Change9_Go[chenge9No].GetComponent<Image>().sprite == Change9_Sp[2]){
		Change9_Go[chenge9No].GetComponent<Image>().sprite = Change9_Sp[3];
		} else if(Change9_Go[chenge9No].GetComponent<Image>().sprite == Change9_Sp[3]){
		Change9_Go[chenge9No].GetComponent<Image>().sprite = Change9_Sp[4];
		} else if(Change9_Go[chenge9No].GetComponent<Image>().sprite == Change9_Sp[4]){
		Change9_Go[chenge9No].GetComponent<Image>().sprite = Change9_Sp[0];
		}
		// Target is entries 3, 4, 1.
		if(Change9_Go[0].GetComponent<Image>().sprite == Change9_Sp[3] && Change9_Go[1].GetComponent<Image>().sprite == Change9_Sp[4] && Change9_Go[2].GetComponent<Image>().sprite == Change9_Sp[1]){
		buttonNo = 1;
		}
audioSource.PlayOneShot(push2);
	}
	}
public void APush_Tentou1_1 ()
	{
Tentou1_Change(0);
}
public void APush_Tentou1_2 ()
	{
Tentou1_Change(1);
}
public void APush_Tentou1_3 ()
	{
Tentou1_Change(2);
}
public void APush_Tentou1_4 ()
	{
Tentou1_Change(3);
}
public void APush_Tentou1_5 ()
	{
Tentou1_Change(4);
}
/// <summary>
/// Under the t5open gate, it toggles the slot on or off, keeping the int flag and the object's
/// active state together. It plays push1, while the other toggle puzzles play push2.
/// </summary>
void Tentou1_Change(int tentou1No)
	{
		if(conect.GetComponent<MoveManager>().t5open == 0){
			if(Tentou1_In[tentou1No] == 0){
	Tentou1_Go[tentou1No].SetActive(true);
	Tentou1_In[tentou1No] = 1;
	} else {
	Tentou1_Go[tentou1No].SetActive(false);
	Tentou1_In[tentou1No] = 0;
	}
	// Solved when slots 0, 2 and 4 are on and 1 and 3 are off; slot 5 is not checked. Success only
	// sets buttonNo to 1, and later toggles never lower it.
	if(Tentou1_In[0] == 1 && Tentou1_In[1] == 0 && Tentou1_In[2] == 1 && Tentou1_In[3] == 0 && Tentou1_In[4] == 1){buttonNo = 1;}
	audioSource.PlayOneShot (push1);
	}
	}
	
	public void Push_Tentou2_1 ()
	{
Tentou2_Change(0);
}
public void Push_Tentou2_2 ()
	{
Tentou2_Change(1);
}
public void Push_Tentou2_3 ()
	{
Tentou2_Change(2);
}
public void Push_Tentou2_4 ()
	{
Tentou2_Change(3);
}
public void Push_Tentou2_5 ()
	{
Tentou2_Change(4);
}
public void Push_Tentou2_6 ()
	{
Tentou2_Change(5);
}
/// <summary>
/// Same toggle scheme under t1open. Tentou3 and Tentou4 repeat it with their own arrays and the
/// same target.
/// </summary>
void Tentou2_Change(int tentou2No)
	{
	if(conect.GetComponent<MoveManager>().t1open == 0){	
		if(Tentou2_In[tentou2No] == 0){
	Tentou2_Go[tentou2No].SetActive(true);
	Tentou2_In[tentou2No] = 1;
	} else {
	Tentou2_Go[tentou2No].SetActive(false);
	Tentou2_In[tentou2No] = 0;
	}
	// Target: slot 0 off and slots 1 to 5 on. From all off, that means one press on each of slots
	// 1 to 5.
	if(Tentou2_In[0] == 0 && Tentou2_In[1] == 1 && Tentou2_In[2] == 1 && Tentou2_In[3] == 1 && Tentou2_In[4] == 1 && Tentou2_In[5] == 1){buttonNo = 1;}
	audioSource.PlayOneShot (push2);
	}
	}
	public void Push_Tentou3_1 ()
	{
Tentou3_Change(0);
}
public void Push_Tentou3_2 ()
	{
Tentou3_Change(1);
}
public void Push_Tentou3_3 ()
	{
Tentou3_Change(2);
}
public void Push_Tentou3_4 ()
	{
Tentou3_Change(3);
}
public void Push_Tentou3_5 ()
	{
Tentou3_Change(4);
}
public void Push_Tentou3_6 ()
	{
Tentou3_Change(5);
}
void Tentou3_Change(int tentou3No)
	{
		if(conect.GetComponent<MoveManager>().t1open == 0){
			if(Tentou3_In[tentou3No] == 0){
	Tentou3_Go[tentou3No].SetActive(true);
	Tentou3_In[tentou3No] = 1;
	} else {
	Tentou3_Go[tentou3No].SetActive(false);
	Tentou3_In[tentou3No] = 0;
	}
	// Same target as the Tentou2 group, checked against this group's own flags.
	if(Tentou3_In[0] == 0 && Tentou3_In[1] == 1 && Tentou3_In[2] == 1 && Tentou3_In[3] == 1 && Tentou3_In[4] == 1 && Tentou3_In[5] == 1){buttonNo = 1;}
	audioSource.PlayOneShot (push2);
	}
	}
public void Push_Tentou4_1 ()
	{
Tentou4_Change(0);
}
public void Push_Tentou4_2 ()
	{
Tentou4_Change(1);
}
public void Push_Tentou4_3 ()
	{
Tentou4_Change(2);
}
public void Push_Tentou4_4 ()
	{
Tentou4_Change(3);
}
public void Push_Tentou4_5 ()
	{
Tentou4_Change(4);
}
public void Push_Tentou4_6 ()
	{
Tentou4_Change(5);
}
void Tentou4_Change(int tentou4No)
	{
		if(conect.GetComponent<MoveManager>().t1open == 0){
			if(Tentou4_In[tentou4No] == 0){
	Tentou4_Go[tentou4No].SetActive(true);
	Tentou4_In[tentou4No] = 1;
	} else {
	Tentou4_Go[tentou4No].SetActive(false);
	Tentou4_In[tentou4No] = 0;
	}
	// Same target again, for the Tentou4 flags.
	if(Tentou4_In[0] == 0 && Tentou4_In[1] == 1 && Tentou4_In[2] == 1 && Tentou4_In[3] == 1 && Tentou4_In[4] == 1 && Tentou4_In[5] == 1){buttonNo = 1;}
	audioSource.PlayOneShot (push2);
	}
	}
	
	
	/// <summary>
	/// Tika1 handlers flash their slot and then step buttonNo. The step happens even when t16open
	/// is not 0 and Tika1_Change does nothing. The order 1, 4, 1, 4, 2, 3 takes buttonNo
	/// 0→1→2→3→4→5→6.
	/// </summary>
	public void AAPush_Tika1_1 ()
	{Tika1_Change(0);
		// Slot 1 appears twice in the order: the first press takes 0 to 1 and the third takes 2 to
		// 3. Any other value resets to 0.
		if(buttonNo == 0){buttonNo = 1;}
	else if(buttonNo == 2){buttonNo = 3;}
	else {buttonNo = 0;}
}
public void AAPush_Tika1_2 ()
	{Tika1_Change(1);
// Slot 2 is fifth and takes 4 to 5.
if(buttonNo == 4){buttonNo = 5;}
else {buttonNo = 0;}
}
public void AAPush_Tika1_3 ()
	{Tika1_Change(2);
// Slot 3 is last and takes 5 to 6.
if(buttonNo == 5){buttonNo = 6;}
else {buttonNo = 0;}
}
public void AAPush_Tika1_4 ()
	{Tika1_Change(3);
// Slot 4 is used second (1 to 2) and fourth (3 to 4).
if(buttonNo == 1){buttonNo = 2;}
else if(buttonNo == 3){buttonNo = 4;}
else {buttonNo = 0;}
}
/// <summary>
/// Shows the slot's highlight and schedules TIKA1_MODORU 0.2 s later. Each press queues its own
/// call, so a call queued by an earlier press can hide a later highlight before its full 0.2 s.
/// </summary>
void Tika1_Change(int tika1No)
	{
	if(conect.GetComponent<MoveManager>().t16open == 0){
	Tika1_Go[tika1No].SetActive(true);
	Invoke("TIKA1_MODORU",0.2f);
	audioSource.PlayOneShot (push2);
	}
	}
	
	/// <summary>
	/// Hides all four slots, not just the one pressed.
	/// </summary>
	void TIKA1_MODORU()
	{
	
	Tika1_Go[0].SetActive(false);
	Tika1_Go[1].SetActive(false);
	Tika1_Go[2].SetActive(false);
	Tika1_Go[3].SetActive(false);
	}
/// <summary>
/// Every Tika2 handler leaves buttonNo at 0 whichever branch runs, so these slots flash and clear
/// any progress in the shared counter.
/// </summary>
public void Push_Tika2_1 ()
	{Tika2_Change(0);
	if(buttonNo == 2){buttonNo = 0;}
	else {buttonNo = 0;}
}
public void Push_Tika2_2 ()
	{Tika2_Change(1);
if(buttonNo == 2){buttonNo = 0;}
else {buttonNo = 0;}
}
public void Push_Tika2_3 ()
	{Tika2_Change(2);
if(buttonNo == 2){buttonNo = 0;}
else {buttonNo = 0;}
}
public void Push_Tika2_4 ()
	{Tika2_Change(3);
if(buttonNo == 2){buttonNo = 0;}
else {buttonNo = 0;}
}
public void Push_Tika2_5 ()
	{Tika2_Change(4);
if(buttonNo == 2){buttonNo = 0;}
else {buttonNo = 0;}
}
public void Push_Tika2_6 ()
	{Tika2_Change(5);
if(buttonNo == 2){buttonNo = 0;}
else {buttonNo = 0;}
}

/// <summary>
/// Same flash scheme as Tika1 over six slots, gated by t1open. Tika3 and Tika4 repeat it.
/// </summary>
void Tika2_Change(int tika2No)
	{
	if(conect.GetComponent<MoveManager>().t1open == 0){
	Tika2_Go[tika2No].SetActive(true);
	Invoke("TIKA2_MODORU",0.2f);
	audioSource.PlayOneShot (push2);
	}
	}
	
	/// <summary>
	/// Hides all six slots of this group.
	/// </summary>
	void TIKA2_MODORU()
	{
	
	Tika2_Go[0].SetActive(false);
	Tika2_Go[1].SetActive(false);
	Tika2_Go[2].SetActive(false);
	Tika2_Go[3].SetActive(false);
	Tika2_Go[4].SetActive(false);
	Tika2_Go[5].SetActive(false);
	}
	
	
	
	/// <summary>
	/// Like Tika2, each Tika3 press flashes and leaves buttonNo at 0.
	/// </summary>
	public void Push_Tika3_1 ()
	{Tika3_Change(0);
	if(buttonNo == 2){buttonNo = 0;}
	else {buttonNo = 0;}
}
public void Push_Tika3_2 ()
	{Tika3_Change(1);
if(buttonNo == 2){buttonNo = 0;}
else {buttonNo = 0;}
}
public void Push_Tika3_3 ()
	{Tika3_Change(2);
if(buttonNo == 2){buttonNo = 0;}
else {buttonNo = 0;}
}
public void Push_Tika3_4 ()
	{Tika3_Change(3);
if(buttonNo == 2){buttonNo = 0;}
else {buttonNo = 0;}
}
public void Push_Tika3_5 ()
	{Tika3_Change(4);
if(buttonNo == 2){buttonNo = 0;}
else {buttonNo = 0;}
}
public void Push_Tika3_6 ()
	{Tika3_Change(5);
if(buttonNo == 2){buttonNo = 0;}
else {buttonNo = 0;}
}

/// <summary>
/// Flash for the Tika3 group under t1open, undone 0.2 s later by TIKA3_MODORU.
/// </summary>
void Tika3_Change(int tika3No)
	{
	if(conect.GetComponent<MoveManager>().t1open == 0){
	Tika3_Go[tika3No].SetActive(true);
	Invoke("TIKA3_MODORU",0.2f);
	audioSource.PlayOneShot (push2);
	}
	}
	
	void TIKA3_MODORU()
	{
	
	Tika3_Go[0].SetActive(false);
	Tika3_Go[1].SetActive(false);
	Tika3_Go[2].SetActive(false);
	Tika3_Go[3].SetActive(false);
	Tika3_Go[4].SetActive(false);
	Tika3_Go[5].SetActive(false);
	}
	
	
	
	/// <summary>
	/// Like Tika2, each Tika4 press flashes and leaves buttonNo at 0.
	/// </summary>
	public void Push_Tika4_1 ()
	{Tika4_Change(0);
	if(buttonNo == 2){buttonNo = 0;}
	else {buttonNo = 0;}
}
public void Push_Tika4_2 ()
	{Tika4_Change(1);
if(buttonNo == 2){buttonNo = 0;}
else {buttonNo = 0;}
}
public void Push_Tika4_3 ()
	{Tika4_Change(2);
if(buttonNo == 2){buttonNo = 0;}
else {buttonNo = 0;}
}
public void Push_Tika4_4 ()
	{Tika4_Change(3);
if(buttonNo == 2){buttonNo = 0;}
else {buttonNo = 0;}
}
public void Push_Tika4_5 ()
	{Tika4_Change(4);
if(buttonNo == 2){buttonNo = 0;}
else {buttonNo = 0;}
}
public void Push_Tika4_6 ()
	{Tika4_Change(5);
if(buttonNo == 2){buttonNo = 0;}
else {buttonNo = 0;}
}

/// <summary>
/// Flash for the Tika4 group under t1open, undone 0.2 s later by TIKA4_MODORU.
/// </summary>
void Tika4_Change(int tika4No)
	{
	if(conect.GetComponent<MoveManager>().t1open == 0){
	Tika4_Go[tika4No].SetActive(true);
	Invoke("TIKA4_MODORU",0.2f);
	audioSource.PlayOneShot (push2);
	}
	}
	
	void TIKA4_MODORU()
	{
	
	Tika4_Go[0].SetActive(false);
	Tika4_Go[1].SetActive(false);
	Tika4_Go[2].SetActive(false);
	Tika4_Go[3].SetActive(false);
	Tika4_Go[4].SetActive(false);
	Tika4_Go[5].SetActive(false);
	}
/// <summary>
/// Each Iroiro handler owns one slot and its own sprite array. Under t1open, it cycles that slot
/// through entries 0→5→0, then re-runs the group's check.
/// </summary>
public void Push_Iroiro1_1 (){
if(conect.GetComponent<MoveManager>().t1open == 0){
		if(Iroiro1_Go[0].GetComponent<Image>().sprite == Iroiro1_1_Sp[0]){
		Iroiro1_Go[0].GetComponent<Image>().sprite = Iroiro1_1_Sp[1];
		} else if(Iroiro1_Go[0].GetComponent<Image>().sprite == Iroiro1_1_Sp[1]){
		Iroiro1_Go[0].GetComponent<Image>().sprite = Iroiro1_1_Sp[2];
		} else if(Iroiro1_Go[0].GetComponent<Image>().sprite == Iroiro1_1_Sp[2]){
		Iroiro1_Go[0].GetComponent<Image>().sprite = Iroiro1_1_Sp[3];
		} else if(Iroiro1_Go[0].GetComponent<Image>().sprite == Iroiro1_1_Sp[3]){
		Iroiro1_Go[0].GetComponent<Image>().sprite = Iroiro1_1_Sp[4];
		} else if(Iroiro1_Go[0].GetComponent<Image>().sprite == Iroiro1_1_Sp[4]){
		Iroiro1_Go[0].GetComponent<Image>().sprite = Iroiro1_1_Sp[5];
		} else if(Iroiro1_Go[0].GetComponent<Image>().sprite == Iroiro1_1_Sp[5]){
		Iroiro1_Go[0].GetComponent<Image>().sprite = Iroiro1_1_Sp[0];}
		Iroiro1_CHECK();
		audioSource.PlayOneShot(push2);
		}
	}
	
	public void Push_Iroiro1_2 (){
if(conect.GetComponent<MoveManager>().t1open == 0){
		if(Iroiro1_Go[1].GetComponent<Image>().sprite == Iroiro1_2_Sp[0]){
		Iroiro1_Go[1].GetComponent<Image>().sprite = Iroiro1_2_Sp[1];
		} else if(Iroiro1_Go[1].GetComponent<Image>().sprite == Iroiro1_2_Sp[1]){
		Iroiro1_Go[1].GetComponent<Image>().sprite = Iroiro1_2_Sp[2];
		} else if(Iroiro1_Go[1].GetComponent<Image>().sprite == Iroiro1_2_Sp[2]){
		Iroiro1_Go[1].GetComponent<Image>().sprite = Iroiro1_2_Sp[3];
		} else if(Iroiro1_Go[1].GetComponent<Image>().sprite == Iroiro1_2_Sp[3]){
		Iroiro1_Go[1].GetComponent<Image>().sprite = Iroiro1_2_Sp[4];
		} else if(Iroiro1_Go[1].GetComponent<Image>().sprite == Iroiro1_2_Sp[4]){
		Iroiro1_Go[1].GetComponent<Image>().sprite = Iroiro1_2_Sp[5];
		} else if(Iroiro1_Go[1].GetComponent<Image>().sprite == Iroiro1_2_Sp[5]){
		Iroiro1_Go[1].GetComponent<Image>().sprite = Iroiro1_2_Sp[0];}
		Iroiro1_CHECK();
		audioSource.PlayOneShot(push2);
		}
	}
	public void Push_Iroiro1_3 (){
if(conect.GetComponent<MoveManager>().t1open == 0){
		if(Iroiro1_Go[2].GetComponent<Image>().sprite == Iroiro1_3_Sp[0]){
		Iroiro1_Go[2].GetComponent<Image>().sprite = Iroiro1_3_Sp[1];
		} else if(Iroiro1_Go[2].GetComponent<Image>().sprite == Iroiro1_3_Sp[1]){
		Iroiro1_Go[2].GetComponent<Image>().sprite = Iroiro1_3_Sp[2];
		} else if(Iroiro1_Go[2].GetComponent<Image>().sprite == Iroiro1_3_Sp[2]){
		Iroiro1_Go[2].GetComponent<Image>().sprite = Iroiro1_3_Sp[3];
		} else if(Iroiro1_Go[2].GetComponent<Image>().sprite == Iroiro1_3_Sp[3]){
		Iroiro1_Go[2].GetComponent<Image>().sprite = Iroiro1_3_Sp[4];
		} else if(Iroiro1_Go[2].GetComponent<Image>().sprite == Iroiro1_3_Sp[4]){
		Iroiro1_Go[2].GetComponent<Image>().sprite = Iroiro1_3_Sp[5];
		} else if(Iroiro1_Go[2].GetComponent<Image>().sprite == Iroiro1_3_Sp[5]){
		Iroiro1_Go[2].GetComponent<Image>().sprite = Iroiro1_3_Sp[0];}
		Iroiro1_CHECK();
		audioSource.PlayOneShot(push2);
		}
	}
	public void Push_Iroiro1_4 (){
if(conect.GetComponent<MoveManager>().t1open == 0){
		if(Iroiro1_Go[3].GetComponent<Image>().sprite == Iroiro1_4_Sp[0]){
		Iroiro1_Go[3].GetComponent<Image>().sprite = Iroiro1_4_Sp[1];
		} else if(Iroiro1_Go[3].GetComponent<Image>().sprite == Iroiro1_4_Sp[1]){
		Iroiro1_Go[3].GetComponent<Image>().sprite = Iroiro1_4_Sp[2];
		} else if(Iroiro1_Go[3].GetComponent<Image>().sprite == Iroiro1_4_Sp[2]){
		Iroiro1_Go[3].GetComponent<Image>().sprite = Iroiro1_4_Sp[3];
		} else if(Iroiro1_Go[3].GetComponent<Image>().sprite == Iroiro1_4_Sp[3]){
		Iroiro1_Go[3].GetComponent<Image>().sprite = Iroiro1_4_Sp[4];
		} else if(Iroiro1_Go[3].GetComponent<Image>().sprite == Iroiro1_4_Sp[4]){
		Iroiro1_Go[3].GetComponent<Image>().sprite = Iroiro1_4_Sp[5];
		} else if(Iroiro1_Go[3].GetComponent<Image>().sprite == Iroiro1_4_Sp[5]){
		Iroiro1_Go[3].GetComponent<Image>().sprite = Iroiro1_4_Sp[0];}
		Iroiro1_CHECK();
		audioSource.PlayOneShot(push2);
		}
	}
	/// <summary>
	/// Solved when slot 0 shows entry 3 of its array and slots 1 to 3 each show entry 5 of theirs.
	/// From all at entry 0, that is 3 + 5 + 5 + 5 = 18 presses. Success sets buttonNo to 1 and
	/// never lowers it.
	/// </summary>
	void Iroiro1_CHECK(){
		
		
		if(Iroiro1_Go[0].GetComponent<Image>().sprite == Iroiro1_1_Sp[3] && Iroiro1_Go[1].GetComponent<Image>().sprite == Iroiro1_2_Sp[5] && Iroiro1_Go[2].GetComponent<Image>().sprite == Iroiro1_3_Sp[5] && Iroiro1_Go[3].GetComponent<Image>().sprite == Iroiro1_4_Sp[5]){
		buttonNo = 1;
		}
		}
	/// <summary>
	/// The Iroiro2 handlers mirror Iroiro1 with their own slot objects and sprite arrays.
	/// </summary>
	public void Push_Iroiro2_1 (){
	if(conect.GetComponent<MoveManager>().t1open == 0){
		if(Iroiro2_Go[0].GetComponent<Image>().sprite == Iroiro2_1_Sp[0]){
		Iroiro2_Go[0].GetComponent<Image>().sprite = Iroiro2_1_Sp[1];
		} else if(Iroiro2_Go[0].GetComponent<Image>().sprite == Iroiro2_1_Sp[1]){
		Iroiro2_Go[0].GetComponent<Image>().sprite = Iroiro2_1_Sp[2];
		} else if(Iroiro2_Go[0].GetComponent<Image>().sprite == Iroiro2_1_Sp[2]){
		Iroiro2_Go[0].GetComponent<Image>().sprite = Iroiro2_1_Sp[3];
		} else if(Iroiro2_Go[0].GetComponent<Image>().sprite == Iroiro2_1_Sp[3]){
		Iroiro2_Go[0].GetComponent<Image>().sprite = Iroiro2_1_Sp[4];
		} else if(Iroiro2_Go[0].GetComponent<Image>().sprite == Iroiro2_1_Sp[4]){
		Iroiro2_Go[0].GetComponent<Image>().sprite = Iroiro2_1_Sp[5];
		} else if(Iroiro2_Go[0].GetComponent<Image>().sprite == Iroiro2_1_Sp[5]){
		Iroiro2_Go[0].GetComponent<Image>().sprite = Iroiro2_1_Sp[0];}
		Iroiro2_CHECK();
		audioSource.PlayOneShot(push2);
	}
	}
	
	public void Push_Iroiro2_2 (){
		
		if(conect.GetComponent<MoveManager>().t1open == 0){
		if(Iroiro2_Go[1].GetComponent<Image>().sprite == Iroiro2_2_Sp[0]){
		Iroiro2_Go[1].GetComponent<Image>().sprite = Iroiro2_2_Sp[1];
		} else if(Iroiro2_Go[1].GetComponent<Image>().sprite == Iroiro2_2_Sp[1]){
		Iroiro2_Go[1].GetComponent<Image>().sprite = Iroiro2_2_Sp[2];
		} else if(Iroiro2_Go[1].GetComponent<Image>().sprite == Iroiro2_2_Sp[2]){
		Iroiro2_Go[1].GetComponent<Image>().sprite = Iroiro2_2_Sp[3];
		} else if(Iroiro2_Go[1].GetComponent<Image>().sprite == Iroiro2_2_Sp[3]){
		Iroiro2_Go[1].GetComponent<Image>().sprite = Iroiro2_2_Sp[4];
		} else if(Iroiro2_Go[1].GetComponent<Image>().sprite == Iroiro2_2_Sp[4]){
		Iroiro2_Go[1].GetComponent<Image>().sprite = Iroiro2_2_Sp[5];
		} else if(Iroiro2_Go[1].GetComponent<Image>().sprite == Iroiro2_2_Sp[5]){
		Iroiro2_Go[1].GetComponent<Image>().sprite = Iroiro2_2_Sp[0];}
		Iroiro2_CHECK();
		audioSource.PlayOneShot(push2);
	}}
	
	public void Push_Iroiro2_3 (){
		if(conect.GetComponent<MoveManager>().t1open == 0){
		if(Iroiro2_Go[2].GetComponent<Image>().sprite == Iroiro2_3_Sp[0]){
		Iroiro2_Go[2].GetComponent<Image>().sprite = Iroiro2_3_Sp[1];
		} else if(Iroiro2_Go[2].GetComponent<Image>().sprite == Iroiro2_3_Sp[1]){
		Iroiro2_Go[2].GetComponent<Image>().sprite = Iroiro2_3_Sp[2];
		} else if(Iroiro2_Go[2].GetComponent<Image>().sprite == Iroiro2_3_Sp[2]){
		Iroiro2_Go[2].GetComponent<Image>().sprite = Iroiro2_3_Sp[3];
		} else if(Iroiro2_Go[2].GetComponent<Image>().sprite == Iroiro2_3_Sp[3]){
		Iroiro2_Go[2].GetComponent<Image>().sprite = Iroiro2_3_Sp[4];
		} else if(Iroiro2_Go[2].GetComponent<Image>().sprite == Iroiro2_3_Sp[4]){
		Iroiro2_Go[2].GetComponent<Image>().sprite = Iroiro2_3_Sp[5];
		} else if(Iroiro2_Go[2].GetComponent<Image>().sprite == Iroiro2_3_Sp[5]){
		Iroiro2_Go[2].GetComponent<Image>().sprite = Iroiro2_3_Sp[0];}
		Iroiro2_CHECK();
		audioSource.PlayOneShot(push2);
	}}
	public void Push_Iroiro2_4 (){
		if(conect.GetComponent<MoveManager>().t1open == 0){
		if(Iroiro2_Go[3].GetComponent<Image>().sprite == Iroiro2_4_Sp[0]){
		Iroiro2_Go[3].GetComponent<Image>().sprite = Iroiro2_4_Sp[1];
		} else if(Iroiro2_Go[3].GetComponent<Image>().sprite == Iroiro2_4_Sp[1]){
		Iroiro2_Go[3].GetComponent<Image>().sprite = Iroiro2_4_Sp[2];
		} else if(Iroiro2_Go[3].GetComponent<Image>().sprite == Iroiro2_4_Sp[2]){
		Iroiro2_Go[3].GetComponent<Image>().sprite = Iroiro2_4_Sp[3];
		} else if(Iroiro2_Go[3].GetComponent<Image>().sprite == Iroiro2_4_Sp[3]){
		Iroiro2_Go[3].GetComponent<Image>().sprite = Iroiro2_4_Sp[4];
		} else if(Iroiro2_Go[3].GetComponent<Image>().sprite == Iroiro2_4_Sp[4]){
		Iroiro2_Go[3].GetComponent<Image>().sprite = Iroiro2_4_Sp[5];
		} else if(Iroiro2_Go[3].GetComponent<Image>().sprite == Iroiro2_4_Sp[5]){
		Iroiro2_Go[3].GetComponent<Image>().sprite = Iroiro2_4_Sp[0];}
		Iroiro2_CHECK();
		audioSource.PlayOneShot(push2);
	}}
	/// <summary>
	/// Same target shape as Iroiro1: entry 3 on slot 0 and entry 5 on the others.
	/// </summary>
	void Iroiro2_CHECK(){
		if(Iroiro2_Go[0].GetComponent<Image>().sprite == Iroiro2_1_Sp[3] && Iroiro2_Go[1].GetComponent<Image>().sprite == Iroiro2_2_Sp[5] && Iroiro2_Go[2].GetComponent<Image>().sprite == Iroiro2_3_Sp[5] && Iroiro2_Go[3].GetComponent<Image>().sprite == Iroiro2_4_Sp[5]){
		buttonNo = 1;
		}
		}
	/// <summary>
	/// The Iroiro3 handlers mirror Iroiro1 with their own slot objects and sprite arrays.
	/// </summary>
	public void Push_Iroiro3_1 (){
		if(conect.GetComponent<MoveManager>().t1open == 0){
		if(Iroiro3_Go[0].GetComponent<Image>().sprite == Iroiro3_1_Sp[0]){
		Iroiro3_Go[0].GetComponent<Image>().sprite = Iroiro3_1_Sp[1];
		} else if(Iroiro3_Go[0].GetComponent<Image>().sprite == Iroiro3_1_Sp[1]){
		Iroiro3_Go[0].GetComponent<Image>().sprite = Iroiro3_1_Sp[2];
		} else if(Iroiro3_Go[0].GetComponent<Image>().sprite == Iroiro3_1_Sp[2]){
		Iroiro3_Go[0].GetComponent<Image>().sprite = Iroiro3_1_Sp[3];
		} else if(Iroiro3_Go[0].GetComponent<Image>().sprite == Iroiro3_1_Sp[3]){
		Iroiro3_Go[0].GetComponent<Image>().sprite = Iroiro3_1_Sp[4];
		} else if(Iroiro3_Go[0].GetComponent<Image>().sprite == Iroiro3_1_Sp[4]){
		Iroiro3_Go[0].GetComponent<Image>().sprite = Iroiro3_1_Sp[5];
		} else if(Iroiro3_Go[0].GetComponent<Image>().sprite == Iroiro3_1_Sp[5]){
		Iroiro3_Go[0].GetComponent<Image>().sprite = Iroiro3_1_Sp[0];}
		Iroiro3_CHECK();
		audioSource.PlayOneShot(push2);
	}}
	
	public void Push_Iroiro3_2 (){
		if(conect.GetComponent<MoveManager>().t1open == 0){
		if(Iroiro3_Go[1].GetComponent<Image>().sprite == Iroiro3_2_Sp[0]){
		Iroiro3_Go[1].GetComponent<Image>().sprite = Iroiro3_2_Sp[1];
		} else if(Iroiro3_Go[1].GetComponent<Image>().sprite == Iroiro3_2_Sp[1]){
		Iroiro3_Go[1].GetComponent<Image>().sprite = Iroiro3_2_Sp[2];
		} else if(Iroiro3_Go[1].GetComponent<Image>().sprite == Iroiro3_2_Sp[2]){
		Iroiro3_Go[1].GetComponent<Image>().sprite = Iroiro3_2_Sp[3];
		} else if(Iroiro3_Go[1].GetComponent<Image>().sprite == Iroiro3_2_Sp[3]){
		Iroiro3_Go[1].GetComponent<Image>().sprite = Iroiro3_2_Sp[4];
		} else if(Iroiro3_Go[1].GetComponent<Image>().sprite == Iroiro3_2_Sp[4]){
		Iroiro3_Go[1].GetComponent<Image>().sprite = Iroiro3_2_Sp[5];
		} else if(Iroiro3_Go[1].GetComponent<Image>().sprite == Iroiro3_2_Sp[5]){
		Iroiro3_Go[1].GetComponent<Image>().sprite = Iroiro3_2_Sp[0];}
		Iroiro3_CHECK();
		audioSource.PlayOneShot(push2);
	}}
	
	public void Push_Iroiro3_3 (){
		if(conect.GetComponent<MoveManager>().t1open == 0){
		if(Iroiro3_Go[2].GetComponent<Image>().sprite == Iroiro3_3_Sp[0]){
		Iroiro3_Go[2].GetComponent<Image>().sprite = Iroiro3_3_Sp[1];
		} else if(Iroiro3_Go[2].GetComponent<Image>().sprite == Iroiro3_3_Sp[1]){
		Iroiro3_Go[2].GetComponent<Image>().sprite = Iroiro3_3_Sp[2];
		} else if(Iroiro3_Go[2].GetComponent<Image>().sprite == Iroiro3_3_Sp[2]){
		Iroiro3_Go[2].GetComponent<Image>().sprite = Iroiro3_3_Sp[3];
		} else if(Iroiro3_Go[2].GetComponent<Image>().sprite == Iroiro3_3_Sp[3]){
		Iroiro3_Go[2].GetComponent<Image>().sprite = Iroiro3_3_Sp[4];
		} else if(Iroiro3_Go[2].GetComponent<Image>().sprite == Iroiro3_3_Sp[4]){
		Iroiro3_Go[2].GetComponent<Image>().sprite = Iroiro3_3_Sp[5];
		} else if(Iroiro3_Go[2].GetComponent<Image>().sprite == Iroiro3_3_Sp[5]){
		Iroiro3_Go[2].GetComponent<Image>().sprite = Iroiro3_3_Sp[0];}
		Iroiro3_CHECK();
		audioSource.PlayOneShot(push2);
	}}
	public void Push_Iroiro3_4 (){
		if(conect.GetComponent<MoveManager>().t1open == 0){
		if(Iroiro3_Go[3].GetComponent<Image>().sprite == Iroiro3_4_Sp[0]){
		Iroiro3_Go[3].GetComponent<Image>().sprite = Iroiro3_4_Sp[1];
		} else if(Iroiro3_Go[3].GetComponent<Image>().sprite == Iroiro3_4_Sp[1]){
		Iroiro3_Go[3].GetComponent<Image>().sprite = Iroiro3_4_Sp[2];
		} else if(Iroiro3_Go[3].GetComponent<Image>().sprite == Iroiro3_4_Sp[2]){
		Iroiro3_Go[3].GetComponent<Image>().sprite = Iroiro3_4_Sp[3];
		} else if(Iroiro3_Go[3].GetComponent<Image>().sprite == Iroiro3_4_Sp[3]){
		Iroiro3_Go[3].GetComponent<Image>().sprite = Iroiro3_4_Sp[4];
		} else if(Iroiro3_Go[3].GetComponent<Image>().sprite == Iroiro3_4_Sp[4]){
		Iroiro3_Go[3].GetComponent<Image>().sprite = Iroiro3_4_Sp[5];
		} else if(Iroiro3_Go[3].GetComponent<Image>().sprite == Iroiro3_4_Sp[5]){
		Iroiro3_Go[3].GetComponent<Image>().sprite = Iroiro3_4_Sp[0];}
		Iroiro3_CHECK();
		audioSource.PlayOneShot(push2);
	}}
	/// <summary>
	/// Same target shape: entry 3 on slot 0 and entry 5 on slots 1 to 3.
	/// </summary>
	void Iroiro3_CHECK(){
		if(Iroiro3_Go[0].GetComponent<Image>().sprite == Iroiro3_1_Sp[3] && Iroiro3_Go[1].GetComponent<Image>().sprite == Iroiro3_2_Sp[5] && Iroiro3_Go[2].GetComponent<Image>().sprite == Iroiro3_3_Sp[5] && Iroiro3_Go[3].GetComponent<Image>().sprite == Iroiro3_4_Sp[5]){
		buttonNo = 1;
		}
		}
	
	/// <summary>
	/// Button1_1 (A) and ButtonPass1_2 (B) share Button1_Go. A press counts only while the resting
	/// sprite is shown, so another press within the 0.2 s before Button1_MODORU is ignored. The
	/// order A A B A B B A reaches 7.
	/// </summary>
	public void Button1_1 ()
	{
		if(Button1_Go.GetComponent<Image>().sprite == Button1_Sp[0]){
		Button1_Go.GetComponent<Image>().sprite = Button1_Sp[1];
		audioSource.PlayOneShot (push1);
		Invoke("Button1_MODORU",0.2f);
	// Trace: A 0→1, A 1→2, B 2→3, A 3→4, B 4→5, B 5→6, A 6→7. A wrong A restarts at 1, counting
	// itself as the first press.
	if(buttonNo == 0){buttonNo = 1;}
	else if(buttonNo == 1){buttonNo = 2;}
	else if(buttonNo == 3){buttonNo = 4;}
	else if(buttonNo == 6){buttonNo = 7;}
	else {buttonNo = 1;}
	}
	}
	public void ButtonPass1_2 ()
	{
		if(Button1_Go.GetComponent<Image>().sprite == Button1_Sp[0]){
		Button1_Go.GetComponent<Image>().sprite = Button1_Sp[2];
		audioSource.PlayOneShot (push1);
		Invoke("Button1_MODORU",0.2f);
	// B advances 2→3, 4→5 and 5→6. From any other value it resets to 0.
	if(buttonNo == 2){buttonNo = 3;}
	else if(buttonNo == 4){buttonNo = 5;}
	else if(buttonNo == 5){buttonNo = 6;}
	else {buttonNo = 0;}
	}
	}
	
	/// <summary>
	/// Restores the resting sprite, which lets both Button1 handlers accept presses again.
	/// </summary>
	void Button1_MODORU()
	{
	Button1_Go.GetComponent<Image>().sprite = Button1_Sp[0];
	}
	/// <summary>
	/// Four handlers share Button2_Go. The order 2_1, 2_1, 2_4, 2_4, 2_2, 2_3 reaches 6. Handlers
	/// 2_1 and 2_3 show entry 1, and 2_2 and 2_4 show entry 2.
	/// </summary>
	public void AButtonPass2_1 ()
	{
		if(Button2_Go.GetComponent<Image>().sprite == Button2_Sp[0]){
		Button2_Go.GetComponent<Image>().sprite = Button2_Sp[1];
		audioSource.PlayOneShot (push1);
		Invoke("Button2_MODORU",0.2f);
	// 0→1 and 1→2. From any other value this press restarts the count at 1.
	if(buttonNo == 0){buttonNo = 1;}
	else if(buttonNo == 1){buttonNo = 2;}
	else {buttonNo = 1;}
	}
	}
	public void AButtonPass2_2 (){
	if(Button2_Go.GetComponent<Image>().sprite == Button2_Sp[0]){
		Button2_Go.GetComponent<Image>().sprite = Button2_Sp[2];
		audioSource.PlayOneShot (push1);
		Invoke("Button2_MODORU",0.2f);
	// Only 4→5 is accepted; anything else resets to 0.
	if(buttonNo == 4){buttonNo = 5;}
	else {buttonNo = 0;}
	}
	}
	public void AButtonPass2_3 (){
	if(Button2_Go.GetComponent<Image>().sprite == Button2_Sp[0]){
		Button2_Go.GetComponent<Image>().sprite = Button2_Sp[1];
		audioSource.PlayOneShot (push1);
		Invoke("Button2_MODORU",0.2f);
	// Final step, 5→6; anything else resets to 0.
	if(buttonNo == 5){buttonNo = 6;}
	else {buttonNo = 0;}
	}
	}
	public void AButtonPass2_4 ()
	{
		if(Button2_Go.GetComponent<Image>().sprite == Button2_Sp[0]){
		Button2_Go.GetComponent<Image>().sprite = Button2_Sp[2];
		audioSource.PlayOneShot (push1);
		Invoke("Button2_MODORU",0.2f);
	// Used twice in a row: 2→3, then 3→4.
	if(buttonNo == 2){buttonNo = 3;}
	else if(buttonNo == 3){buttonNo = 4;}
	else {buttonNo = 0;}
	}
	}
	
	
	/// <summary>
	/// Restores the resting sprite so the next Button2 press is accepted.
	/// </summary>
	void Button2_MODORU()
	{
	Button2_Go.GetComponent<Image>().sprite = Button2_Sp[0];
	}
	
	/// <summary>
	/// Button3 presses also depend on ItemManager state. This one requires item_Flame_Set 5 and
	/// haveItem15 1, and AButtonPass3_2 requires item_Flame_Set 8 and haveItem18 1, so the set item
	/// must change between the two kinds of press. The order 3_1, 3_1, 3_2, 3_2, 3_2, 3_1 reaches
	/// 6.
	/// </summary>
	public void AButtonPass3_1 ()
	{
		if(Button3_Go.GetComponent<Image>().sprite == Button3_Sp[0] && conect2.GetComponent<ItemManager>().item_Flame_Set == 5 && conect2.GetComponent<ItemManager>().haveItem15 == 1){
		Button3_Go.GetComponent<Image>().sprite = Button3_Sp[1];
		audioSource.PlayOneShot (taiko_Oto);
		Invoke("ButtonPass3_MODORU",0.2f);
	// 0→1, 1→2 and the final 5→6. From any other value this press restarts the count at 1.
	if(buttonNo == 0){buttonNo = 1;}
	else if(buttonNo == 1){buttonNo = 2;}
	else if(buttonNo == 5){buttonNo = 6;}
	else {buttonNo = 1;}
	}
	}
	
	public void AButtonPass3_2 ()
	{
		if(Button3_Go.GetComponent<Image>().sprite == Button3_Sp[0] && conect2.GetComponent<ItemManager>().item_Flame_Set == 8 && conect2.GetComponent<ItemManager>().haveItem18 == 1){
		Button3_Go.GetComponent<Image>().sprite = Button3_Sp[2];		
		audioSource.PlayOneShot (taiko_Oto);
		Invoke("ButtonPass3_MODORU",0.2f);
	// Three presses in a row: 2→3, 3→4, 4→5. Anything else resets to 0.
	if(buttonNo == 2){buttonNo = 3;}
	else if(buttonNo == 3){buttonNo = 4;}
	else if(buttonNo == 4){buttonNo = 5;}
	else {buttonNo = 0;}
	}
	}
	
	/// <summary>
	/// Restores the resting sprite, re-enabling both Button3 handlers.
	/// </summary>
	void ButtonPass3_MODORU()
	{
	Button3_Go.GetComponent<Image>().sprite = Button3_Sp[0];
	}
	
	public void Push_Omoteura_1 ()
	{
Omoteura_Change(0);
}
public void Push_Omoteura_2 ()
	{
Omoteura_Change(1);
}
public void Push_Omoteura_3 ()
	{
Omoteura_Change(2);
}
public void Push_Omoteura_4 ()
	{
Omoteura_Change(3);
}
public void Push_Omoteura_5 ()
	{
Omoteura_Change(4);
}
public void Push_Omoteura_6 ()
	{
Omoteura_Change(5);
}
/// <summary>
/// Under t1open, it toggles the slot on or off, keeping the flag and active state together. After
/// each toggle, buttonNo becomes 1 if all six slots are off and 0 otherwise.
/// </summary>
void Omoteura_Change(int OmoteuraNo)
	{
		if(conect.GetComponent<MoveManager>().t1open == 0){
			if(Omoteura_In[OmoteuraNo] == 0){
	Omoteura_Go[OmoteuraNo].SetActive(true);
	Omoteura_In[OmoteuraNo] = 1;
	} else {
	Omoteura_Go[OmoteuraNo].SetActive(false);
	Omoteura_In[OmoteuraNo] = 0;
	}
	// Example: turning slot 2 on sets buttonNo to 0, and turning it off again sets 1. Only the
	// all-off state matters, not the value buttonNo held before.
	if(Omoteura_In[0] == 0 && Omoteura_In[1] == 0 && Omoteura_In[2] == 0 && Omoteura_In[3] == 0 && Omoteura_In[4] == 0 && Omoteura_In[5] == 0){buttonNo = 1;}
	else if(buttonNo == 1 && Omoteura_In[0] == 0 && Omoteura_In[1] == 0 && Omoteura_In[2] == 0 && Omoteura_In[3] == 0 && Omoteura_In[4] == 0 && Omoteura_In[5] == 0){buttonNo = 2;}
	else if(buttonNo == 2 && Omoteura_In[0] == 0 && Omoteura_In[1] == 0 && Omoteura_In[2] == 0 && Omoteura_In[3] == 0 && Omoteura_In[4] == 0 && Omoteura_In[5] == 0){buttonNo = 3;}
	else if(buttonNo == 3 && Omoteura_In[0] == 0 && Omoteura_In[1] == 0 && Omoteura_In[2] == 0 && Omoteura_In[3] == 0 && Omoteura_In[4] == 0 && Omoteura_In[5] == 0){buttonNo = 4;}
	else if(buttonNo == 4 && Omoteura_In[0] == 0 && Omoteura_In[1] == 0 && Omoteura_In[2] == 0 && Omoteura_In[3] == 0 && Omoteura_In[4] == 0 && Omoteura_In[5] == 0){buttonNo = 5;}
	else{buttonNo = 0;}
audioSource.PlayOneShot(push2);
	}
	}
	/// <summary>
	/// Public. It turns every slot off and clears every flag without touching buttonNo or playing a
	/// sound.
	/// </summary>
	public void Omoteura_Miss()
	{
	Omoteura_Go[0].SetActive(false);Omoteura_In[0] = 0;
	Omoteura_Go[1].SetActive(false);Omoteura_In[1] = 0;
	Omoteura_Go[2].SetActive(false);Omoteura_In[2] = 0;
	Omoteura_Go[3].SetActive(false);Omoteura_In[3] = 0;
	Omoteura_Go[4].SetActive(false);Omoteura_In[4] = 0;
	Omoteura_Go[5].SetActive(false);Omoteura_In[5] = 0;
	}
	
	/// <summary>
	/// Shows Ok_Go, compares Change1 slots 0 to 3 against Change1_Sp entries 3, 2, 5, 7, and on a
	/// match sets buttonNo to 1. It has no MoveManager gate and changes no slot sprite.
	/// </summary>
	public void AAPush_OK ()
	{
	Ok_Go.SetActive(true);
		if(Change1_Go[0].GetComponent<Image>().sprite == Change1_Sp[3] && Change1_Go[1].GetComponent<Image>().sprite == Change1_Sp[2] && Change1_Go[2].GetComponent<Image>().sprite == Change1_Sp[5] && Change1_Go[3].GetComponent<Image>().sprite == Change1_Sp[7]){
		buttonNo = 1;
		}
audioSource.PlayOneShot(push1);
	Invoke("CHANGE1_MODORU",0.2f);
	}
		/// <summary>
		/// Hides Ok_Go 0.2 s after the press. Each OK press schedules its own call.
		/// </summary>
		void CHANGE1_MODORU()
	{
	Ok_Go.SetActive(false);
	}
	
}
