/*
 * Runs a single-screen room view: button handlers pick a string view key, and Display slides one
 * large panel so the matching cell shows through, with cells laid out 500 units apart in x and
 * grouped by wall in y. Puzzle progress flags are read from PlayerPrefs in Start and written back
 * on every frame in Update. Update also switches the music objects and the overlays that depend on
 * progress. Unlock methods read state from the SikakeManager, ItemManager and ButtonPassManager
 * objects that Start finds by name, so Start must run before any button handler. Back, left and
 * right buttons follow fixed transition chains, and the clear sequence runs as a chain of timed
 * Invoke calls.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class MoveManager : MonoBehaviour {

	/// <summary>
	/// Progress flags hold 0 or 1 and are saved under KEY_T1OPEN to KEY_T20OPEN. In this class, t1,
	/// t2, t3, t4, t5, t6, t7, t8, t9 and t10 are set to 1 by unlock methods, while t11 to t20 are
	/// only loaded, saved and cleared.
	/// </summary>
	public int t1open;
	public int t2open;
	public int t3open;
	public int t4open;
	public int t5open;
	public int t6open;
	public int t7open;
	public int t8open;
	public int t9open;
	public int t10open;
	public int t11open;
	public int t12open;
	public int t13open;
	public int t14open;
	public int t15open;
	public int t16open;
	public int t17open;
	public int t18open;
	public int t19open;
	public int t20open;
	//どこに入ったか

	public int photo_In;//写真
	/// <summary>
	/// moon_In keeps the telescope sprite loop running and is not saved; PushButtonBack from
	/// BOUENON sets it to 0, which stops the loop at its next step.
	/// </summary>
	public int moon_In;//月の仕掛け
	/// <summary>
	/// moon2_In is saved under KEY_MOON. Once it is 1, AButton_Pass_Open9 can succeed, and Back
	/// from the KIBATUOPEN views goes to NWALL_RIGHT instead of KIBATU3.
	/// </summary>
	public int moon2_In;//月の仕掛け
	/// <summary>
	/// 0 shows the BGM object and 1 shows BGM2. AABgmOnOff toggles it and CLEAR_Display sets it to
	/// 1; it is not saved, so each scene load starts from the inspector value.
	/// </summary>
	public int BGM_In;
	public int NoBack_In;

	private AudioSource audioSource;
	/// <summary>
	/// Set to 1 when the door condition in AApushButton_Door passes and the clear sequence starts.
	/// </summary>
	public int door;

	/// <summary>
	/// Current view key. It must match a case label in Display exactly; a key with no matching
	/// label leaves the panel where it was.
	/// </summary>
	private string wallNo;

	/// <summary>
	/// Display moves this panel's local position, and Update moves LeftRightBack, on every frame.
	/// </summary>
	public GameObject move;//移動
	public GameObject LeftRightBack;//左右戻る
	/// <summary>
	/// conect, conect2 and conect3 are replaced in Start by GameObject.Find. If an object with that
	/// name is absent, the field becomes null and any handler that reads it throws.
	/// </summary>
	public GameObject conect;//仕掛けへいこう
	public GameObject conect2;//アイテムへ
	public GameObject conect3;//ボタン、パスへ
	public GameObject Clear_fadeout;
	public GameObject Clear_fadein;
	public GameObject BGM;
	public GameObject BGM2;
	public GameObject Title_Clear;
	public GameObject OPENURL_Gamen;
	public GameObject Congratulation;//おめでとう

	public GameObject Hikari_Go;
	public GameObject Hikari2_Go;
	public GameObject DoorOpen1;
	public GameObject DoorOpen2;
	public GameObject Moon_Go;
	/// <summary>
	/// The moon loop reads indices 0 to 3, so the array needs at least four sprites.
	/// </summary>
	public Sprite[] Moon_Sp = new Sprite[4];
	public GameObject Toumei1_1_GO;
	public GameObject Toumei1_2_GO;
	public GameObject Toumei1_3_GO;
	public GameObject Toumei2_1_GO;
	public GameObject Toumei2_3_GO;
	public GameObject Toumei3_1_GO;
	public GameObject Toumei3_3_GO;
	public GameObject Toumei3_4_GO;

	public AudioClip unlock;
	public AudioClip open;
	public AudioClip get;
	public AudioClip push1;
	public AudioClip push2;
	public AudioClip lastunlock;
	public AudioClip tetugousi_Oto;
	public AudioClip clearsong;
	public AudioClip dooropen_Oto;
	
	/// <summary>
	/// Clears the progress flags in memory only; the next Update then writes the zeros into
	/// PlayerPrefs. moon_In, BGM_In, door and wallNo are left as they are.
	/// </summary>
	public void All(){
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
		//どこに入ったか
		
		photo_In = 0;
		moon2_In = 0;
	}
	/// <summary>
	/// Loads progress before the first Display, then always opens on WALL_FRONT whatever was saved,
	/// because wallNo itself is never stored.
	/// </summary>
	void Start () {


		// Only a stored 1 sets a flag. A missing key (default 0) or any other stored value leaves
		// the field at its inspector value.
		if(PlayerPrefs.GetInt("KEY_T1OPEN", 0) == 1)
		{
			t1open = 1;
		}
		if(PlayerPrefs.GetInt("KEY_T2OPEN", 0) == 1)
		{
			t2open = 1;
		}
		if(PlayerPrefs.GetInt("KEY_T3OPEN", 0) == 1)
		{
			t3open = 1;
		}
		if(PlayerPrefs.GetInt("KEY_T4OPEN", 0) == 1)
		{
			t4open = 1;
		}
		if(PlayerPrefs.GetInt("KEY_T5OPEN", 0) == 1)
		{
			t5open = 1;
		}

		if(PlayerPrefs.GetInt("KEY_T6OPEN", 0) == 1)
		{
			t6open = 1;
		}

		if(PlayerPrefs.GetInt("KEY_T7OPEN", 0) == 1)
		{
			t7open = 1;
		}

		if(PlayerPrefs.GetInt("KEY_T8OPEN", 0) == 1)
		{
			t8open = 1;
		}

		if(PlayerPrefs.GetInt("KEY_T9OPEN", 0) == 1)
		{
			t9open = 1;
		}

		if(PlayerPrefs.GetInt("KEY_T10OPEN", 0) == 1)
		{
			t10open = 1;
		}

		if(PlayerPrefs.GetInt("KEY_T11OPEN", 0) == 1)
		{
			t11open = 1;
		}

		if(PlayerPrefs.GetInt("KEY_T12OPEN", 0) == 1)
		{
			t12open = 1;
		}

		if(PlayerPrefs.GetInt("KEY_T13OPEN", 0) == 1)
		{
			t13open = 1;
		}

		if(PlayerPrefs.GetInt("KEY_T14OPEN", 0) == 1)
		{
			t14open = 1;
		}

		if(PlayerPrefs.GetInt("KEY_T15OPEN", 0) == 1)
		{
			t15open = 1;
		}

		if(PlayerPrefs.GetInt("KEY_T16OPEN", 0) == 1)
		{
			t16open = 1;
		}

		if(PlayerPrefs.GetInt("KEY_T17OPEN", 0) == 1)
		{
			t17open = 1;
		}

		if(PlayerPrefs.GetInt("KEY_T18OPEN", 0) == 1)
		{
			t18open = 1;
		}

		if(PlayerPrefs.GetInt("KEY_T19OPEN", 0) == 1)
		{
			t19open = 1;
		}

		if(PlayerPrefs.GetInt("KEY_T20OPEN", 0) == 1)
		{
			t20open = 1;
		}

		// photo_In and moon2_In are restored here because they gate DESKYOKO and the moon puzzle;
		// moon_In is not restored, so the moon loop never resumes on load.
		if(PlayerPrefs.GetInt("KEY_PHOTO", 0) == 1)
		{
			photo_In = 1;
		}


		if(PlayerPrefs.GetInt("KEY_MOON", 0) == 1)
		{
			moon2_In = 1;
		}




		// PlayOneShot calls throughout need this AudioSource on the same GameObject.
		audioSource = gameObject.GetComponent<AudioSource>();
		conect = GameObject.Find("SikakeManager");
		conect2 = GameObject.Find("ItemManager");
		
		conect3 = GameObject.Find("ButtonPassManager");
		// Set before Display so the first frame shows the front wall at local position (0, 0, 0).
		wallNo = "WALL_FRONT";

		Display();

	}
	
	// Update is called once per frame
	void Update () {
		//どこに入ったか
		PlayerPrefs.SetInt("KEY_T1OPEN", t1open);
		// Together with the KEY_T1OPEN write above, stores every flag on every frame. Any change
		// made by a handler is therefore in PlayerPrefs by the end of the next frame, without an
		// explicit save call at the change site.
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

		
		PlayerPrefs.SetInt("KEY_PHOTO", photo_In);
		PlayerPrefs.SetInt("KEY_MOON", moon2_In);


		// The twelve room walls keep LeftRightBack at x 0; every close-up view moves it to x -500.
		// Left and right buttons only change these twelve keys anyway.
		if(wallNo == "WALL_FRONT" || wallNo == "WALL_RIGHT" || wallNo == "WALL_BACK" || wallNo == "WALL_LEFT" || wallNo == "NWALL_FRONT" || wallNo == "NWALL_RIGHT"
		   || wallNo == "NWALL_BACK" || wallNo == "NWALL_LEFT" || wallNo == "SWALL_FRONT" || wallNo == "SWALL_RIGHT" || wallNo == "SWALL_BACK" || wallNo == "SWALL_LEFT"){
			LeftRightBack.transform.localPosition = new Vector3(0, -155, 0);
		}

		else{
			LeftRightBack.transform.localPosition = new Vector3(-500, -155, 0);
		}


		// The two checks together keep exactly one of BGM and BGM2 active: BGM_In 0 gives BGM, and
		// any other value gives BGM2.
		if (BGM_In == 0) {
			BGM.SetActive (true);
		} else {
			BGM.SetActive (false);
		}

		if (BGM_In == 0) {
			BGM2.SetActive (false);
		} else {
			BGM2.SetActive (true);
		}

		// Both light objects follow t3open, which AButton_Pass_Open3 sets.
		if(t3open == 1){
			Hikari_Go.SetActive(true);
			Hikari2_Go.SetActive(true);
		}
		else{
			Hikari_Go.SetActive(false);
			Hikari2_Go.SetActive(false);
		}

		if(t5open == 1){
			DoorOpen1.SetActive(true);
		}
		else{
			DoorOpen1.SetActive(false);
		}

		if (t6open == 1) {
			DoorOpen2.SetActive(true);
		} else {
			DoorOpen2.SetActive(false);
		}

		// Overlay rules: 1_1 and 2_1 follow t6open, 1_2 follows t1open, 1_3 follows t5open, and
		// 2_3, 3_1, 3_3 and 3_4 follow t9open. Because these run every frame, a flag loaded in
		// Start or cleared by All shows up within one frame.
		if (t6open == 1) {
			Toumei1_1_GO.SetActive(true);
		} else {
			Toumei1_1_GO.SetActive(false);
		}
		if (t1open == 1) {
			Toumei1_2_GO.SetActive(true);
		} else {
			Toumei1_2_GO.SetActive(false);
		}
		if (t5open == 1) {
			Toumei1_3_GO.SetActive(true);
		} else {
			Toumei1_3_GO.SetActive(false);
		}
		if (t6open == 1) {
			Toumei2_1_GO.SetActive(true);
		} else {
			Toumei2_1_GO.SetActive(false);
		}
		if (t9open == 1) {
			Toumei2_3_GO.SetActive(true);
		} else {
			Toumei2_3_GO.SetActive(false);
		}
		if (t9open == 1) {
			Toumei3_1_GO.SetActive(true);
		} else {
			Toumei3_1_GO.SetActive(false);
		}
		if (t9open == 1) {
			Toumei3_3_GO.SetActive(true);
		} else {
			Toumei3_3_GO.SetActive(false);
		}
		if (t9open == 1) {
			Toumei3_4_GO.SetActive(true);
		} else {
			Toumei3_4_GO.SetActive(false);
		}
	}

	/// <summary>
	/// Plain navigation handlers set the key and redraw at once; the gated handlers below add a
	/// check before the key change.
	/// </summary>
	public void APushButtontourou(){
		wallNo = "TOUROU";
		Display();
		
	}
	public void APushButtonDesk(){
		wallNo = "DESK";
		Display();
		
	}
	public void APushButtonisipass(){
		wallNo = "ISIPASS";
		Display();
	}
	public void APushButtonisipassup(){
		wallNo = "ISIPASSUP";
		Display();
	}

	/// <summary>
	/// Moves to DESKOPEN only when ItemManager.totte_In is 1; otherwise wallNo stays put and
	/// Display just reapplies the current position.
	/// </summary>
	public void APushButtondeskopen(){
		if(conect2.GetComponent<ItemManager>().totte_In == 1){
			wallNo = "DESKOPEN";
		}
		Display();

	}
	public void APushButtonkai2(){
		wallNo = "KAI2";
		Display();
	}
	public void APushButtonkibatu2(){
		wallNo = "KIBATU2";
		Display();
	}

	public void APushButtonPhoto(){
		wallNo = "PHOTO";
		Display();
		// Set after the view change. It is saved by the next Update and is what lets
		// APushButtondeskyoko reach DESKYOKO.
		photo_In = 1;
	}

	public void APushButtonbaru(){

		wallNo = "BARU";
		Display();

	}

	public void APushButtonturu2(){
		wallNo = "TURU2";
		Display();
	}
	public void APushButtondeskyoko(){
		if(photo_In == 1){
			wallNo = "DESKYOKO";
		}
		Display();
	}

	public void APushButtonBaruopen(){

		// Needs key_In from ItemManager; without it the view stays on the current key.
		if(conect2.GetComponent<ItemManager>().key_In == 1){
			wallNo = "BARUOPEN";
		}
		Display();
	}

	public void APushButtonkakure(){
		wallNo = "KAKURE";
		Display();
	}

	public void APushButtonkakureopen(){
		
		// Needs baru_In from ItemManager, which follows the same gated pattern as BARUOPEN.
		if(conect2.GetComponent<ItemManager>().baru_In == 1){
			wallNo = "KAKUREOPEN";
		}
		Display();
	}

	public void APushButtonBouen(){
		wallNo = "BOUEN";
		Display();
	}
	/// <summary>
	/// Turning the telescope on sets moon2_In, which is saved, and moon_In, which runs the
	/// animation, then starts the sprite loop afresh, dropping a step still due from an earlier run.
	/// </summary>
	public void APushButtonBouenOn(){
		wallNo = "BOUENON";
		Display();
		moon_In = 1;
		moon2_In = 1;
		CancelInvoke ();
		Moon_0 ();
		
	}
	
	public void APushButtonLastdoor(){
		wallNo = "LASTDOOR";
		Display();
	}

	/// <summary>
	/// Unlike most gated handlers, neither Display nor the sound runs when key3_In is not 1, so the
	/// press does nothing at all.
	/// </summary>
	public void APushButtonLastdooropen(){
		if(conect2.GetComponent<ItemManager>().key3_In == 1){
			wallNo = "LASTDOOROPEN";
			Display();
			audioSource.PlayOneShot(dooropen_Oto);
		}
	}

	public void APushButtonLast(){
		wallNo = "LAST";
		Display();
	}
	public void APushButtonBoto(){
		wallNo = "BOTO";
		Display();
	}

	/// <summary>
	/// Picks the solved view when t10open is 1 and the lock view otherwise, so the lock is skipped
	/// once it has been opened.
	/// </summary>
	public void APushButtonLastpass(){
		
		if(t10open == 1){
			wallNo = "LASTPASSOPEN";
		}
		else{
			wallNo = "LASTPASS";
		}
		Display();
	}
	
	public void APushButtonLastpassup(){
		
		wallNo = "LASTPASSUP";
		
		Display();
	}
	public void APushButtonLastpassupup(){
		
		wallNo = "LASTPASSUPUP";
		
		Display();
	}
	
	/// <summary>
	/// The loop shows sprites 0, 1, 2, 3, 2, 1, 3 and then starts again. Holding sprite 0 takes 1.5
	/// s and each later step takes 1 s, so one cycle lasts 1.5 + 6 × 1 = 7.5 s. Each step checks
	/// moon_In first, so clearing it ends the chain and the last sprite drawn stays on screen.
	/// </summary>
	void Moon_0(){
		if (moon_In == 1) {
			Moon_Go.GetComponent<Image> ().sprite = Moon_Sp [0];
			Invoke ("Moon_1", 1.5f);
		}
	}
	void Moon_1(){
		if (moon_In == 1) {
			Moon_Go.GetComponent<Image> ().sprite = Moon_Sp [1];
			Invoke ("Moon_2", 1);
		}
	}
	void Moon_2(){
		if (moon_In == 1) {
			Moon_Go.GetComponent<Image> ().sprite = Moon_Sp [2];
			Invoke ("Moon_3", 1);
		}
	}
	void Moon_3(){
		if (moon_In == 1) {
			Moon_Go.GetComponent<Image> ().sprite = Moon_Sp [3];
			Invoke ("Moon_4", 1);
		}
	}
	/// <summary>
	/// Frame 2 is reused here on the way back down.
	/// </summary>
	void Moon_4(){
		if (moon_In == 1) {
			Moon_Go.GetComponent<Image> ().sprite = Moon_Sp [2];
			Invoke ("Moon_5", 1);
		}
	}
	void Moon_5(){
		if (moon_In == 1) {
			Moon_Go.GetComponent<Image> ().sprite = Moon_Sp [1];
			Invoke ("Moon_6", 1);
		}
	}
	/// <summary>
	/// Wraps around to Moon_0, which holds frame 0 for 1.5 s again.
	/// </summary>
	void Moon_6(){
		if (moon_In == 1) {
			Moon_Go.GetComponent<Image> ().sprite = Moon_Sp [3];
			Invoke ("Moon_0", 1);
		}
	}
	public void APushButtonyokobou(){
		wallNo = "YOKOBOU";
		Display();
	}
	public void APushButtonkibatu1(){
		wallNo = "KIBATU1";
		Display();
	}
	/// <summary>
	/// The same open-or-locked choice as the other pass handlers, keyed on t2open.
	/// </summary>
	public void APushButtontouroupass(){
	
		if(t2open == 1){
			wallNo = "TOUROUPASSOPEN";
		}
		else{
			wallNo = "TOUROUPASS";
		}
		Display();
	}
	
	public void APushButtontouroupassup(){
		
		wallNo = "TOUROUPASSUP";
		
		Display();
	}
	public void APushButtonKai1(){
		wallNo = "KAI1";
		Display();
	}
	public void APushButtonTuru1(){
		wallNo = "TURU1";
		Display();
	}
	/// <summary>
	/// Enters the right-hand wall of the first room directly, not by rotating from the current
	/// wall.
	/// </summary>
	public void APushButtonFroom(){
		wallNo = "WALL_RIGHT";
		Display();
	}

	public void APushButtonkibatu3(){
		wallNo = "KIBATU3";
		Display();
	}
	public void APushButtonturu3(){
		wallNo = "TURU3";
		Display();
	}
	public void APushButtontyotinpass(){
		if(t7open == 1){
			wallNo = "TYOTINPASSOPEN";
		}
		else{
			wallNo = "TYOTINPASS";
		}
		Display();
	}
	public void APushButtonrousoku(){
		wallNo = "ROUSOKU";
		Display();
	}
	/// <summary>
	/// The three KIBATUOPEN handlers have no item check and play the open sound on every press.
	/// </summary>
	public void APushButtonkibatuopen1(){
		wallNo = "KIBATUOPEN1";
		Display();
		audioSource.PlayOneShot(open);
	}
	public void APushButtonkibatuopen2(){
		wallNo = "KIBATUOPEN2";
		Display();
		audioSource.PlayOneShot(open);
	}
	public void APushButtonkibatuopen3(){
		wallNo = "KIBATUOPEN3";
		Display();
		audioSource.PlayOneShot(open);
	}
	public void APushButtonSwall_right(){
		wallNo = "SWALL_RIGHT";
		Display();
	}
	public void APushButtontyotinpassup(){
		
		wallNo = "TYOTINPASSUP";
		
		Display();
	}
	/// <summary>
	/// Requires t9open, which AButton_Pass_Open9 sets; otherwise the view does not change.
	/// </summary>
	public void APushButtonMoonOpen(){
		if(t9open == 1){
			wallNo = "MOONOPEN";
		}
		Display();
	}

	public void APushButtonyokoboupass(){
		if(t1open == 1){
			wallNo = "YOKOBOUPASSOPEN";
		}
		else{
			wallNo = "YOKOBOUPASS";
		}
		Display();
	}
	public void APushButtonyokoboupassup(){
		
		wallNo = "YOKOBOUPASSUP";
		
		Display();
	}
	public void APushButtonHondana(){
		wallNo = "HONDANA";
		Display();
	}
	/// <summary>
	/// Plays the sound before Display and skips both when tanaopen_In is not 1.
	/// </summary>
	public void APushButtonHondanaopen(){
		if(conect2.GetComponent<ItemManager>().tanaopen_In == 1){
			wallNo = "HONDANAOPEN";
			audioSource.PlayOneShot(open);
			Display();
		}
	}
	public void APushButtonIsi(){
		wallNo = "ISI";
		Display();
	}
	public void APushButtonhanapass(){
		
		if(t4open == 1){
			wallNo = "HANAPASSOPEN";
		}
		else{
			wallNo = "HANAPASS";
		}
		Display();
	}
	
	public void APushButtonhanapassup(){
		
		wallNo = "HANAPASSUP";
		
		Display();
	}
	public void APushButtonkumi(){
		wallNo = "KUMI";
		Display();
	}
	public void APushButtonmark(){
		wallNo = "MARK";
		Display();
	}
	public void APushButtonminamo(){
		wallNo = "MINAMO";
		Display();
	}
	public void APushButtonBox(){
		wallNo = "BOX";
		Display();
	}
	public void APushButtonBoxopen(){
		if(conect2.GetComponent<ItemManager>().key2_In == 1){
			wallNo = "BOXOPEN";
		}
		Display();
	}
	/// <summary>
	/// Always moves to DOOR1; the door sound plays only after Number_Open has set t5open.
	/// </summary>
	public void APushButtonDoor1(){
		wallNo = "DOOR1";
		Display();
		if(t5open == 1){
			audioSource.PlayOneShot(dooropen_Oto);
		}
	}
	public void APushButtonDoorpass1(){
		
		wallNo = "DOORPASS1";
		
		Display();
	}
	public void APushButtonSwall_left(){
		wallNo = "SWALL_LEFT";
		Display();
	}
	/// <summary>
	/// Like DOOR1, this always shows DOOR2, and the sound plays only once t6open is 1.
	/// </summary>
	public void APushButtonDroom2(){
		wallNo = "DOOR2";
		Display();
		if(t6open == 1){
			audioSource.PlayOneShot(dooropen_Oto);
		}
	}
	public void APushButtonDoorpass2(){
		
		wallNo = "DOORPASS2";
		
		Display();
	}
	public void APushButtonNwall_left(){
		wallNo = "NWALL_LEFT";
		Display();
	}
	public void APushButtonrousokupass(){
	
		if(t8open == 1){
			wallNo = "ROUSOKUPASSOPEN";
		}
		else{
			wallNo = "ROUSOKUPASS";
		}
		Display();
	}
	
	public void APushButtonrousokupassup(){
		
		wallNo = "ROUSOKUPASSUP";
		
		Display();
	}


	/// <summary>
	/// Maps each view key to a fixed local position for the panel. Each wall group has its own y
	/// value (0, 750, 1350, 1950 for the first room; 2550, 3150, 3750, 4350 for the NWALL room).
	/// Cells step by -500 in x, for example HANAPASSUP is the eighth cell in the y 1350 group, so
	/// it lands at (-4000, 1350). No default case is present, so an unknown key leaves the panel
	/// where it was.
	/// </summary>
	void Display(){
		switch (wallNo) {
		case "TOUROU":
			move.transform.localPosition = new Vector3(-500, 0, 0);
			break;
		case "DESK":
			move.transform.localPosition = new Vector3(-1000, 0, 0);
			break;
		case "ISIPASS":
			move.transform.localPosition = new Vector3(-1500, 0, 0);
			break;
		case "ISIPASSUP":
			move.transform.localPosition = new Vector3(-2000, 0, 0);
			break;
		case "DESKOPEN":
			move.transform.localPosition = new Vector3(-2500, 0, 0);
			break;
		case "KAI2":
			move.transform.localPosition = new Vector3(-3000, 0, 0);
			break;
		case "SWALL_FRONT":
			move.transform.localPosition = new Vector3(-3500, 0, 0);
			break;
		case "KIBATU2":
			move.transform.localPosition = new Vector3(-4000, 0, 0);
			break;
		case "PHOTO":
			move.transform.localPosition = new Vector3(-4500, 0, 0);
			break;
		case "BARU":
			move.transform.localPosition = new Vector3(-5000, 0, 0);
			break;
		case "TURU2":
			move.transform.localPosition = new Vector3(-5500, 0, 0);
			break;
		case "DESKYOKO":
			move.transform.localPosition = new Vector3(-6000, 0, 0);
			break;
		case "BARUOPEN":
			move.transform.localPosition = new Vector3(-6500, 0, 0);
			break;
		case "KAKURE":
			move.transform.localPosition = new Vector3(-7000, 0, 0);
			break;
		case "KAKUREOPEN":
			move.transform.localPosition = new Vector3(-7500, 0, 0);
			break;

		// The BOUEN and LAST groups share the y 2550 row with NWALL_FRONT.
		case "BOUEN":
			move.transform.localPosition = new Vector3(-500, 2550, 0);
			break;
		case "BOUENON":
			move.transform.localPosition = new Vector3(-1000, 2550, 0);
			break;

		case "LASTDOOR":
			move.transform.localPosition = new Vector3(-1500, 2550, 0);
			break;

		case "LASTDOOROPEN":
			move.transform.localPosition = new Vector3(-2000, 2550, 0);
			break;
		
		case "LAST":
			move.transform.localPosition = new Vector3(-2500, 2550, 0);
			break;
		case "BOTO":
			move.transform.localPosition = new Vector3(-3000, 2550, 0);
			break;

		case "LASTPASS":
			move.transform.localPosition = new Vector3(-3500, 2550, 0);
			break;

		case "LASTPASSUP":
			move.transform.localPosition = new Vector3(-4000, 2550, 0);
			break;
		case "LASTPASSUPUP":
			move.transform.localPosition = new Vector3(-4500, 2550, 0);
			break;
		
		case "LASTPASSOPEN":
			move.transform.localPosition = new Vector3(-5000, 2550, 0);
			break;
		case "12_12":
			move.transform.localPosition = new Vector3(-5500, 2550, 0);
			break;
		case "12_13":
			move.transform.localPosition = new Vector3(-6000, 2550, 0);
			break;
		case "12_14":
			move.transform.localPosition = new Vector3(-6500, 2550, 0);
			break;
		case "12_15":
			move.transform.localPosition = new Vector3(-7000, 2550, 0);
			break;
		case "12_16":
			move.transform.localPosition = new Vector3(-7500, 2550, 0);
			break;



		case "YOKOBOU":
			move.transform.localPosition = new Vector3(-500, 750, 0);
			break;
		case "KIBATU1":
			move.transform.localPosition = new Vector3(-1000, 750, 0);
			break;
		case "TOUROUPASS":
			move.transform.localPosition = new Vector3(-1500, 750, 0);
			break;

		case "TOUROUPASSUP":
			move.transform.localPosition = new Vector3(-2000, 750, 0);
			break;

		case "TOUROUPASSOPEN":
			move.transform.localPosition = new Vector3(-2500, 750, 0);
			break;

		case "KAI1":
			move.transform.localPosition = new Vector3(-3000, 750, 0);
			break;

		case "TURU1":
			move.transform.localPosition = new Vector3(-3500, 750, 0);
			break;

		case "SWALL_RIGHT":
			move.transform.localPosition = new Vector3(-4000, 750, 0);
			break;

		case "2_10":
			move.transform.localPosition = new Vector3(-4500, 750, 0);
			break;

		case "2_11":
			move.transform.localPosition = new Vector3(-5000, 750, 0);
			break;

		case "2_12":
			move.transform.localPosition = new Vector3(-5500, 750, 0);
			break;
		case "2_13":
			move.transform.localPosition = new Vector3(-6000, 750, 0);
			break;
		case "2_14":
			move.transform.localPosition = new Vector3(-6500, 750, 0);
			break;
		case "2_15":
			move.transform.localPosition = new Vector3(-7000, 750, 0);
			break;
		case "2_16":
			move.transform.localPosition = new Vector3(-7500, 750, 0);
			break;

		// The KIBATU3, TYOTINPASS and MOONOPEN views share the y 3150 row with NWALL_RIGHT.
		case "KIBATU3":
			move.transform.localPosition = new Vector3(-500, 3150, 0);
			break;
		case "TURU3":
			move.transform.localPosition = new Vector3(-1000, 3150, 0);
			break;

		case "TYOTINPASS":
			move.transform.localPosition = new Vector3(-1500, 3150, 0);
			break;

		case "ROUSOKU":
			move.transform.localPosition = new Vector3(-2000, 3150, 0);
			break;

		case "KIBATUOPEN1":
			move.transform.localPosition = new Vector3(-2500, 3150, 0);
			break;

		case "KIBATUOPEN2":
			move.transform.localPosition = new Vector3(-3000, 3150, 0);
			break;

		case "KIBATUOPEN3":
			move.transform.localPosition = new Vector3(-3500, 3150, 0);
			break;

		case "TYOTINPASSUP":
			move.transform.localPosition = new Vector3(-4000, 3150, 0);
			break;

		case "TYOTINPASSOPEN":
			move.transform.localPosition = new Vector3(-4500, 3150, 0);
			break;
		case "MOONOPEN":
			move.transform.localPosition = new Vector3(-5000, 3150, 0);
			break;
		case "22_12":
			move.transform.localPosition = new Vector3(-5500, 3150, 0);
			break;
		case "22_13":
			move.transform.localPosition = new Vector3(-6000, 3150, 0);
			break;
		case "22_14":
			move.transform.localPosition = new Vector3(-6500, 3150, 0);
			break;
		case "22_15":
			move.transform.localPosition = new Vector3(-7000, 3150, 0);
			break;
		case "22_16":
			move.transform.localPosition = new Vector3(-7500, 3150, 0);
			break;


		case "YOKOBOUPASS":
			move.transform.localPosition = new Vector3(-500, 1350, 0);
			break;

		case "YOKOBOUPASSUP":
			move.transform.localPosition = new Vector3(-1000, 1350, 0);
			break;

		case "YOKOBOUPASSOPEN":
			move.transform.localPosition = new Vector3(-1500, 1350, 0);
			break;

		case "HONDANA":
			move.transform.localPosition = new Vector3(-2000, 1350, 0);
			break;

		case "HONDANAOPEN":
			move.transform.localPosition = new Vector3(-2500, 1350, 0);
			break;

		case "ISI":
			move.transform.localPosition = new Vector3(-3000, 1350, 0);
			break;

		case "HANAPASS":
			move.transform.localPosition = new Vector3(-3500, 1350, 0);
			break;

		case "HANAPASSUP":
			move.transform.localPosition = new Vector3(-4000, 1350, 0);
			break;
		
		case "HANAPASSOPEN":
			move.transform.localPosition = new Vector3(-4500, 1350, 0);
			break;
		
		case "SWALL_BACK":
			move.transform.localPosition = new Vector3(-5000, 1350, 0);
			break;
		case "KUMI":
			move.transform.localPosition = new Vector3(-5500, 1350, 0);
			break;
		case "MARK":
			move.transform.localPosition = new Vector3(-6000, 1350, 0);
			break;
		case "3_14":
			move.transform.localPosition = new Vector3(-6500, 1350, 0);
			break;
		case "3_15":
			move.transform.localPosition = new Vector3(-7000, 1350, 0);
			break;
		case "3_16":
			move.transform.localPosition = new Vector3(-7500, 1350, 0);
			break;



		// The MINAMO and BOX views share the y 3750 row with NWALL_BACK.
		case "MINAMO":
			move.transform.localPosition = new Vector3(-500, 3750, 0);
			break;

		case "BOX":
			move.transform.localPosition = new Vector3(-1000, 3750, 0);
			break;

		case "BOXOPEN":
			move.transform.localPosition = new Vector3(-1500, 3750, 0);
			break;

		case "23_5":
			move.transform.localPosition = new Vector3(-2000, 3750, 0);
			break;

		case "23_6":
			move.transform.localPosition = new Vector3(-2500, 3750, 0);
			break;

		case "23_7":
			move.transform.localPosition = new Vector3(-3000, 3750, 0);
			break;
		case "23_8":
			move.transform.localPosition = new Vector3(-3500, 3750, 0);
			break;
		case "23_9":
			move.transform.localPosition = new Vector3(-4000, 3750, 0);
			break;
		case "23_10":
			move.transform.localPosition = new Vector3(-4500, 3750, 0);
			break;

		case "23_11":
			move.transform.localPosition = new Vector3(-5000, 3750, 0);
			break;
		case "23_12":
			move.transform.localPosition = new Vector3(-5500, 3750, 0);
			break;
		case "23_13":
			move.transform.localPosition = new Vector3(-6000, 3750, 0);
			break;
		case "23_14":
			move.transform.localPosition = new Vector3(-6500, 3750, 0);
			break;
		case "23_15":
			move.transform.localPosition = new Vector3(-7000, 3750, 0);
			break;
		case "23_16":
			move.transform.localPosition = new Vector3(-7500, 3750, 0);
			break;



		// The DOOR views and SWALL_LEFT share the y 1950 row with WALL_LEFT.
		case "DOOR1":
			move.transform.localPosition = new Vector3(-500, 1950, 0);
			break;

		case "DOORPASS1":
			move.transform.localPosition = new Vector3(-1000, 1950, 0);
			break;

		case "SWALL_LEFT":
			move.transform.localPosition = new Vector3(-1500, 1950, 0);
			break;

		case "DOOR2":
			move.transform.localPosition = new Vector3(-2000, 1950, 0);
			break;

		case "DOORPASS2":
			move.transform.localPosition = new Vector3(-2500, 1950, 0);
			break;

		case "4_7":
			move.transform.localPosition = new Vector3(-3000, 1950, 0);
			break;

		case "4_8":
			move.transform.localPosition = new Vector3(-3500, 1950, 0);
			break;
		case "4_9":
			move.transform.localPosition = new Vector3(-4000, 1950, 0);
			break;
		case "4_10":
			move.transform.localPosition = new Vector3(-4500, 1950, 0);
			break;
		
		case "4_11":
			move.transform.localPosition = new Vector3(-5000, 1950, 0);
			break;
		
		case "4_12":
			move.transform.localPosition = new Vector3(-5500, 1950, 0);
			break;
		
		case "4_13":
			move.transform.localPosition = new Vector3(-6000, 1950, 0);
			break;
		
		case "4_14":
			move.transform.localPosition = new Vector3(-6500, 1950, 0);
			break;
		
		case "4_15":
			move.transform.localPosition = new Vector3(-7000, 1950, 0);
			break;
		
		case "4_16":
			move.transform.localPosition = new Vector3(-7500, 1950, 0);
			break;






		// The ROUSOKUPASS views share the y 4350 row with NWALL_LEFT.
		case "ROUSOKUPASS":
			move.transform.localPosition = new Vector3(-500, 4350, 0);
			break;

		case "ROUSOKUPASSUP":
			move.transform.localPosition = new Vector3(-1000, 4350, 0);
			break;
		case "ROUSOKUPASSOPEN":
			move.transform.localPosition = new Vector3(-1500, 4350, 0);
			break;
		
		case "24_5":
			move.transform.localPosition = new Vector3(-2000, 4350, 0);
			break;
		
		case "24_6":
			move.transform.localPosition = new Vector3(-2500, 4350, 0);
			break;
		
		case "24_7":
			move.transform.localPosition = new Vector3(-3000, 4350, 0);
			break;
		case "24_8":
			move.transform.localPosition = new Vector3(-3500, 4350, 0);
			break;
		case "24_9":
			move.transform.localPosition = new Vector3(-4000, 4350, 0);
			break;
		case "24_10":
			move.transform.localPosition = new Vector3(-4500, 4350, 0);
			break;
		
		case "24_11":
			move.transform.localPosition = new Vector3(-5000, 4350, 0);
			break;
		case "24_12":
			move.transform.localPosition = new Vector3(-5500, 4350, 0);
			break;
		case "24_13":
			move.transform.localPosition = new Vector3(-6000, 4350, 0);
			break;
		case "24_14":
			move.transform.localPosition = new Vector3(-6500, 4350, 0);
			break;
		case "24_15":
			move.transform.localPosition = new Vector3(-7000, 4350, 0);
			break;
		case "24_16":
			move.transform.localPosition = new Vector3(-7500, 4350, 0);
			break;


		// The WALL and NWALL walls sit at x 0; the SWALL walls sit among the close-ups. The close-ups
		// belonging to each wall share that wall's y value and run left from x -500.
		case "WALL_FRONT":
			move.transform.localPosition = new Vector3(0, 0, 0);
			break;
		case "WALL_RIGHT":
			move.transform.localPosition = new Vector3(0, 750, 0);
			break;
		case "WALL_BACK":
			move.transform.localPosition = new Vector3(0, 1350, 0);
			break;
		case "WALL_LEFT":
			move.transform.localPosition = new Vector3(0, 1950, 0);
			break;


		case "NWALL_FRONT":
			move.transform.localPosition = new Vector3(0, 2550, 0);
			break;






		case "NWALL_RIGHT":
			move.transform.localPosition = new Vector3(0, 3150, 0);
			break;



		case "NWALL_BACK":
			move.transform.localPosition = new Vector3(0, 3750, 0);
			break;



		case "NWALL_LEFT":
			move.transform.localPosition = new Vector3(0, 4350, 0);
			break;

		}
	}
	/// <summary>
	/// Clears ButtonPassManager.buttonNo, then follows the first matching branch to a parent view,
	/// so the order of branches decides which parent a key gets. Two presses can climb two levels,
	/// for example HANAPASSUP goes to HANAPASS, and HANAPASS goes to HONDANAOPEN. Keys that match
	/// no branch, such as the twelve walls, keep their value and are simply redrawn.
	/// </summary>
	public void PushButtonBack(){
		conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
		if (wallNo == "TOUROU" || wallNo == "DESK") {
			wallNo = "WALL_FRONT";
	
		}
		else if(wallNo == "YOKOBOU" || wallNo == "KIBATU1"){
			wallNo = "WALL_RIGHT";
		}
		else if(wallNo == "YOKOBOUPASS" || wallNo == "YOKOBOUPASSOPEN" || wallNo == "HONDANA" || wallNo == "HONDANAOPEN"){
			wallNo = "WALL_BACK";
		}
		else if(wallNo == "DOOR1" || wallNo == "DOORPASS1"){
			wallNo = "WALL_LEFT";
		}
		else if(wallNo == "TOUROUPASS" || wallNo == "TOUROUPASSOPEN" || wallNo == "KAI1" || wallNo == "TURU1"){
			wallNo = "KIBATU1";
		}
		else if(wallNo == "TOUROUPASSUP" || wallNo == ""){
			wallNo = "TOUROUPASS";
		}
		else if(wallNo == "YOKOBOUPASSUP" || wallNo == ""){
			wallNo = "YOKOBOUPASS";
		}
		else if(wallNo == "ISI" || wallNo == "HANAPASSOPEN" || wallNo == "HANAPASS"){
			// The flower lock and the stone view both return to the opened shelf view, not to a
			// wall.
			wallNo = "HONDANAOPEN";
		}
		else if(wallNo == "HANAPASSUP" || wallNo == ""){
			wallNo = "HANAPASS";
		}

		else if(wallNo == "ISIPASS" || wallNo == "DESKOPEN"){
			wallNo = "DESK";
		}
		else if(wallNo == "KAI2" || wallNo == "DESKYOKO"){
			wallNo = "DESKOPEN";
		}
		else if(wallNo == "ISIPASSUP" || wallNo == ""){
			wallNo = "ISIPASS";
		}
		else if(wallNo == "KIBATU2" || wallNo == "KAKURE" || wallNo == "KAKUREOPEN" || wallNo == "LASTDOOR" || wallNo == "LASTDOOROPEN"){
			// LASTDOOR and LASTDOOROPEN return to SWALL_FRONT even though their cells sit in the y
			// 2550 row.
			wallNo = "SWALL_FRONT";
		}
		else if(wallNo == "KUMI" || wallNo == "MARK" || wallNo == ""){
			wallNo = "SWALL_BACK";
		}
		else if(wallNo == "PHOTO" || wallNo == "BARU" || wallNo == "TURU2" || wallNo == "BARUOPEN"){
			wallNo = "KIBATU2";
		}
		else if(wallNo == "DOOR2" || wallNo == "DOORPASS2"){
			wallNo = "SWALL_LEFT";
		}
		else if(wallNo == "" || wallNo == "KIBATU3"){
			wallNo = "NWALL_RIGHT";
		}
		else if(wallNo == "BOXOPEN" || wallNo == "BOX" || wallNo == "MINAMO"){
			wallNo = "NWALL_BACK";
		}
		else if(wallNo == "ROUSOKUPASSOPEN" || wallNo == "ROUSOKUPASS"){
			wallNo = "NWALL_LEFT";
		}
		else if(wallNo == "" || wallNo == "BOUEN"){
			wallNo = "NWALL_FRONT";
		}
		else if (wallNo == "" || wallNo == "BOUENON"){
			// Leaving the active telescope view stops the moon loop, because every Moon step
			// checks moon_In. moon2_In stays 1, so the puzzle progress is kept.
			moon_In = 0;
			wallNo = "BOUEN";
		}
		else if(wallNo == "TURU3" || wallNo == "TYOTINPASS" || wallNo == "TYOTINPASSOPEN" || wallNo == "ROUSOKU"  || wallNo == "MOONOPEN"){
			wallNo = "KIBATU3";
		}
		else if(moon2_In == 0 && (wallNo == "KIBATUOPEN1" || wallNo == "KIBATUOPEN2" || wallNo == "KIBATUOPEN3" || wallNo == "")){
			wallNo = "KIBATU3";
		}
		else if(moon2_In == 1 && (wallNo == "KIBATUOPEN1" || wallNo == "KIBATUOPEN2" || wallNo == "KIBATUOPEN3" || wallNo == "")){
			wallNo = "NWALL_RIGHT";
		}
		else if(wallNo == "" || wallNo == "TYOTINPASSUP" ){
			wallNo = "TYOTINPASS";
		}
		else if(wallNo == "" || wallNo == "ROUSOKUPASSUP" ){
			wallNo = "ROUSOKUPASS";
		}

		else if(wallNo == "" || wallNo == "LAST"){
			// The LAST view returns to LASTDOOROPEN, and the LASTPASS views in turn return to
			// LAST.
			wallNo = "LASTDOOROPEN";
		}
		else if(wallNo == "LASTPASS" || wallNo == "LASTPASSOPEN" || wallNo == "BOTO"){
			wallNo = "LAST";
		}

		else if(wallNo == "LASTPASSUP" || wallNo == "LASTPASSUPUP" || wallNo == ""){
			wallNo = "LASTPASS";
		}
		Display();
	}

	/// <summary>
	/// Each pass unlock fires only when ButtonPassManager reports buttonNo 1 and its flag is still
	/// 0, so it acts once. The sound starts now and the flag is set now, but the view changes 0.18
	/// s later through Invoke. Display reads wallNo when it fires, so a different key set in that
	/// gap is the one shown.
	/// </summary>
	public void AButton_Pass_Open1(){
		if(conect3.GetComponent<ButtonPassManager>().buttonNo == 1 && t1open == 0){
			wallNo = "YOKOBOUPASSOPEN";
			Invoke ("Display", 0.18f);
			audioSource.PlayOneShot(unlock);
			t1open = 1;
		}
	}

	
	public void AButton_Pass_Open2(){
		if(conect3.GetComponent<ButtonPassManager>().buttonNo == 1 && t2open == 0){
			wallNo = "TOUROUPASSOPEN";
			Invoke ("Display", 0.18f);
			audioSource.PlayOneShot(unlock);
			t2open = 1;
		}
	}

	public void AButton_Pass_Open3(){
		// Also requires ItemManager.tanaopen_In, and after success Update turns on both Hikari
		// objects through t3open.
		if(conect3.GetComponent<ButtonPassManager>().buttonNo == 1 && t3open == 0 && conect2.GetComponent<ItemManager>().tanaopen_In == 1){
			wallNo = "ISIPASS";
			Invoke ("Display", 0.18f);
			audioSource.PlayOneShot(unlock);
			t3open = 1;
		}
	}


	public void AButton_Pass_Open4(){
		// Cannot succeed before t3open is 1, so this lock opens only after AButton_Pass_Open3.
		if(conect3.GetComponent<ButtonPassManager>().buttonNo == 1 && t4open == 0 && t3open == 1){
			wallNo = "HANAPASSOPEN";
			Invoke ("Display", 0.18f);
			audioSource.PlayOneShot(unlock);
			t4open = 1;
		}
	}

	public void AButton_Pass_Open6(){
		// Needs water2_In and opens onto DOOR2 with the door sound. Setting t6open shows DoorOpen2
		// and two overlays on the next frame.
		if(conect3.GetComponent<ButtonPassManager>().buttonNo == 1 && t6open == 0 && conect2.GetComponent<ItemManager>().water2_In == 1){
			wallNo = "DOOR2";
			Invoke ("Display", 0.18f);
			audioSource.PlayOneShot(dooropen_Oto);
			t6open = 1;
		}
	}

	public void AButton_Pass_Open7(){
		if(conect3.GetComponent<ButtonPassManager>().buttonNo == 1 && t7open == 0 ){
			wallNo = "TYOTINPASSOPEN";
			Invoke ("Display", 0.18f);
			audioSource.PlayOneShot(unlock);
			t7open = 1;
		}
	}
	public void AButton_Pass_Open8(){
		// Needs fire_In from ItemManager besides the code entry.
		if(conect3.GetComponent<ButtonPassManager>().buttonNo == 1 && t8open == 0 && conect2.GetComponent<ItemManager>().fire_In == 1){
			wallNo = "ROUSOKUPASSOPEN";
			Invoke ("Display", 0.18f);
			audioSource.PlayOneShot(unlock);
			t8open = 1;
		}
	}

	public void AButton_Pass_Open9(){
		// Expects buttonNo 6 rather than 1 and needs moon2_In, which only APushButtonBouenOn sets
		// to 1 in this class. The view also changes sooner, after 0.1 s.
		if(conect3.GetComponent<ButtonPassManager>().buttonNo == 6 && t9open == 0 && moon2_In == 1){
			wallNo = "MOONOPEN";
			Invoke ("Display", 0.1f);
			audioSource.PlayOneShot(unlock);
			t9open = 1;
		}
	}

	public void AButton_Pass_Open10(){
		// Like Open9, this waits 0.1 s before showing the opened view.
		if(conect3.GetComponent<ButtonPassManager>().buttonNo == 1 && t10open == 0){
			wallNo = "LASTPASSOPEN";
			Invoke ("Display", 0.1f);
			audioSource.PlayOneShot(unlock);
			t10open = 1;
		}
	}

	public void Roma_Open(){
		// Needs all three roma_Flag entries at 4. Roma_Open, Color_Open and Alphabet_Open each set
		// t1open and each require it to be 0, so once one has succeeded the others do nothing
		// until All clears it.
		if((conect.GetComponent<SikakeManager>().roma_Flag[0] == 4 && conect.GetComponent<SikakeManager>().roma_Flag[1] == 4 && conect.GetComponent<SikakeManager>().roma_Flag[2] == 4) && t1open == 0){
			
			wallNo = "WALL_FRONT";
			Invoke ("Display", 0.2f);
			audioSource.PlayOneShot(unlock);
			t1open = 1;
		}
	}

	public void Number_Open(){
		// Needs number_Flag to read 9, 4, 6 and needs totte_In; success sets t5open, which shows
		// DoorOpen1 and overlay 1_3 on the next frame.
		if((conect.GetComponent<SikakeManager>().number_Flag[0] == 9 && conect.GetComponent<SikakeManager>().number_Flag[1] == 4 && conect.GetComponent<SikakeManager>().number_Flag[2] == 6) && conect2.GetComponent<ItemManager>().totte_In == 1 && t5open == 0){
			wallNo = "DOOR1";
			Invoke ("Display", 0.2f);
			audioSource.PlayOneShot(dooropen_Oto);
			t5open = 1;
		}
	}
	
	public void Color_Open(){

		// Compares the color entries by string equality, so the text must be exactly Red, Blue,
		// Red, including capitals.
		if((conect.GetComponent<SikakeManager>().color_Flag[0] == "Red" && conect.GetComponent<SikakeManager>().color_Flag[1] == "Blue" && conect.GetComponent<SikakeManager>().color_Flag[2] == "Red") && t1open == 0){
			wallNo = "WALL_FRONT";
			Invoke ("Display", 0.2f);
			audioSource.PlayOneShot(unlock);
			t1open = 1;
		}
	}

	public void Alphabet_Open(){
		// Uses the same one-time guard on t1open, with the letter entries A, B, A.
		if((conect.GetComponent<SikakeManager>().alphabet_Flag[0] == "A" && conect.GetComponent<SikakeManager>().alphabet_Flag[1] == "B" && conect.GetComponent<SikakeManager>().alphabet_Flag[2] == "A") && t1open == 0){
			wallNo = "WALL_FRONT";
			Invoke ("Display", 0.2f);
			audioSource.PlayOneShot(unlock);
			t1open = 1;
		}
	}

	public void AApushButton_Door(){
		// Needs haveItem13 at 1 and item_Flame_Set at 3. The clear sequence then runs on timers:
		// CLEAR_Display after 4.5 s, congratulation 4 s later and OPENURL 4 s after that, 12.5 s
		// in total.
		if(conect2.GetComponent<ItemManager>().haveItem13 == 1 && conect2.GetComponent<ItemManager>().item_Flame_Set == 3){
			Clear_fadeout.SetActive (true);
			Invoke ("CLEAR_Display", 4.5f);
			door = 1;
		}
	}
	public void CLEAR_Display(){
		// Setting BGM_In to 1 makes the next Update switch from BGM to BGM2.
		BGM_In = 1;
		Title_Clear.transform.localPosition = new Vector3 (500, 0, 0);
		Clear_fadein.SetActive(true);
		Invoke ("congratulation", 4.0f);
		audioSource.PlayOneShot(clearsong);
		
	}
	public void congratulation(){
		Congratulation.SetActive(true);
		Invoke ("OPENURL", 4.0f);
	}
	/// <summary>
	/// Only shows the OPENURL_Gamen object; opening an address is left to AAPush_Review.
	/// </summary>
	public void OPENURL(){
		OPENURL_Gamen.SetActive(true);
	}
	public void AAPush_Another(){
		
		// Progress flags were already written to PlayerPrefs by the last Update, so leaving the
		// scene needs no extra save step here.
		SceneManager.LoadScene ("TitleScene");
	}
	public void AAPush_Review(){
		
		// Hands a fixed store address to Application.OpenURL, which leaves the app to open it.
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.pelbero.Uminoue");
	}
	public void AABgmOnOff(){
		
		// Flips between 0 and 1; any other value is treated like 1 and becomes 0. Update applies
		// the change on the next frame.
		if(BGM_In == 0){
			BGM_In = 1;
		}
		else{
			BGM_In = 0;
		}
	}

	/// <summary>
	/// Rotates clockwise inside whichever of the three rooms the current wall belongs to, for
	/// example SWALL_LEFT wraps to SWALL_FRONT. Close-up views match no branch and are only
	/// redrawn.
	/// </summary>
	public void PushButtonRight(){
		if(wallNo == "WALL_FRONT"){
			wallNo = "WALL_RIGHT";
		}
		else if(wallNo == "WALL_RIGHT"){
			wallNo = "WALL_BACK";
		}
		else if(wallNo == "WALL_BACK"){
			wallNo = "WALL_LEFT";
		}
		else if(wallNo == "WALL_LEFT"){
			wallNo = "WALL_FRONT";
		}


		else if(wallNo == "NWALL_FRONT"){
			wallNo = "NWALL_RIGHT";
		}
		else if(wallNo == "NWALL_RIGHT"){
			wallNo = "NWALL_BACK";
		}
		else if(wallNo == "NWALL_BACK"){
			wallNo = "NWALL_LEFT";
		}
		else if(wallNo == "NWALL_LEFT"){
			wallNo = "NWALL_FRONT";
		}


		else if(wallNo == "SWALL_FRONT"){
			wallNo = "SWALL_RIGHT";
		}
		else if(wallNo == "SWALL_RIGHT"){
			wallNo = "SWALL_BACK";
		}
		else if(wallNo == "SWALL_BACK"){
			wallNo = "SWALL_LEFT";
		}
		else if(wallNo == "SWALL_LEFT"){
			wallNo = "SWALL_FRONT";
		}

		Display();
	}
	/// <summary>
	/// Mirror of PushButtonRight: each wall goes to its counter-clockwise neighbour in the same
	/// room, so a left press undoes a right press.
	/// </summary>
	public void PushButtonLeft(){
		if(wallNo == "WALL_FRONT"){
			wallNo = "WALL_LEFT";
		}
		else if(wallNo == "WALL_RIGHT"){
			wallNo = "WALL_FRONT";
		}
		else if(wallNo == "WALL_BACK"){
			wallNo = "WALL_RIGHT";
		}
		else if(wallNo == "WALL_LEFT"){
			wallNo = "WALL_BACK";
		}

		else if(wallNo == "NWALL_FRONT"){
			wallNo = "NWALL_LEFT";
		}
		else if(wallNo == "NWALL_RIGHT"){
			wallNo = "NWALL_FRONT";
		}
		else if(wallNo == "NWALL_BACK"){
			wallNo = "NWALL_RIGHT";
		}
		else if(wallNo == "NWALL_LEFT"){
			wallNo = "NWALL_BACK";
		}

		else if(wallNo == "SWALL_FRONT"){
			wallNo = "SWALL_LEFT";
		}
		else if(wallNo == "SWALL_RIGHT"){
			wallNo = "SWALL_FRONT";
		}
		else if(wallNo == "SWALL_BACK"){
			wallNo = "SWALL_RIGHT";
		}
		else if(wallNo == "SWALL_LEFT"){
			wallNo = "SWALL_BACK";
		}

		Display();
		
	}





}
