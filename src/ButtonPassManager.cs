/*
 * Runs a set of combination puzzles built from UI Image parts. Each public APush handler is wired
 * to a button: it turns one part's sprite to the next picture in its cycle, rechecks the whole
 * puzzle, and sets the shared buttonNo to 1 only when every part shows its solution picture,
 * otherwise 0. A part turns only while its puzzle's lock flag on the MoveManager found in Start is
 * 0. Apart from Toku2, which keeps 0/1 values in Toku2_In, a puzzle's state is simply which sprite
 * each Image shows, so the sprite arrays must hold the same Sprite assets the Images start with.
 */
using UnityEngine;
using UnityEngine.UI;

public class ButtonPassManager : MonoBehaviour
{
  
	/// <summary>
	/// Any puzzle sets this to 1 when its combination matches, and back to 0 when a part is turned
	/// away from it. The AMoon methods reuse it as a step counter from 0 to 6.
	/// </summary>
	public int buttonNo; //ボタンクリアの確認
	public GameObject ButtonPass_Gamen1;
	public GameObject ButtonPass_Gamen2;
	public GameObject ButtonPass_Gamen3;

	public Sprite[] buttonpass_gamen1 = new Sprite [5];
	public Sprite[] buttonpass_gamen2 = new Sprite [5];
	public Sprite[] buttonpass_gamen3 = new Sprite [5];

	/// <summary>
	/// These three references are public, but Start overwrites them with GameObject.Find results,
	/// so values set in the Inspector are replaced.
	/// </summary>
	public GameObject conect;
	public GameObject conect2;
	public GameObject conect3;

	/// <summary>
	/// The eight pictures each dial cycles through, in turning order; a tap moves a dial from index
	/// n to n+1, and from 7 back to 0.
	/// </summary>
	public Sprite[] Daiyaru_Sp = new Sprite[8];
	public GameObject[] Daiyaru_Go = new GameObject[3];

	public Sprite[] Yokobou_Sp = new Sprite[4];
	public GameObject[] Yokobou_Go = new GameObject[3];

	public Sprite[] Handle_Sp = new Sprite[8];
	public GameObject[] Handle_Go = new GameObject[3];

	/// <summary>
	/// Each lantern has its own three-picture cycle, unlike the candles and dials, which share one
	/// array across all their parts.
	/// </summary>
	public Sprite[] Tourou0_Sp = new Sprite[3];
	public Sprite[] Tourou1_Sp = new Sprite[3];
	public Sprite[] Tourou2_Sp = new Sprite[3];
	public GameObject[] Tourou_Go = new GameObject[3];

	public Sprite[] Iroha_Sp = new Sprite[3];
	public GameObject[] Iroha_Go = new GameObject[5];

	public Sprite[] Tyotin_Sp = new Sprite[2];
	public GameObject[] Tyotin_Go = new GameObject[6];

	public Sprite[] Rousoku_Sp = new Sprite[4];
	public GameObject[] Rousoku_Go = new GameObject[4];

	/// <summary>
	/// One 0/1 value per Toku2 switch, set alongside the active state of the matching Toku2_Go
	/// object; the solution check reads these values, not the objects.
	/// </summary>
	public int[] Toku2_In = new int[4];
	public GameObject[] Toku2_Go = new GameObject[4];

	public Sprite[] Last0_Sp = new Sprite[4];
	public Sprite[] Last1_Sp = new Sprite[4];
	public Sprite[] Last2_Sp = new Sprite[4];
	public GameObject[] Last_Go = new GameObject[3];

	public AudioClip push1;
	public AudioClip unlock;
	public AudioClip open;
	public AudioClip get;
	public AudioClip push2;
	/// <summary>
	/// Taken from this GameObject in Start; every handler that passes its lock check plays through
	/// it, so the object needs an AudioSource component.
	/// </summary>
	private AudioSource audioSource;



	// Use this for initialization
	void Start ()
	{
		this.audioSource = this.gameObject.GetComponent<AudioSource> ();
		// GameObject.Find returns null when no active object has this name, and every handler that
		// reads a lock flag would then throw.
		conect=GameObject.Find("MoveManager");
		conect2=GameObject.Find("ItemManager");
		conect3=GameObject.Find("SikakeManager");
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}

	/// <summary>
	/// Turns the first part through Last0_Sp 0→1→2→3→0 while t10open is 0. If the Image shows none
	/// of the four sprites, it stays as it is, but the sound and the check still run.
	/// </summary>
	public void APush_Last_1()
	{
		if(conect.GetComponent<MoveManager>().t10open==0){

			if(Last_Go[0].GetComponent<Image>().sprite==Last0_Sp[0]){
				Last_Go[0].GetComponent<Image> ().sprite = Last0_Sp [1];
			}else if(Last_Go[0].GetComponent<Image>().sprite==Last0_Sp[1]){
				Last_Go[0].GetComponent<Image> ().sprite = Last0_Sp [2];
			}else if(Last_Go[0].GetComponent<Image>().sprite==Last0_Sp[2]){
				Last_Go[0].GetComponent<Image> ().sprite = Last0_Sp [3];
			}else if(Last_Go[0].GetComponent<Image>().sprite==Last0_Sp[3]){
				Last_Go[0].GetComponent<Image> ().sprite = Last0_Sp [0];
			}

			this.audioSource.PlayOneShot (push2);

			// The check comes after the sprite change, so buttonNo reflects the new state.
			Last_Check();
		}
	}

	public void APush_Last_2()
	{
		if(conect.GetComponent<MoveManager>().t10open==0){

			if(Last_Go[1].GetComponent<Image>().sprite==Last1_Sp[0]){
				Last_Go[1].GetComponent<Image> ().sprite = Last1_Sp [1];
			}else if(Last_Go[1].GetComponent<Image>().sprite==Last1_Sp[1]){
				Last_Go[1].GetComponent<Image> ().sprite = Last1_Sp [2];
			}else if(Last_Go[1].GetComponent<Image>().sprite==Last1_Sp[2]){
				Last_Go[1].GetComponent<Image> ().sprite = Last1_Sp [3];
			}else if(Last_Go[1].GetComponent<Image>().sprite==Last1_Sp[3]){
				Last_Go[1].GetComponent<Image> ().sprite = Last1_Sp [0];
			}

			this.audioSource.PlayOneShot (push2);

			Last_Check();
		}
	}

	public void APush_Last_3()
	{
		if(conect.GetComponent<MoveManager>().t10open==0){

			if(Last_Go[2].GetComponent<Image>().sprite==Last2_Sp[0]){
				Last_Go[2].GetComponent<Image> ().sprite = Last2_Sp [1];
			}else if(Last_Go[2].GetComponent<Image>().sprite==Last2_Sp[1]){
				Last_Go[2].GetComponent<Image> ().sprite = Last2_Sp [2];
			}else if(Last_Go[2].GetComponent<Image>().sprite==Last2_Sp[2]){
				Last_Go[2].GetComponent<Image> ().sprite = Last2_Sp [3];
			}else if(Last_Go[2].GetComponent<Image>().sprite==Last2_Sp[3]){
				Last_Go[2].GetComponent<Image> ().sprite = Last2_Sp [0];
			}

			this.audioSource.PlayOneShot (push2);

			Last_Check();
		}
	}

	/// <summary>
	/// The solution is pictures 3, 1 and 2 on the three parts. Starting with all three on picture
	/// 0, that takes 3, 1 and 2 taps. buttonNo is cleared first, so turning any part away from the
	/// solution drops it back to 0.
	/// </summary>
	void Last_Check()
	{
		buttonNo = 0;
		if(Last_Go[0].GetComponent<Image>().sprite==Last0_Sp[3]){
			if(Last_Go[1].GetComponent<Image>().sprite==Last1_Sp[1]){
				if(Last_Go[2].GetComponent<Image>().sprite==Last2_Sp[2]){
					buttonNo = 1;
				}
			}
		}
	}


	/// <summary>
	/// Lantern puzzle, locked by t2open: each lantern has a three-step cycle and the same tap,
	/// sound, check order as the Last puzzle.
	/// </summary>
	public void APush_Tourou_1()
	{
		if(conect.GetComponent<MoveManager>().t2open==0){

			if(Tourou_Go[0].GetComponent<Image>().sprite==Tourou0_Sp[0]){
				Tourou_Go[0].GetComponent<Image> ().sprite = Tourou0_Sp [1];
			}else if(Tourou_Go[0].GetComponent<Image>().sprite==Tourou0_Sp[1]){
				Tourou_Go[0].GetComponent<Image> ().sprite = Tourou0_Sp [2];
			}else if(Tourou_Go[0].GetComponent<Image>().sprite==Tourou0_Sp[2]){
				Tourou_Go[0].GetComponent<Image> ().sprite = Tourou0_Sp [0];
			}

			this.audioSource.PlayOneShot (push2);
			Tourou_Check ();
		}

	}

	public void APush_Tourou_2()
	{
		if(conect.GetComponent<MoveManager>().t2open==0){
			if(Tourou_Go[1].GetComponent<Image>().sprite==Tourou1_Sp[0]){
				Tourou_Go[1].GetComponent<Image> ().sprite = Tourou1_Sp [1];
			}else if(Tourou_Go[1].GetComponent<Image>().sprite==Tourou1_Sp[1]){
				Tourou_Go[1].GetComponent<Image> ().sprite = Tourou1_Sp [2];
			}else if(Tourou_Go[1].GetComponent<Image>().sprite==Tourou1_Sp[2]){
				Tourou_Go[1].GetComponent<Image> ().sprite = Tourou1_Sp [0];
			}

			this.audioSource.PlayOneShot (push2);
			Tourou_Check ();
		}
	}

	public void APush_Tourou_3()
	{
		if(conect.GetComponent<MoveManager>().t2open==0){

			if(Tourou_Go[2].GetComponent<Image>().sprite==Tourou2_Sp[0]){
				Tourou_Go[2].GetComponent<Image> ().sprite = Tourou2_Sp [1];
			}else if(Tourou_Go[2].GetComponent<Image>().sprite==Tourou2_Sp[1]){
				Tourou_Go[2].GetComponent<Image> ().sprite = Tourou2_Sp [2];
			}else if(Tourou_Go[2].GetComponent<Image>().sprite==Tourou2_Sp[2]){
				Tourou_Go[2].GetComponent<Image> ().sprite = Tourou2_Sp [0];
			}

			this.audioSource.PlayOneShot (push2);
			Tourou_Check ();
		}

	}

	/// <summary>
	/// The solution is pictures 2, 0 and 1; from all on 0 that takes 2, 0 and 1 taps.
	/// </summary>
	void Tourou_Check()
	{
		buttonNo = 0;
		if(Tourou_Go[0].GetComponent<Image>().sprite==Tourou0_Sp[2]){
			if(Tourou_Go[1].GetComponent<Image>().sprite==Tourou1_Sp[0]){
				if(Tourou_Go[2].GetComponent<Image>().sprite==Tourou2_Sp[1]){
					buttonNo = 1;
				}
			}
		}
	}


	/// <summary>
	/// The four candle handlers differ only in the index 0–3 they pass to Rousoku_Change.
	/// </summary>
	public void APush_Rousoku_1()
	{
		Rousoku_Change (0);

	}

	public void APush_Rousoku_2()
	{
		Rousoku_Change (1);

	}

	public void APush_Rousoku_3()
	{
		Rousoku_Change (2);

	}
	public void APush_Rousoku_4()
	{
		Rousoku_Change (3);

	}
	/// <summary>
	/// Locked by t8open. All four candles share the four pictures in Rousoku_Sp. Unlike the Last
	/// and lantern puzzles, the check is inline and the sound plays after it.
	/// </summary>
	void Rousoku_Change(int rousokuNo)
	{
		if(conect.GetComponent<MoveManager>().t8open==0){
			if(Rousoku_Go[rousokuNo].GetComponent<Image>().sprite==Rousoku_Sp[0]){
				Rousoku_Go[rousokuNo].GetComponent<Image> ().sprite = Rousoku_Sp [1];
			}else if(Rousoku_Go[rousokuNo].GetComponent<Image>().sprite==Rousoku_Sp[1]){
				Rousoku_Go[rousokuNo].GetComponent<Image> ().sprite = Rousoku_Sp [2];
			}else if(Rousoku_Go[rousokuNo].GetComponent<Image>().sprite==Rousoku_Sp[2]){
				Rousoku_Go[rousokuNo].GetComponent<Image> ().sprite = Rousoku_Sp [3];
			}else if(Rousoku_Go[rousokuNo].GetComponent<Image>().sprite==Rousoku_Sp[3]){
				Rousoku_Go[rousokuNo].GetComponent<Image> ().sprite = Rousoku_Sp [0];
			}


			// The solution is pictures 2, 0, 3 and 1 on candles 0–3.
			buttonNo = 0;
			if(Rousoku_Go[0].GetComponent<Image>().sprite==Rousoku_Sp[2]){
				if(Rousoku_Go[1].GetComponent<Image>().sprite==Rousoku_Sp[0]){
					if(Rousoku_Go[2].GetComponent<Image>().sprite==Rousoku_Sp[3]){
						if(Rousoku_Go[3].GetComponent<Image>().sprite==Rousoku_Sp[1]){
							buttonNo = 1;
						}
					}
				}


			}
			this.audioSource.PlayOneShot (push2);	
		}
	}



	public void APush_Tyotin_1()
	{
		Tyotin_Change (0);

	}

	public void APush_Tyotin_2()
	{
		Tyotin_Change (1);

	}

	public void APush_Tyotin_3()
	{
		Tyotin_Change (2);

	}
	public void APush_Tyotin_4()
	{
		Tyotin_Change (3);

	}
	public void APush_Tyotin_5()
	{
		Tyotin_Change (4);

	}
	public void APush_Tyotin_6()
	{
		Tyotin_Change (5);

	}

	/// <summary>
	/// A two-picture toggle for six lanterns, locked by t7open. Toku2_Change reads the same flag,
	/// so both puzzles lock and unlock together.
	/// </summary>
	void Tyotin_Change(int tyotinNo)
	{
		if(conect.GetComponent<MoveManager>().t7open==0){
			if(Tyotin_Go[tyotinNo].GetComponent<Image>().sprite==Tyotin_Sp[0]){
				Tyotin_Go[tyotinNo].GetComponent<Image> ().sprite = Tyotin_Sp [1];
			}else if(Tyotin_Go[tyotinNo].GetComponent<Image>().sprite==Tyotin_Sp[1]){
				Tyotin_Go[tyotinNo].GetComponent<Image> ().sprite = Tyotin_Sp [0];
			}

			// The solution is 1,0,1,1,1,0: lanterns 0, 2, 3 and 4 on picture 1, lanterns 1 and 5
			// on picture 0.
			buttonNo = 0;
			if(Tyotin_Go[0].GetComponent<Image>().sprite==Tyotin_Sp[1]){
				if(Tyotin_Go[1].GetComponent<Image>().sprite==Tyotin_Sp[0]){
					if(Tyotin_Go[2].GetComponent<Image>().sprite==Tyotin_Sp[1]){
						if(Tyotin_Go[3].GetComponent<Image>().sprite==Tyotin_Sp[1]){
							if(Tyotin_Go[4].GetComponent<Image>().sprite==Tyotin_Sp[1]){	
								if(Tyotin_Go[5].GetComponent<Image>().sprite==Tyotin_Sp[0]){
									buttonNo = 1;
								}
							}
						}
					}
				}
			}
			this.audioSource.PlayOneShot (push2);
		}
	}



	public void APush_Iroha_1()
	{
		Iroha_Change (0);

	}

	public void APush_Iroha_2()
	{
		Iroha_Change (1);

	}

	public void APush_Iroha_3()
	{
		Iroha_Change (2);

	}
	public void APush_Iroha_4()
	{
		Iroha_Change (3);

	}
	public void APush_Iroha_5()
	{
		Iroha_Change (4);

	}
	/// <summary>
	/// A three-step cycle for five parts, locked by t4open. AIroha_Miss can reset the parts from
	/// outside this tap path.
	/// </summary>
	void Iroha_Change(int irohaNo)
	{
		if(conect.GetComponent<MoveManager>().t4open==0){
			if(Iroha_Go[irohaNo].GetComponent<Image>().sprite==Iroha_Sp[0]){
				Iroha_Go[irohaNo].GetComponent<Image> ().sprite = Iroha_Sp [1];
			}else if(Iroha_Go[irohaNo].GetComponent<Image>().sprite==Iroha_Sp[1]){
				Iroha_Go[irohaNo].GetComponent<Image> ().sprite = Iroha_Sp [2];
			}else if(Iroha_Go[irohaNo].GetComponent<Image>().sprite==Iroha_Sp[2]){
				Iroha_Go[irohaNo].GetComponent<Image> ().sprite = Iroha_Sp [0];
			}

			// The solution is 0,2,2,0,2. Picture 0 in the first and fourth places matches the
			// state AIroha_Miss resets to, but the other three places do not.
			buttonNo = 0;
			if(Iroha_Go[0].GetComponent<Image>().sprite==Iroha_Sp[0]){
				if(Iroha_Go[1].GetComponent<Image>().sprite==Iroha_Sp[2]){
					if(Iroha_Go[2].GetComponent<Image>().sprite==Iroha_Sp[2]){
						if(Iroha_Go[3].GetComponent<Image>().sprite==Iroha_Sp[0]){
							if(Iroha_Go[4].GetComponent<Image>().sprite==Iroha_Sp[2]){
								buttonNo = 1;
							}
						}
					}
				}
			}
			this.audioSource.PlayOneShot (push2);
		}
	}

	/// <summary>
	/// Puts all five parts back on picture 0, which is not the solution, so buttonNo goes to 0.
	/// Unlike the tap handlers, it has no lock check and plays no sound.
	/// </summary>
	public void AIroha_Miss()
	{

		Iroha_Go[0].GetComponent<Image>().sprite=Iroha_Sp[0];
		Iroha_Go[1].GetComponent<Image>().sprite=Iroha_Sp[0];
		Iroha_Go[2].GetComponent<Image>().sprite=Iroha_Sp[0];
		Iroha_Go[3].GetComponent<Image>().sprite=Iroha_Sp[0];
		Iroha_Go[4].GetComponent<Image>().sprite=Iroha_Sp[0];
		buttonNo = 0;

	}





	public void APush_Yokobou_1()
	{
		Yokobou_Change (0);

	}

	public void APush_Yokobou_2()
	{
		Yokobou_Change (1);

	}

	public void APush_Yokobou_3()
	{
		Yokobou_Change (2);

	}
	/// <summary>
	/// A four-step cycle for three bars, locked by t1open.
	/// </summary>
	void Yokobou_Change(int yokoNo)
	{
		if(conect.GetComponent<MoveManager>().t1open==0){
			if(Yokobou_Go[yokoNo].GetComponent<Image>().sprite==Yokobou_Sp[0]){
				Yokobou_Go[yokoNo].GetComponent<Image> ().sprite = Yokobou_Sp [1];
			}else if(Yokobou_Go[yokoNo].GetComponent<Image>().sprite==Yokobou_Sp[1]){
				Yokobou_Go[yokoNo].GetComponent<Image> ().sprite = Yokobou_Sp [2];
			}else if(Yokobou_Go[yokoNo].GetComponent<Image>().sprite==Yokobou_Sp[2]){
				Yokobou_Go[yokoNo].GetComponent<Image> ().sprite = Yokobou_Sp [3];
			}else if(Yokobou_Go[yokoNo].GetComponent<Image>().sprite==Yokobou_Sp[3]){
				Yokobou_Go[yokoNo].GetComponent<Image> ().sprite = Yokobou_Sp [0];
			}

			// The solution is pictures 0, 3 and 1. Because the first bar's target is picture 0,
			// from a fresh start it is already in place.
			buttonNo = 0;
			if(Yokobou_Go[0].GetComponent<Image>().sprite==Yokobou_Sp[0]){
				if(Yokobou_Go[1].GetComponent<Image>().sprite==Yokobou_Sp[3]){
					if(Yokobou_Go[2].GetComponent<Image>().sprite==Yokobou_Sp[1]){
						buttonNo = 1;
					}
				}
			}
			this.audioSource.PlayOneShot (push2);
		}
	}




	public void APush_Daiyaru_1()
	{
		Daiyaru_Change (0);

	}

	public void APush_Daiyaru_2()
	{
		Daiyaru_Change (1);

	}

	public void APush_Daiyaru_3()
	{
		Daiyaru_Change (2);

	}
	/// <summary>
	/// An eight-step cycle for three dials, locked by t3open. It plays push1 rather than the push2
	/// the other puzzles use.
	/// </summary>
	void Daiyaru_Change(int daiyaruNo)
	{
		if(conect.GetComponent<MoveManager>().t3open==0){
			if(Daiyaru_Go[daiyaruNo].GetComponent<Image>().sprite==Daiyaru_Sp[0]){
				Daiyaru_Go[daiyaruNo].GetComponent<Image> ().sprite = Daiyaru_Sp [1];
			}else if(Daiyaru_Go[daiyaruNo].GetComponent<Image>().sprite==Daiyaru_Sp[1]){
				Daiyaru_Go[daiyaruNo].GetComponent<Image> ().sprite = Daiyaru_Sp [2];
			}else if(Daiyaru_Go[daiyaruNo].GetComponent<Image>().sprite==Daiyaru_Sp[2]){
				Daiyaru_Go[daiyaruNo].GetComponent<Image> ().sprite = Daiyaru_Sp [3];
			}else if(Daiyaru_Go[daiyaruNo].GetComponent<Image>().sprite==Daiyaru_Sp[3]){
				Daiyaru_Go[daiyaruNo].GetComponent<Image> ().sprite = Daiyaru_Sp [4];
			}else if(Daiyaru_Go[daiyaruNo].GetComponent<Image>().sprite==Daiyaru_Sp[4]){
				Daiyaru_Go[daiyaruNo].GetComponent<Image> ().sprite = Daiyaru_Sp [5];
			}else if(Daiyaru_Go[daiyaruNo].GetComponent<Image>().sprite==Daiyaru_Sp[5]){
				Daiyaru_Go[daiyaruNo].GetComponent<Image> ().sprite = Daiyaru_Sp [6];
			}else if(Daiyaru_Go[daiyaruNo].GetComponent<Image>().sprite==Daiyaru_Sp[6]){
				Daiyaru_Go[daiyaruNo].GetComponent<Image> ().sprite = Daiyaru_Sp [7];
			}else if(Daiyaru_Go[daiyaruNo].GetComponent<Image>().sprite==Daiyaru_Sp[7]){
				Daiyaru_Go[daiyaruNo].GetComponent<Image> ().sprite = Daiyaru_Sp [0];
			}

			// The solution is pictures 2, 5 and 7; from all on 0 that takes 2, 5 and 7 taps.
			buttonNo = 0;
			if(Daiyaru_Go[0].GetComponent<Image>().sprite==Daiyaru_Sp[2]){
				if(Daiyaru_Go[1].GetComponent<Image>().sprite==Daiyaru_Sp[5]){
					if(Daiyaru_Go[2].GetComponent<Image>().sprite==Daiyaru_Sp[7]){
						buttonNo = 1;
					}
				}
			}
			this.audioSource.PlayOneShot (push1);
		}
	}

	public void APush_Handle_1()
	{
		Handle_Change (0);

	}

	public void APush_Handle_2()
	{
		Handle_Change (1);

	}

	public void APush_Handle_3()
	{
		Handle_Change (2);

	}
	/// <summary>
	/// Same as the dials, but the handles use Handle_Sp, are locked by t6open, and have their own
	/// solution.
	/// </summary>
	void Handle_Change(int handleNo)
	{
		if(conect.GetComponent<MoveManager>().t6open==0){
			if(Handle_Go[handleNo].GetComponent<Image>().sprite==Handle_Sp[0]){
				Handle_Go[handleNo].GetComponent<Image> ().sprite = Handle_Sp [1];
			}else if(Handle_Go[handleNo].GetComponent<Image>().sprite==Handle_Sp[1]){
				Handle_Go[handleNo].GetComponent<Image> ().sprite = Handle_Sp [2];
			}else if(Handle_Go[handleNo].GetComponent<Image>().sprite==Handle_Sp[2]){
				Handle_Go[handleNo].GetComponent<Image> ().sprite = Handle_Sp [3];
			}else if(Handle_Go[handleNo].GetComponent<Image>().sprite==Handle_Sp[3]){
				Handle_Go[handleNo].GetComponent<Image> ().sprite = Handle_Sp [4];
			}else if(Handle_Go[handleNo].GetComponent<Image>().sprite==Handle_Sp[4]){
				Handle_Go[handleNo].GetComponent<Image> ().sprite = Handle_Sp [5];
			}else if(Handle_Go[handleNo].GetComponent<Image>().sprite==Handle_Sp[5]){
				Handle_Go[handleNo].GetComponent<Image> ().sprite = Handle_Sp [6];
			}else if(Handle_Go[handleNo].GetComponent<Image>().sprite==Handle_Sp[6]){
				Handle_Go[handleNo].GetComponent<Image> ().sprite = Handle_Sp [7];
			}else if(Handle_Go[handleNo].GetComponent<Image>().sprite==Handle_Sp[7]){
				Handle_Go[handleNo].GetComponent<Image> ().sprite = Handle_Sp [0];
			}

			// The solution is pictures 6, 1 and 4 on handles 0–2.
			buttonNo = 0;
			if(Handle_Go[0].GetComponent<Image>().sprite==Handle_Sp[6]){
				if(Handle_Go[1].GetComponent<Image>().sprite==Handle_Sp[1]){
					if(Handle_Go[2].GetComponent<Image>().sprite==Handle_Sp[4]){
						buttonNo = 1;
					}
				}
			}
			this.audioSource.PlayOneShot (push1);
		}
	}



	public void APush_Toku2_1()
	{
		Toku2_Change (0);

	}

	public void APush_Toku2_2()
	{
		Toku2_Change (1);

	}

	public void APush_Toku2_3()
	{
		Toku2_Change (2);

	}

	public void APush_Toku2_4()
	{
		Toku2_Change (3);

	}

	/// <summary>
	/// Locked by t7open. It flips Toku2_In between 0 and 1 and activates the object for 1,
	/// deactivates it for 0. The first tap on a switch activates its object whatever its scene
	/// state.
	/// </summary>
	void Toku2_Change(int toku2No)
	{
		if(conect.GetComponent<MoveManager>().t7open==0){
			if(Toku2_In[toku2No]==0){
				Toku2_Go[toku2No].SetActive(true);
				Toku2_In[toku2No]=1;
			}else{
				Toku2_Go[toku2No].SetActive(false);
				Toku2_In[toku2No]=0;
			}


			// The solved state is switch 0 off and switches 1–3 on.
			buttonNo = 0;
			if(Toku2_In[0]==0){
				if(Toku2_In[1]==1){
					if(Toku2_In[2]==1){
						if(Toku2_In[3]==1){
							buttonNo = 1;
						}
					}
				}
			}

			this.audioSource.PlayOneShot (push2);
		}

	}

	/// <summary>
	/// The three AMoon methods step buttonNo as a counter with no lock check and no sound. Tapping
	/// 1,2,3,2,1,3 drives it 0→1→2→3→4→5→6. A value of 1 left by a solved puzzle also counts as the
	/// first step.
	/// </summary>
	public void AMoon_1()
	{
		if(buttonNo==0){
			buttonNo = 1;
		}else if(buttonNo==4){
			buttonNo = 5;
		}else{
			buttonNo=1;
		}
	}

	/// <summary>
	/// Advances 1→2 and 3→4; from any other value it resets the counter to 0.
	/// </summary>
	public void AMoon_2()
	{
		if(buttonNo==1){
			buttonNo = 2;
		}else if(buttonNo==3){
			buttonNo = 4;
		}else{
		buttonNo=0;
		}
	}

	/// <summary>
	/// Advances 2→3 and 5→6; from any other value it resets to 0, including from 6 itself.
	/// </summary>
	public void AMoon_3()
	{
		if(buttonNo==2){
			buttonNo = 3;
		}else if(buttonNo==5){
			buttonNo = 6;
		}else{
			buttonNo = 0;
		}

	}
		
}
