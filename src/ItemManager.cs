/*
 * Keeps a Unity scene's inventory and puzzle progress in integer fields, stores them through
 * PlayerPrefs, and redraws the inventory UI from them every frame. Start loads each field from its
 * key. The public Push and A methods each change one field behind guard conditions and call Save
 * at once. Update then reads the fields every frame to pick icon sprites and toggle scene objects.
 * The selected inventory slot lives in item_Flame_Set, which the selection handlers, the gated
 * actions and Flame_Display share; Flame_Display places a frame over that slot. All zeroes every
 * stored field and saves.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Must sit on a GameObject that also carries an AudioSource, because Start fetches it from this
/// object and every handler that plays a sound goes through it.
/// </summary>
public class ItemManager : MonoBehaviour
{
    //ゲーム開始時の初期化
    public void All()
    {
        // Zeroes exactly the fields that Save writes, so after the Save below every stored key
        // holds 0. item_Flame_Set is not touched here. The sprites and objects that Update drives
        // follow the new values on the next frame.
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
        key3_In = 0;
        fire_In = 0;
        fire2_In = 0;
        water_In = 0;
        water2_In = 0;
        yogore_In = 0;
        totte_In = 0;
        tama_In = 0;
        baru_In = 0;
        ropu_In = 0;
        panel1_In = 0;
        panel2_In = 0;
        panel3_In = 0;

        // Without this call the old stored 1s would come back the next time Start runs, because
        // Start only ever raises fields to 1 from stored values and never lowers them.
        Save(); //全ての要素が初期化されたので、データを保存
    }

    //アイテムを保持しているかどうか
    public int haveItem1;
    /// <summary>
    /// Together with haveItem1, the thirty fields form ten inventory slots of three stages each:
    /// slot k (1 to 10) is haveItemk, then haveItem(k+10), then haveItem(k+20). Update shows the
    /// highest stage that is 1. Example: slot 3 with haveItem3 = 1, haveItem13 = 1 and haveItem23 =
    /// 0 shows item3[2]. The Push_ItemNGet handlers only ever move a field from 0 to 1.
    /// </summary>
    public int haveItem2;
    public int haveItem3;
    public int haveItem4;
    public int haveItem5;
    public int haveItem6;
    public int haveItem7;
    public int haveItem8;
    public int haveItem9;
    public int haveItem10;
    public int haveItem11;
    public int haveItem12;
    public int haveItem13;
    public int haveItem14;
    public int haveItem15;
    public int haveItem16;
    public int haveItem17;
    public int haveItem18;
    public int haveItem19;
    public int haveItem20;
    public int haveItem21;
    public int haveItem22;
    public int haveItem23;
    public int haveItem24;
    public int haveItem25;
    public int haveItem26;
    public int haveItem27;
    public int haveItem28;
    public int haveItem29;
    public int haveItem30;

    //扉を開くためのフラグ変数 用途：何かの入手or装着を検知する
    public int tanaopen_In; //切れ目の入った棚を開けたかのフラグ
    public int tanaopen2_In; //切れ目の入った棚を開けたかのフラグ2
    public int key_In;      //鍵開けたかのフラグ
    public int key2_In;
    public int key3_In;
    public int fire_In;      //ろうそく持ったかのフラグ
    public int fire2_In;
    public int water_In;    //水差しの中身があるかのフラグ
    public int water2_In;   //水差しに印入れたかのフラグ
    public int yogore_In;   //汚れ布巾フラグ
    public int totte_In;    //取っ手あるかのフラグ
    public int tama_In;     //大ヤルあるかのフラグ
    public int baru_In;     //ガスの元栓を回したかのフラグ
    public int ropu_In;     //ロープあるかのフラグ
    public int panel1_In;   //ボタンぽちったフラグ
    public int panel2_In;   //ボタンぽちったフラグ
    public int panel3_In;   //ボタンぽちったフラグ

    /*ゲームオブジェクトを取得するための変数*/
    public GameObject Item1_Ari;
    /// <summary>
    /// Item1_Ari above and these fields are thirty Image holders, one per haveItem field. Each
    /// frame Update gives ItemN_Ari the sprite itemN_Nasi[1] when haveItemN == 1, and itemN_Nasi[0]
    /// otherwise.
    /// </summary>
    public GameObject Item2_Ari;
    public GameObject Item3_Ari;
    public GameObject Item4_Ari;
    public GameObject Item5_Ari;
    public GameObject Item6_Ari;
    public GameObject Item7_Ari;
    public GameObject Item8_Ari;
    public GameObject Item9_Ari;
    public GameObject Item10_Ari;
    public GameObject Item11_Ari;
    public GameObject Item12_Ari;
    public GameObject Item13_Ari;
    public GameObject Item14_Ari;
    public GameObject Item15_Ari;
    public GameObject Item16_Ari;
    public GameObject Item17_Ari;
    public GameObject Item18_Ari;
    public GameObject Item19_Ari;
    public GameObject Item20_Ari;
    public GameObject Item21_Ari;
    public GameObject Item22_Ari;
    public GameObject Item23_Ari;
    public GameObject Item24_Ari;
    public GameObject Item25_Ari;
    public GameObject Item26_Ari;
    public GameObject Item27_Ari;
    public GameObject Item28_Ari;
    public GameObject Item29_Ari;
    public GameObject Item30_Ari;
    /// <summary>
    /// Two sprites per holder: index 0 for any haveItem value other than 1, and index 1 for 1. The
    /// inspector decides the serialized length, and an array shorter than 2 would make Update throw
    /// an index error on every frame.
    /// </summary>
    public Sprite[] item1_Nasi = new Sprite[2];
    public Sprite[] item2_Nasi = new Sprite[2];
    public Sprite[] item3_Nasi = new Sprite[2];
    public Sprite[] item4_Nasi = new Sprite[2];
    public Sprite[] item5_Nasi = new Sprite[2];
    public Sprite[] item6_Nasi = new Sprite[2];
    public Sprite[] item7_Nasi = new Sprite[2];
    public Sprite[] item8_Nasi = new Sprite[2];
    public Sprite[] item9_Nasi = new Sprite[2];
    public Sprite[] item10_Nasi = new Sprite[2];
    public Sprite[] item11_Nasi = new Sprite[2];
    public Sprite[] item12_Nasi = new Sprite[2];
    public Sprite[] item13_Nasi = new Sprite[2];
    public Sprite[] item14_Nasi = new Sprite[2];
    public Sprite[] item15_Nasi = new Sprite[2];
    public Sprite[] item16_Nasi = new Sprite[2];
    public Sprite[] item17_Nasi = new Sprite[2];
    public Sprite[] item18_Nasi = new Sprite[2];
    public Sprite[] item19_Nasi = new Sprite[2];
    public Sprite[] item20_Nasi = new Sprite[2];
    public Sprite[] item21_Nasi = new Sprite[2];
    public Sprite[] item22_Nasi = new Sprite[2];
    public Sprite[] item23_Nasi = new Sprite[2];
    public Sprite[] item24_Nasi = new Sprite[2];
    public Sprite[] item25_Nasi = new Sprite[2];
    public Sprite[] item26_Nasi = new Sprite[2];
    public Sprite[] item27_Nasi = new Sprite[2];
    public Sprite[] item28_Nasi = new Sprite[2];
    public Sprite[] item29_Nasi = new Sprite[2];
    public Sprite[] item30_Nasi = new Sprite[2];
    
    /*アイテムケシ*/
    public GameObject[] Item_Kesi = new GameObject[10];

    /*アイテム(アイコンとアイテムフレーム)*/
    public Sprite[] item1 = new Sprite[5];
    /// <summary>
    /// itemN holds the icon sprites of slot N, indexed by stage. Index 0 is used while all three
    /// stages are 0, and 1, 2 and 3 for stages one to three. Index 4 is a variant used only for
    /// slot 6 when water_In == 4 and for slot 8 when ropu_In == 1. PushItemNsentaku compares
    /// against index 0 to decide whether a click counts.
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

    /*水ゲージの変数をいれるもの*/
    public Sprite[] mizukumi_Sc = new Sprite[4];

    /*アイテムアイコンを格納する変数*/
    public Sprite[] about_Item = new Sprite[40];

    /// <summary>
    /// Icon Images of the ten slots. Update writes their sprites and PushItemNsentaku reads them
    /// back, so the sprite on screen doubles as the record of whether a slot can be selected.
    /// </summary>
    public GameObject Item1_Icon;
    public GameObject Item2_Icon;
    public GameObject Item3_Icon;
    public GameObject Item4_Icon;
    public GameObject Item5_Icon;
    public GameObject Item6_Icon;
    public GameObject Item7_Icon;
    public GameObject Item8_Icon;
    public GameObject Item9_Icon;
    public GameObject Item10_Icon;
    /// <summary>
    /// Frame that Flame_Display moves over the selected slot, or parks at (300, -252) when
    /// item_Flame_Set is 0.
    /// </summary>
    public GameObject Item_Flame;

    /// <summary>
    /// Item_Panel slides to (0, 40, 0) when a description opens and back to (-500, 0, 0) when it
    /// closes. About_Item is the Image whose sprite is taken from about_Item. Only indices 1 to 30,
    /// 38 and 39 of that array are ever assigned.
    /// </summary>
    public GameObject Item_Panel;
    public GameObject About_Item;

    /// <summary>
    /// Selected slot: 0 for none, or 1 to 10. It is not saved. Start resets it to 0, and so does
    /// every successful gated action and Push_About_Item_Change. The A handlers and Push_Item10Get
    /// read it to check which slot has been chosen.
    /// </summary>
    public int item_Flame_Set;   //アイテムフレーム何かが行われたかのif分用変数

    /// <summary>
    /// Start overwrites these by looking the objects up with GameObject.Find, which gives null when
    /// no active object has the given name.
    /// </summary>
    public GameObject conect;   //コネクト接続
    public GameObject conect2;  //コネクト接続
    public GameObject conect3;

    /// <summary>
    /// Update shows or hides these every frame, each from one flag. Totte_Go follows totte_In and
    /// Penti_Go follows tanaopen_In. The three Daiyaru objects follow tama_In, both Mark objects
    /// follow water2_In, and the three Rousoku objects follow fire_In. Ropu_Go follows fire2_In and
    /// both Bouen objects follow panel1_In. Mizukumi_Go instead gets a sprite from mizukumi_Sc.
    /// </summary>
    public GameObject Totte_Go;
    public GameObject Penti_Go;
    public GameObject Daiyaru_Go;
    public GameObject Daiyaru2_Go;
    public GameObject Daiyaru3_Go;
    public GameObject Mizukumi_Go;
    public GameObject Mark_Go;
    public GameObject Mark2_Go;
    public GameObject Rousoku_Go;
    public GameObject Rousoku2_Go;
    public GameObject Rousoku3_Go;
    public GameObject Ropu_Go;
    public GameObject Bouen＿Go;
    public GameObject Bouen2＿Go;
    /// <summary>
    /// Clips are played through audioSource with PlayOneShot, which lets a new sound overlap one
    /// that is still playing.
    /// </summary>
    public AudioClip ItemGet;
    public AudioClip unlock;       //解錠する音
    public AudioClip open;         //開く音
    public AudioClip push1;        //普通に押したときの音
    public AudioClip push2;        //ガコッと押した時の音
    public AudioClip fire_Oto;     //ろうそく・ロープ点火音
    /// <summary>
    /// Not serialized. Start fills it from this GameObject, so a handler called before Start has
    /// run would dereference null.
    /// </summary>
    AudioSource audioSource;
    public AudioClip water_Oto;    //水差しがゴクゴク音
    public AudioClip water2_Oto;   //水差しに印付ける音
    public AudioClip tuti_Oto;     //土を払う音
    public AudioClip Enpitu_Oto;   //エンピツで書いてる音
    public AudioClip yogore_Oto;   //汚れ拭いた音

    /*アイテム取得*/
    public void Push_Item1Get()    //アイテム1取得
    {
        // Pattern shared by all thirty Push_ItemNGet methods: only a change from 0 to 1 plays the
        // sound and saves, so later calls do nothing once the item is held. Save writes every
        // field, not just this one.
        if(haveItem1 == 0)
        {
            haveItem1 = 1;   //アイテムを手に入れた
            audioSource.PlayOneShot(ItemGet);
            Save();           //アイテムを保存
        }
    }
    public void Push_Item2Get()    //アイテム2取得
    {
        if (haveItem2 == 0)
        {
            haveItem2 = 1;
            audioSource.PlayOneShot(ItemGet);
            Save();
        }
        
    }
    public void Push_Item3Get()    //アイテム3取得
    {
        if (haveItem3 == 0)
        {
            haveItem3 = 1; audioSource.PlayOneShot(ItemGet);Save();
        }
    }
    public void Push_Item4Get()    //アイテム4取得
    {
        if (haveItem4 == 0)
        {
            haveItem4 = 1; audioSource.PlayOneShot(ItemGet); Save();
        }
    }
    public void Push_Item5Get()    //アイテム5取得
    {
        if (haveItem5 == 0)
        {
            haveItem5 = 1; audioSource.PlayOneShot(ItemGet); Save();
        }
    }
    public void Push_Item6Get()    //アイテム6取得
    {
        if (haveItem6 == 0)
        {
            haveItem6 = 1; audioSource.PlayOneShot(ItemGet); Save();
        }
    }
    public void Push_Item7Get()
    {
        if (haveItem7 == 0)
        {
            haveItem7 = 1; audioSource.PlayOneShot(ItemGet); Save();
        }
    }
    public void Push_Item8Get()
    {
        if (haveItem8 == 0)
        {
            haveItem8 = 1; audioSource.PlayOneShot(ItemGet); Save();
        }
    }
    public void Push_Item9Get()
    {
        // Item 9 can only be taken after ARopuGet has set fire2_In; before that the call does
        // nothing.
        if (haveItem9 == 0 && fire2_In == 1)
        {
            haveItem9 = 1; audioSource.PlayOneShot(ItemGet); Save();
        }
    }
    public void Push_Item10Get()
    {
        // Item 10 needs ropu_In == 1, which only Push_About_Item_Change sets, and slot 8 selected.
        // Unlike the gated actions, this getter leaves item_Flame_Set unchanged after it succeeds.
        if (haveItem10 == 0 && ropu_In == 1 && item_Flame_Set == 8)
        {
            haveItem10 = 1; audioSource.PlayOneShot(ItemGet); Save();
        }
    }
    public void Push_Item11Get()
    {
        if (haveItem11 == 0)
        {
            haveItem11 = 1; audioSource.PlayOneShot(ItemGet); Save();
        }
    }
    public void Push_Item12Get()
    {
        if (haveItem12 == 0)
        {
            haveItem12 = 1; audioSource.PlayOneShot(ItemGet); Save();
        }
    }
    public void Push_Item13Get()
    {
        if (haveItem13 == 0)
        {
            haveItem13 = 1; audioSource.PlayOneShot(ItemGet); Save();
        }
    }
    public void Push_Item14Get()
    {
        if (haveItem14 == 0)
        {
            haveItem14 = 1; audioSource.PlayOneShot(ItemGet); Save();
        }
    }
    public void Push_Item15Get()
    {
        if (haveItem15 == 0)
        {
            haveItem15 = 1; audioSource.PlayOneShot(ItemGet); Save();
        }
    }
    public void Push_Item16Get()
    {
        if (haveItem16 == 0)
        {
            haveItem16 = 1; audioSource.PlayOneShot(ItemGet); Save();
        }
    }
    public void Push_Item17Get()
    {
        if (haveItem17 == 0)
        {
            haveItem17 = 1; audioSource.PlayOneShot(ItemGet); Save();
        }
    }
    public void Push_Item18Get()
    {
        if (haveItem18 == 0)
        {
            haveItem18 = 1; audioSource.PlayOneShot(ItemGet); Save();
        }
    }
    public void Push_Item19Get()
    {
        if (haveItem19 == 0)
        {
            haveItem19 = 1; audioSource.PlayOneShot(ItemGet); Save();
        }
    }
    public void Push_Item20Get()
    {
        if (haveItem20 == 0)
        {
            haveItem20 = 1; audioSource.PlayOneShot(ItemGet); Save();
        }
    }
    public void Push_Item21Get()
    {
        if (haveItem21 == 0)
        {
            haveItem21 = 1; audioSource.PlayOneShot(ItemGet); Save();
        }
    }
    public void Push_Item22Get()
    {
        if (haveItem22 == 0)
        {
            haveItem22 = 1; audioSource.PlayOneShot(ItemGet); Save();
        }
    }
    public void Push_Item23Get()
    {
        if (haveItem23 == 0)
        {
            haveItem23 = 1; audioSource.PlayOneShot(ItemGet); Save();
        }
    }
    public void Push_Item24Get()
    {
        if (haveItem24 == 0)
        {
            haveItem24 = 1; audioSource.PlayOneShot(ItemGet); Save();
        }
    }
    public void Push_Item25Get()
    {
        if (haveItem25 == 0)
        {
            haveItem25 = 1; audioSource.PlayOneShot(ItemGet); Save();
        }
    }
    public void Push_Item26Get()
    {
        if (haveItem26 == 0)
        {
            haveItem26 = 1; audioSource.PlayOneShot(ItemGet); Save();
        }
    }
    public void Push_Item27Get()
    {
        if (haveItem27 == 0)
        {
            haveItem27 = 1; audioSource.PlayOneShot(ItemGet); Save();
        }
    }
    public void Push_Item28Get()
    {
        if (haveItem28 == 0)
        {
            haveItem28 = 1; audioSource.PlayOneShot(ItemGet); Save();
        }
    }
    public void Push_Item29Get()
    {
        if (haveItem29 == 0)
        {
            haveItem29 = 1; audioSource.PlayOneShot(ItemGet); Save();
        }
    }
    public void Push_Item30Get()
    {
        if (haveItem30 == 0)
        {
            haveItem30 = 1; audioSource.PlayOneShot(ItemGet); Save();
        }
    }

    /*アイテムの選択画面をスライドさせる*/
    public void PushItem1sentaku()  
    {       
        // Pattern for all ten slots: a slot whose icon still shows its index 0 sprite cannot be
        // selected, so item_Flame_Set keeps its previous value. Flame_Display runs either way.
        // Example: clicking slot 4 while it shows item4[0], with slot 2 selected, leaves the frame
        // on slot 2.
        if (Item1_Icon.GetComponent<Image>().sprite != item1[0])
        {
            item_Flame_Set = 1;
        }
        Flame_Display();
    }
    public void PushItem2sentaku()  
    {
        if (Item2_Icon.GetComponent<Image>().sprite != item2[0])
        {
            item_Flame_Set = 2;
        }
        Flame_Display();
    }
    public void PushItem3sentaku()  
    {
        if (Item3_Icon.GetComponent<Image>().sprite != item3[0])
        {
            item_Flame_Set = 3;
        }
        Flame_Display();
    }
    public void PushItem4sentaku()  
    {
        if (Item4_Icon.GetComponent<Image>().sprite != item4[0])
        {
            item_Flame_Set = 4;
        }
        Flame_Display();
    }
    public void PushItem5sentaku()  
    {
        if (Item5_Icon.GetComponent<Image>().sprite != item5[0])
        {
            item_Flame_Set = 5;
        }
        Flame_Display();
    }
    public void PushItem6sentaku()  
    {
        if (Item6_Icon.GetComponent<Image>().sprite != item6[0])
        {
            item_Flame_Set = 6;
        }
        Flame_Display();
    }
    public void PushItem7sentaku()
    {
        if (Item7_Icon.GetComponent<Image>().sprite != item7[0])
        {
            item_Flame_Set = 7;
        }
        Flame_Display();
    }
    public void PushItem8sentaku()  
    {
        if (Item8_Icon.GetComponent<Image>().sprite != item8[0])
        {
            item_Flame_Set = 8;
        }
        Flame_Display();
    }
    public void PushItem9sentaku()  
    {
        if (Item9_Icon.GetComponent<Image>().sprite != item9[0])
        {
            item_Flame_Set = 9;
        }
        Flame_Display();
    }
    public void PushItem10sentaku() 
    {
        if (Item10_Icon.GetComponent<Image>().sprite != item10[0])
        {
            item_Flame_Set = 10;
        }
        Flame_Display();
    }
    /// <summary>
    /// Maps item_Flame_Set to a local position. Slots 1 to 5 sit on the row y = -252 and slots 6 to
    /// 10 on y = -347, with x running -180, -90, 0, 90, 180 along each row. 0 parks the frame at
    /// (300, -252). Example: 7 is second in the lower row, giving (-90, -347). Values outside 0 to
    /// 10 leave the frame where it is.
    /// </summary>
    void Flame_Display()
    {
        if (item_Flame_Set == 0)
        {
            Item_Flame.transform.localPosition = new Vector3(300, -252, 0);
        }
        else if (item_Flame_Set == 1)
        {
            Item_Flame.transform.localPosition = new Vector3(-180,-252,0);
        }
        else if (item_Flame_Set == 2)
        {
            Item_Flame.transform.localPosition = new Vector3(-90, -252, 0);
        }
        else if (item_Flame_Set == 3)
        {
            Item_Flame.transform.localPosition = new Vector3(0, -252, 0);
        }
        else if (item_Flame_Set == 4)
        {
            Item_Flame.transform.localPosition = new Vector3(90,-252 ,0);
        }
        else if (item_Flame_Set == 5)
        {
            Item_Flame.transform.localPosition = new Vector3(180, -252, 0);
        }
        else if (item_Flame_Set == 6)
        {
            Item_Flame.transform.localPosition = new Vector3(-180,-347 ,0);
        }
        else if (item_Flame_Set == 7)
        {
            Item_Flame.transform.localPosition = new Vector3(-90, -347, 0);
        }
        else if (item_Flame_Set == 8)
        {
            Item_Flame.transform.localPosition = new Vector3(0, -347, 0);
        }
        else if (item_Flame_Set == 9)
        {
            Item_Flame.transform.localPosition = new Vector3(90, -347, 0);
        }
        else if (item_Flame_Set == 10)
        {
            Item_Flame.transform.localPosition = new Vector3(180, -347, 0);
        }
    }

    /*アイテム説明の表示・非表示をスライドさせる*/
    public void Push_About_Item_End()   //戻る
    {
        // Closes the description by sliding Item_Panel back. About_Item keeps its last sprite,
        // which shows again if the panel reopens and nothing below matches.
        Item_Panel.transform.localPosition = new Vector3(-500, 0, 0);
    }
    public void Push_About_Item()   //アイテムが表示される
    {
        // The panel opens whatever the selection. If none of the conditions below match, for
        // example with item_Flame_Set == 0, About_Item keeps whatever sprite it had before.
        Item_Panel.transform.localPosition = new Vector3(0, 40, 0);

        // The three groups map slot k to about_Item[k] for stage 1, [k + 10] for stage 2 and [k +
        // 20] for stage 3. Each check also requires the next stage to be unheld, so only the
        // highest held stage matches. Example: slot 4 with haveItem14 == 1 and haveItem24 == 0
        // shows about_Item[14].
        if (item_Flame_Set == 1 && haveItem1 == 1 && haveItem11 == 0)
        { About_Item.GetComponent<Image>().sprite = about_Item[1]; }
        if (item_Flame_Set == 2 && haveItem2 == 1 && haveItem12 == 0)
        { About_Item.GetComponent<Image>().sprite = about_Item[2]; }
        if (item_Flame_Set == 3 && haveItem3 == 1 && haveItem13 == 0)
        { About_Item.GetComponent<Image>().sprite = about_Item[3]; }
        if (item_Flame_Set == 4 && haveItem4 == 1 && haveItem14 == 0)
        { About_Item.GetComponent<Image>().sprite = about_Item[4]; }
        if (item_Flame_Set == 5 && haveItem5 == 1 && haveItem15 == 0)
        { About_Item.GetComponent<Image>().sprite = about_Item[5]; }
        // Slot 6 has two stage-1 descriptions: about_Item[39] once water_In reaches 4, and [6]
        // before that. These two checks are mutually exclusive.
        if (item_Flame_Set == 6 && haveItem6 == 1 && haveItem16 == 0 && water_In != 4)
        { About_Item.GetComponent<Image>().sprite = about_Item[6]; }
        if (item_Flame_Set == 6 && haveItem6 == 1 && haveItem16 == 0 && water_In == 4)
        { About_Item.GetComponent<Image>().sprite = about_Item[39]; }
        if (item_Flame_Set == 7 && haveItem7 == 1 && haveItem17 == 0)
        { About_Item.GetComponent<Image>().sprite = about_Item[7]; }
        // Slot 8 likewise switches its stage-1 description to about_Item[38] once ropu_In is 1.
        if (item_Flame_Set == 8 && haveItem8 == 1 && haveItem18 == 0 && ropu_In == 0)
        { About_Item.GetComponent<Image>().sprite = about_Item[8]; }
        if (item_Flame_Set == 8 && haveItem8 == 1 && haveItem18 == 0 && ropu_In == 1)
        { About_Item.GetComponent<Image>().sprite = about_Item[38]; }
        if (item_Flame_Set == 9 && haveItem9 == 1 && haveItem19 == 0)
        { About_Item.GetComponent<Image>().sprite = about_Item[9]; }
        if (item_Flame_Set == 10 && haveItem10 == 1 && haveItem20 == 0)
        { About_Item.GetComponent<Image>().sprite = about_Item[10]; }

        if (item_Flame_Set == 1 && haveItem11 == 1 && haveItem21 == 0)
        { About_Item.GetComponent<Image>().sprite = about_Item[11]; }
        if (item_Flame_Set == 2 && haveItem12 == 1 && haveItem22 == 0)
        { About_Item.GetComponent<Image>().sprite = about_Item[12]; }
        if (item_Flame_Set == 3 && haveItem13 == 1 && haveItem23 == 0)
        { About_Item.GetComponent<Image>().sprite = about_Item[13]; }
        if (item_Flame_Set == 4 && haveItem14 == 1 && haveItem24 == 0)
        { About_Item.GetComponent<Image>().sprite = about_Item[14]; }
        if (item_Flame_Set == 5 && haveItem15 == 1 && haveItem25 == 0)
        { About_Item.GetComponent<Image>().sprite = about_Item[15]; }
        if (item_Flame_Set == 6 && haveItem16 == 1 && haveItem26 == 0)
        { About_Item.GetComponent<Image>().sprite = about_Item[16]; }
        if (item_Flame_Set == 7 && haveItem17 == 1 && haveItem27 == 0)
        { About_Item.GetComponent<Image>().sprite = about_Item[17]; }
        if (item_Flame_Set == 8 && haveItem18 == 1 && haveItem28 == 0)
        { About_Item.GetComponent<Image>().sprite = about_Item[18]; }
        if (item_Flame_Set == 9 && haveItem19 == 1 && haveItem29 == 0)
        { About_Item.GetComponent<Image>().sprite = about_Item[19]; }
        if (item_Flame_Set == 10 && haveItem20 == 1 && haveItem30 == 0)
        { About_Item.GetComponent<Image>().sprite = about_Item[20]; }

        // Stage 3 needs no check on a following field, because there is no fourth stage.
        if (item_Flame_Set == 1 && haveItem21 == 1)
        { About_Item.GetComponent<Image>().sprite = about_Item[21]; }
        if (item_Flame_Set == 2 && haveItem22 == 1)
        { About_Item.GetComponent<Image>().sprite = about_Item[22]; }
        if (item_Flame_Set == 3 && haveItem23 == 1)
        { About_Item.GetComponent<Image>().sprite = about_Item[23]; }
        if (item_Flame_Set == 4 && haveItem24 == 1)
        { About_Item.GetComponent<Image>().sprite = about_Item[24]; }
        if (item_Flame_Set == 5 && haveItem25 == 1)
        { About_Item.GetComponent<Image>().sprite = about_Item[25]; }
        if (item_Flame_Set == 6 && haveItem26 == 1)
        { About_Item.GetComponent<Image>().sprite = about_Item[26]; }
        if (item_Flame_Set == 7 && haveItem27 == 1)
        { About_Item.GetComponent<Image>().sprite = about_Item[27]; }
        if (item_Flame_Set == 8 && haveItem28 == 1)
        { About_Item.GetComponent<Image>().sprite = about_Item[28]; }
        if (item_Flame_Set == 9 && haveItem29 == 1)
        { About_Item.GetComponent<Image>().sprite = about_Item[29]; }
        if (item_Flame_Set == 10 && haveItem30 == 1)
        { About_Item.GetComponent<Image>().sprite = about_Item[30]; }
    }

    /*アイテム説明の文字を変える*/
    public void Push_About_Item_Change()
    {
        // && binds tighter than ||, so this reads: (showing [8] with slot 9 selected) or (showing
        // [9] with slot 8 selected). On a match the description becomes about_Item[38], ropu_In is
        // set and saved, and the selection is cleared. From then on Update gives slot 8 the
        // item8[4] icon and, while haveItem19 is 0, turns on Item_Kesi[8]. Push_Item10Get can now
        // succeed once slot 8 is selected again.
        if (About_Item.GetComponent<Image>().sprite == about_Item[8] && item_Flame_Set == 9 ||
            About_Item.GetComponent<Image>().sprite == about_Item[9] && item_Flame_Set == 8 )
        {
            About_Item.GetComponent<Image>().sprite = about_Item[38];
            audioSource.PlayOneShot(ItemGet);
            item_Flame_Set = 0;
            Flame_Display();
            ropu_In = 1;
            Save();
        }
    }

    /*アイテムの入手と装着*/
    public void ABouen_ari()
    {
        // Pattern shared by the A methods: the target flag must still be 0 and the right slot must
        // be selected. On success the flag is set, Save runs, a sound plays, and the frame is
        // parked by resetting item_Flame_Set and calling Flame_Display. Here slot 1 must also have
        // reached stage 2 (haveItem11).
        if (panel1_In == 0 && item_Flame_Set == 1 && haveItem11 == 1)
        {
            panel1_In = 1;
            Save();
            audioSource.PlayOneShot(push1);
            item_Flame_Set = 0;
            Flame_Display();
        }
    }
    public void ATotte_ari()
    {
        // Needs slot 3 selected. The stage held in that slot is not checked.
        if (totte_In == 0 && item_Flame_Set == 3)
        {
            totte_In = 1;
            Save();
            audioSource.PlayOneShot(push1);
            item_Flame_Set = 0;
            Flame_Display();
        }
    }
    public void ADaiyaru_ari()
    {
        // Needs slot 2 selected, at any stage.
        if (tama_In == 0 && item_Flame_Set == 2)
        {
            tama_In = 1;
            Save();
            audioSource.PlayOneShot(push1);
            item_Flame_Set = 0;
            Flame_Display();
        }
    }
    public void AKey_Open()
    {
        // Needs slot 4 selected, and plays the unlock clip instead of push1.
        if (key_In == 0 && item_Flame_Set == 4)
        {
            key_In = 1;
            Save();
            audioSource.PlayOneShot(unlock);
            item_Flame_Set = 0;
            Flame_Display();
        }
    }
    public void AKey2_Open()
    {
        // Needs slot 10 selected, at any stage.
        if (key2_In == 0 && item_Flame_Set == 10)
        {
            key2_In = 1;
            Save();
            audioSource.PlayOneShot(unlock);
            item_Flame_Set = 0;
            Flame_Display();
        }
    }
    public void AKey3_Open()
    {
        // Shares slot 2 with ADaiyaru_ari, but also requires stage 2 of that slot (haveItem12).
        if (key3_In == 0 && item_Flame_Set == 2 && haveItem12 == 1)
        {
            key3_In = 1;
            Save();
            audioSource.PlayOneShot(unlock);
            item_Flame_Set = 0;
            Flame_Display();
        }
    }
    public void APenti_Kiri()
    {
        // Uses slot 1 like ABouen_ari, but without any stage check, so stage 1 is enough.
        if (tanaopen_In == 0 && item_Flame_Set == 1)
        {
            tanaopen_In = 1;
            Save();
            audioSource.PlayOneShot(push1);
            item_Flame_Set = 0;
            Flame_Display();
        }
    }
    public void ABaru()
    {
        // Needs slot 5 selected, at any stage.
        if (baru_In == 0 && item_Flame_Set == 5)
        {
            baru_In = 1;
            Save();
            audioSource.PlayOneShot(push1);
            item_Flame_Set = 0;
            Flame_Display();
        }
    }
    public void AMizu()
    {
        // water_In runs 0 → 1 → 2 → 3 → 4, one step per call. Only the first step checks the
        // selection (slot 6) and clears it. Steps two to four advance on any call, whatever is
        // selected, and at 4 the method does nothing. The sounds per step are push1, push1,
        // water2_Oto and water_Oto.
        if (water_In == 0 && item_Flame_Set == 6)
        {
            water_In = 1;
            Save();
            audioSource.PlayOneShot(push1);
            item_Flame_Set = 0;
            Flame_Display();
        }
        else if (water_In == 1)
        {
            water_In = 2;
            Save();
            audioSource.PlayOneShot(push1);
        }
        else if (water_In == 2)
        {
            water_In = 3;
            Save();
            audioSource.PlayOneShot(water2_Oto);
        }
        else if (water_In == 3)
        {
            // The last step opens the description panel directly on about_Item[39], the same
            // sprite Push_About_Item picks for slot 6 once water_In is 4. The selection is left as
            // it is.
            water_In = 4;
            Save();
            audioSource.PlayOneShot(water_Oto);
            Item_Panel.transform.localPosition = new Vector3(0, 40, 0);
            About_Item.GetComponent<Image>().sprite = about_Item[39];
        }
    }
    public void AMark()
    {
        // Requires the full water sequence (water_In == 4) and slot 6 selected. Setting water2_In
        // then makes Update show both Mark objects.
        if (water2_In == 0 && item_Flame_Set == 6 && water_In == 4)
        {
            water2_In = 1;
            Save();
            audioSource.PlayOneShot(water2_Oto);
            item_Flame_Set = 0;
            Flame_Display();
        }
    }
    public void ARousoku()
    {
        // Uses slot 7, as ARopuGet does. Each method guards its own flag, so selecting slot 7 can
        // drive both, each one time.
        if (fire_In == 0 && item_Flame_Set == 7)
        {
            fire_In = 1;
            Save();
            audioSource.PlayOneShot(fire_Oto);
            item_Flame_Set = 0;
            Flame_Display();
        }
    }
    public void ARopuGet()
    {
        // Setting fire2_In lets Push_Item9Get succeed. Together with fire_In, it also turns on
        // Item_Kesi[6] while haveItem17 is 0.
        if (fire2_In == 0 && item_Flame_Set == 7)
        {
            fire2_In = 1;
            Save();
            audioSource.PlayOneShot(fire_Oto);
            item_Flame_Set = 0;
            Flame_Display();
        }
    }

    /// <summary>
    /// Restores state from PlayerPrefs. Each two-valued field is raised to 1 only when its key
    /// holds 1. Any other stored value, or a missing key (read as 0), leaves the field at its
    /// current value, so inspector values survive a load. The key strings here must match those in
    /// Save character for character.
    /// </summary>
    void Start()
    {
        /*保存ポイントからデータを持ってくる*/
        if (PlayerPrefs.GetInt("KEY_HAVEITEM1", 0) == 1)
        { haveItem1 = 1; }
        if (PlayerPrefs.GetInt("KEY_HAVEITEM2", 0) == 1)
        { haveItem2 = 1; }
        if (PlayerPrefs.GetInt("KEY_HAVEITEM3", 0) == 1)
        { haveItem3 = 1; }
        if (PlayerPrefs.GetInt("KEY_HAVEITEM4", 0) == 1)
        { haveItem4 = 1; }
        if (PlayerPrefs.GetInt("KEY_HAVEITEM5", 0) == 1)
        { haveItem5 = 1; }
        if (PlayerPrefs.GetInt("KEY_HAVEITEM6", 0) == 1)
        { haveItem6 = 1; }
        if (PlayerPrefs.GetInt("KEY_HAVEITEM7", 0) == 1)
        { haveItem7 = 1; }
        if (PlayerPrefs.GetInt("KEY_HAVEITEM8", 0) == 1)
        { haveItem8 = 1; }
        if (PlayerPrefs.GetInt("KEY_HAVEITEM9", 0) == 1)
        { haveItem9 = 1; }
        if (PlayerPrefs.GetInt("KEY_HAVEITEM10", 0) == 1)
        { haveItem10 = 1; }
        if (PlayerPrefs.GetInt("KEY_HAVEITEM11", 0) == 1)
        { haveItem11 = 1; }
        if (PlayerPrefs.GetInt("KEY_HAVEITEM12", 0) == 1)
        { haveItem12 = 1; }
        if (PlayerPrefs.GetInt("KEY_HAVEITEM13", 0) == 1)
        { haveItem13 = 1; }
        if (PlayerPrefs.GetInt("KEY_HAVEITEM14", 0) == 1)
        { haveItem14 = 1; }
        if (PlayerPrefs.GetInt("KEY_HAVEITEM15", 0) == 1)
        { haveItem15 = 1; }
        if (PlayerPrefs.GetInt("KEY_HAVEITEM16", 0) == 1)
        { haveItem16 = 1; }
        if (PlayerPrefs.GetInt("KEY_HAVEITEM17", 0) == 1)
        { haveItem17 = 1; }
        if (PlayerPrefs.GetInt("KEY_HAVEITEM18", 0) == 1)
        { haveItem18 = 1; }
        if (PlayerPrefs.GetInt("KEY_HAVEITEM19", 0) == 1)
        { haveItem19 = 1; }
        if (PlayerPrefs.GetInt("KEY_HAVEITEM20", 0) == 1)
        { haveItem20 = 1; }
        if (PlayerPrefs.GetInt("KEY_HAVEITEM21", 0) == 1)
        { haveItem21 = 1; }
        if (PlayerPrefs.GetInt("KEY_HAVEITEM22", 0) == 1)
        { haveItem22 = 1; }
        if (PlayerPrefs.GetInt("KEY_HAVEITEM23", 0) == 1)
        { haveItem23 = 1; }
        if (PlayerPrefs.GetInt("KEY_HAVEITEM24", 0) == 1)
        { haveItem24 = 1; }
        if (PlayerPrefs.GetInt("KEY_HAVEITEM25", 0) == 1)
        { haveItem25 = 1; }
        if (PlayerPrefs.GetInt("KEY_HAVEITEM26", 0) == 1)
        { haveItem26 = 1; }
        if (PlayerPrefs.GetInt("KEY_HAVEITEM27", 0) == 1)
        { haveItem27 = 1; }
        if (PlayerPrefs.GetInt("KEY_HAVEITEM28", 0) == 1)
        { haveItem28 = 1; }
        if (PlayerPrefs.GetInt("KEY_HAVEITEM29", 0) == 1)
        { haveItem29 = 1; }
        if (PlayerPrefs.GetInt("KEY_HAVEITEM30", 0) == 1)
        { haveItem30 = 1; }

        if (PlayerPrefs.GetInt("KEY_TANAOPEN", 0) == 1) //棚
        { tanaopen_In = 1; }
        if (PlayerPrefs.GetInt("KEY_TANAOPEN2", 0) == 1) //棚2
        { tanaopen2_In = 1; }
        if (PlayerPrefs.GetInt("KEY_KEY", 0) == 1) //鍵
        { key_In = 1; }
        if (PlayerPrefs.GetInt("KEY_KEY2", 0) == 1) //鍵2
        { key2_In = 1; }
        if (PlayerPrefs.GetInt("KEY_KEY3", 0) == 1) //鍵3
        { key3_In = 1; }
        if (PlayerPrefs.GetInt("KEY_FIRE", 0) == 1) //火
        { fire_In = 1; }
        if (PlayerPrefs.GetInt("KEY_FIRE2", 0) == 1) //火2
        { fire2_In = 1; }
        // water_In is the only multi-step value restored. Stored values 1 to 4 are copied, and
        // anything else leaves the field unchanged.
        int Water_Save = PlayerPrefs.GetInt("KEY_WATER", 0);            //水
        if (Water_Save == 1)
        { water_In = 1; }
        else if (Water_Save == 2)
        { water_In = 2; }
        else if (Water_Save == 3)
        { water_In = 3; }
        else if (Water_Save == 4)
        { water_In = 4; }

        if (PlayerPrefs.GetInt("KEY_WATER2", 0) == 1) //水2
        { water2_In = 1; }
        if (PlayerPrefs.GetInt("KEY_YOGORE", 0) == 1) //汚れ
        { yogore_In = 1; }
        if (PlayerPrefs.GetInt("KEY_TOTTE", 0) == 1) //取っ手(フライパン)
        { totte_In = 1; }
        if (PlayerPrefs.GetInt("KEY_TAMA", 0) == 1) //大ヤル(フライパン)
        { tama_In = 1; }
        if (PlayerPrefs.GetInt("KEY_BARU", 0) == 1) //便座
        { baru_In = 1; }
        if (PlayerPrefs.GetInt("KEY_ROPU", 0) == 1) //ロープ
        { ropu_In = 1; }
        if (PlayerPrefs.GetInt("KEY_PANEL1",0) == 1) //ボタン
        { panel1_In = 1; }
        if (PlayerPrefs.GetInt("KEY_PANEL2", 0) == 1)
        { panel2_In = 1; }
        if (PlayerPrefs.GetInt("KEY_PANEL3", 0) == 1)
        { panel3_In = 1; }

        // The selection is never stored, so every run starts with no slot selected.
        item_Flame_Set = 0;     //アイテムフレームいじってない
        // Must run before any handler plays a sound, because the handlers never fetch the
        // component themselves.
        audioSource = this.gameObject.GetComponent<AudioSource>();

        //通信
        conect = GameObject.Find("MoveManager");    
        conect2 = GameObject.Find("ButtonPassManager"); 
        conect3 = GameObject.Find("SikakeManager"); 
    }
    /// <summary>
    /// Recomputes all inventory visuals from the fields every frame, so changes made anywhere show
    /// up within a frame without explicit refresh calls. Within each block the later assignments
    /// win, which is how the highest stage's sprite ends up shown. After the Ari sprites it toggles
    /// the objects listed with Totte_Go. It also sets Mizukumi_Go from mizukumi_Sc: water_In 0 to 3
    /// picks the same index, and 4 goes back to index 0.
    /// </summary>
    void Update()
    {
        /*アイテムのケシ*/
        if (haveItem11 == 0 && tanaopen_In == 1)
        {
            // Item_Kesi[i] belongs to slot i + 1 and is set on or off every frame by an if/else
            // chain, where the first matching branch decides. For slot 1 it is on when tanaopen_In
            // is set before haveItem11 is held, or when panel1_In is set while stage 2 is held
            // without stage 3. It is also on when stage 3 is held and haveItem1 == 2; otherwise it
            // is off.
            Item_Kesi[0].SetActive(true);
        }
        else if (haveItem11 == 1 && haveItem21 == 0 && panel1_In == 1)
        {
            Item_Kesi[0].SetActive(true);
        }
        else if (haveItem21 == 1 && haveItem1 == 2)
        {
            Item_Kesi[0].SetActive(true);
        }
        else { Item_Kesi[0].SetActive(false); }
        // Same three-branch shape for slot 2: tama_In gates the first branch before haveItem12,
        // and key3_In gates the stage-2 branch.
        if (haveItem12 == 0 && tama_In == 1)
        {
            Item_Kesi[1].SetActive(true);
        }
        else if (haveItem12 == 1 && haveItem22 == 0 && key3_In == 1)
        {
            Item_Kesi[1].SetActive(true);
        }
        else if (haveItem22 == 1 && haveItem1 == 2)
        {
            Item_Kesi[1].SetActive(true);
        }
        else { Item_Kesi[1].SetActive(false); }
        // From slot 3 on, the stage-2 branch depends only on haveItem1 == 2 rather than a puzzle
        // flag. Here the first branch waits on totte_In.
        if (haveItem13 == 0 && totte_In == 1)
        {
            Item_Kesi[2].SetActive(true);
        }
        else if (haveItem13 == 1 && haveItem23 == 0 && haveItem1 == 2)
        {
            Item_Kesi[2].SetActive(true);
        }
        else if (haveItem23 == 1 && haveItem1 == 2)
        {
            Item_Kesi[2].SetActive(true);
        }
        else { Item_Kesi[2].SetActive(false); }
        // For slot 4 the first branch waits on key_In.
        if (haveItem14 == 0 && key_In == 1)
        {
            Item_Kesi[3].SetActive(true);
        }
        else if (haveItem14 == 1 && haveItem24 == 0 && haveItem1 == 2)
        {
            Item_Kesi[3].SetActive(true);
        }
        else if (haveItem24 == 1 && haveItem1 == 2)
        {
            Item_Kesi[3].SetActive(true);
        }
        else { Item_Kesi[3].SetActive(false); }
        // For slot 5 the first branch waits on baru_In.
        if (haveItem15 == 0 && baru_In == 1)
        {
            Item_Kesi[4].SetActive(true);
        }
        else if (haveItem15 == 1 && haveItem25 == 0 && haveItem1 == 2)
        {
            Item_Kesi[4].SetActive(true);
        }
        else if (haveItem25 == 1 && haveItem1 == 2)
        {
            Item_Kesi[4].SetActive(true);
        } 
        else { Item_Kesi[4].SetActive(false); }
        // Slot 6 has two first-stage branches. It is on while water_In is 1, 2 or 3; at 4 it goes
        // off unless water2_In is 1. Example: water_In = 4 and water2_In = 0 with haveItem16 = 0
        // falls through to off.
        if (haveItem16 == 0 && (water_In == 1 || water_In == 2 || water_In == 3 ))
        {
            Item_Kesi[5].SetActive(true);
        }
        else if (haveItem16 == 0 && water2_In == 1)
        {
            Item_Kesi[5].SetActive(true);
        }
        else if (haveItem16 == 1 && haveItem26 == 0 && haveItem1 == 2)
        {
            Item_Kesi[5].SetActive(true);
        }
        else if (haveItem26 == 1 && haveItem1 == 2)
        {
            Item_Kesi[5].SetActive(true);
        }
        else { Item_Kesi[5].SetActive(false); }
        // For slot 7 the first branch needs both fire_In and fire2_In, so only one of ARousoku and
        // ARopuGet is not enough.
        if (haveItem17 == 0 && fire_In == 1 && fire2_In == 1)
        {
            Item_Kesi[6].SetActive(true);
        }
        else if (haveItem17 == 1 && haveItem27 == 0 && haveItem1 == 2)
        {
            Item_Kesi[6].SetActive(true);
        }
        else if (haveItem27 == 1 && haveItem1 == 2)
        {
            Item_Kesi[6].SetActive(true);
        }
        else { Item_Kesi[6].SetActive(false); }
        // For slot 8 the first branch is keyed on haveItem10, an inventory field, rather than a
        // puzzle flag.
        if (haveItem18 == 0 && haveItem10 == 1)
        {
            Item_Kesi[7].SetActive(true);
        }
        else if (haveItem18 == 1 && haveItem28 == 0 && haveItem1 == 2)
        {
            Item_Kesi[7].SetActive(true);
        }
        else if (haveItem28 == 1 && haveItem1 == 2)
        {
            Item_Kesi[7].SetActive(true);
        }
        else { Item_Kesi[7].SetActive(false); }
        // For slot 9 the first branch waits on ropu_In.
        if (haveItem19 == 0 && ropu_In == 1)
        {
            Item_Kesi[8].SetActive(true);
        }
        else if (haveItem19 == 1 && haveItem29 == 0 && haveItem1 == 2)
        {
            Item_Kesi[8].SetActive(true);
        }
        else if (haveItem29 == 1 && haveItem1 == 2)
        {
            Item_Kesi[8].SetActive(true);
        }
        else { Item_Kesi[8].SetActive(false); }
        // For slot 10 the first branch waits on key2_In.
        if (haveItem20 == 0 && key2_In == 1)
        {
            Item_Kesi[9].SetActive(true);
        }
        else if (haveItem20 == 1 && haveItem30 == 0 && haveItem1 == 2)
        {
            Item_Kesi[9].SetActive(true);
        }
        else if (haveItem30 == 1 && haveItem1==2)
        {
            Item_Kesi[9].SetActive(true);
        }
        else { Item_Kesi[9].SetActive(false); }




        /*アイテムのアイコン*/
        if (haveItem1 == 0 && haveItem11 == 0 && haveItem21==0)
        { Item1_Icon.GetComponent<Image>().sprite = item1[0]; }
        // Stage-0 sprites: slot N shows itemN[0] only while all three of its stages are 0. The
        // blocks below overwrite this for the highest stage held, so their order must stay stage
        // 1, 2, 3.
        if (haveItem2 == 0 && haveItem12 == 0 && haveItem22==0)
        { Item2_Icon.GetComponent<Image>().sprite = item2[0]; }
        if (haveItem3 == 0 && haveItem13 == 0 && haveItem23==0)
        { Item3_Icon.GetComponent<Image>().sprite = item3[0]; }
        if (haveItem4 == 0 && haveItem14 == 0 && haveItem24==0)
        { Item4_Icon.GetComponent<Image>().sprite = item4[0]; }
        if (haveItem5 == 0 && haveItem15 == 0 && haveItem25==0)
        { Item5_Icon.GetComponent<Image>().sprite = item5[0]; }
        if (haveItem6 == 0 && haveItem16 == 0 && haveItem26==0)
        { Item6_Icon.GetComponent<Image>().sprite = item6[0]; }
        if (haveItem7 == 0 && haveItem17 == 0 && haveItem27==0)
        { Item7_Icon.GetComponent<Image>().sprite = item7[0]; }
        if (haveItem8 == 0 && haveItem18 == 0 && haveItem28==0)
        { Item8_Icon.GetComponent<Image>().sprite = item8[0]; }
        if (haveItem9 == 0 && haveItem19 == 0 && haveItem29==0)
        { Item9_Icon.GetComponent<Image>().sprite = item9[0]; }
        if (haveItem10 == 0 && haveItem20 == 0 && haveItem30==0)
        { Item10_Icon.GetComponent<Image>().sprite = item10[0]; }

        // Stage-1 icons apply only while stage 2 of the same slot is not yet held.
        if (haveItem1 == 1 && haveItem11 == 0)
        { Item1_Icon.GetComponent<Image>().sprite = item1[1]; }
        if (haveItem2 == 1 && haveItem12 == 0)
        { Item2_Icon.GetComponent<Image>().sprite = item2[1]; }
        if (haveItem3 == 1 && haveItem13 == 0)
        { Item3_Icon.GetComponent<Image>().sprite = item3[1]; }
        if (haveItem4 == 1 && haveItem14 == 0)
        { Item4_Icon.GetComponent<Image>().sprite = item4[1]; }
        if (haveItem5 == 1 && haveItem15 == 0)
        { Item5_Icon.GetComponent<Image>().sprite = item5[1]; }
        // Slot 6's stage-1 icon switches to item6[4] when water_In == 4. The two checks are
        // mutually exclusive, so the icon matches the description chosen in Push_About_Item.
        if (haveItem6 == 1 && haveItem16 == 0 && water_In != 4)
        { Item6_Icon.GetComponent<Image>().sprite = item6[1]; }
        if (haveItem6 == 1 && haveItem16 == 0 && water_In == 4)
        { Item6_Icon.GetComponent<Image>().sprite = item6[4]; }
        if (haveItem7 == 1 && haveItem17 == 0)
        { Item7_Icon.GetComponent<Image>().sprite = item7[1]; }
        // Slot 8 does the same with item8[4] once ropu_In == 1.
        if (haveItem8 == 1 && haveItem18 == 0 && ropu_In == 0)
        { Item8_Icon.GetComponent<Image>().sprite = item8[1]; }
        if (haveItem8 == 1 && haveItem18 == 0 && ropu_In == 1)
        { Item8_Icon.GetComponent<Image>().sprite = item8[4]; }
        if (haveItem9 == 1 && haveItem19 == 0)
        { Item9_Icon.GetComponent<Image>().sprite = item9[1]; }
        if (haveItem10 == 1 && haveItem20 == 0)
        { Item10_Icon.GetComponent<Image>().sprite = item10[1]; }

        // Stage-2 icons apply only while stage 3 of the same slot is not held.
        if (haveItem11 == 1 && haveItem21 == 0)
        { Item1_Icon.GetComponent<Image>().sprite = item1[2]; }
        if (haveItem12 == 1 && haveItem22 == 0)
        { Item2_Icon.GetComponent<Image>().sprite = item2[2]; }
        if (haveItem13 == 1 && haveItem23 == 0)
        { Item3_Icon.GetComponent<Image>().sprite = item3[2]; }
        if (haveItem14 == 1 && haveItem24 == 0)
        { Item4_Icon.GetComponent<Image>().sprite = item4[2]; }
        if (haveItem15 == 1 && haveItem25 == 0)
        { Item5_Icon.GetComponent<Image>().sprite = item5[2]; }
        if (haveItem16 == 1 && haveItem26 == 0)
        { Item6_Icon.GetComponent<Image>().sprite = item6[2]; }
        if (haveItem17 == 1 && haveItem27 == 0)
        { Item7_Icon.GetComponent<Image>().sprite = item7[2]; }
        if (haveItem18 == 1 && haveItem28 == 0)
        { Item8_Icon.GetComponent<Image>().sprite = item8[2]; }
        if (haveItem19 == 1 && haveItem29 == 0)
        { Item9_Icon.GetComponent<Image>().sprite = item9[2]; }
        if (haveItem20 == 1 && haveItem30 == 0)
        { Item10_Icon.GetComponent<Image>().sprite = item10[2]; }

        // Stage 3 is unconditional and comes last, so it overrides every earlier assignment for
        // its slot.
        if (haveItem21 == 1)
        { Item1_Icon.GetComponent<Image>().sprite = item1[3]; }
        if (haveItem22 == 1)
        { Item2_Icon.GetComponent<Image>().sprite = item2[3]; }
        if (haveItem23 == 1)
        { Item3_Icon.GetComponent<Image>().sprite = item3[3]; }
        if (haveItem24 == 1)
        { Item4_Icon.GetComponent<Image>().sprite = item4[3]; }
        if (haveItem25 == 1)
        { Item5_Icon.GetComponent<Image>().sprite = item5[3]; }
        if (haveItem26 == 1)
        { Item6_Icon.GetComponent<Image>().sprite = item6[3]; }
        if (haveItem27 == 1)
        { Item7_Icon.GetComponent<Image>().sprite = item7[3]; }
        if (haveItem28 == 1)
        { Item8_Icon.GetComponent<Image>().sprite = item8[3]; }
        if (haveItem29 == 1)
        { Item9_Icon.GetComponent<Image>().sprite = item9[3]; }
        if (haveItem30 == 1)
        { Item10_Icon.GetComponent<Image>().sprite = item10[3]; }

        /*「ない」スプライトと「ある」スプライト*/
        if (haveItem1 == 1) { Item1_Ari.GetComponent<Image>().sprite = item1_Nasi[1]; }
        else { Item1_Ari.GetComponent<Image>().sprite = item1_Nasi[0]; }
        // Same rule for every Ari holder: only the value 1 selects index 1, and 0, 2 or any other
        // value selects index 0.
        if (haveItem2 == 1) { Item2_Ari.GetComponent<Image>().sprite = item2_Nasi[1]; }
        else { Item2_Ari.GetComponent<Image>().sprite = item2_Nasi[0]; }
        if (haveItem3 == 1) { Item3_Ari.GetComponent<Image>().sprite = item3_Nasi[1]; }
        else { Item3_Ari.GetComponent<Image>().sprite = item3_Nasi[0]; }
        if (haveItem4 == 1) { Item4_Ari.GetComponent<Image>().sprite = item4_Nasi[1]; }
        else { Item4_Ari.GetComponent<Image>().sprite = item4_Nasi[0]; }
        if (haveItem5 == 1) { Item5_Ari.GetComponent<Image>().sprite = item5_Nasi[1]; }
        else { Item5_Ari.GetComponent<Image>().sprite = item5_Nasi[0]; }
        if (haveItem6 == 1) { Item6_Ari.GetComponent<Image>().sprite = item6_Nasi[1]; }
        else { Item6_Ari.GetComponent<Image>().sprite = item6_Nasi[0]; }
        if (haveItem7 == 1) { Item7_Ari.GetComponent<Image>().sprite = item7_Nasi[1]; }
        else { Item7_Ari.GetComponent<Image>().sprite = item7_Nasi[0]; }
        if (haveItem8 == 1) { Item8_Ari.GetComponent<Image>().sprite = item8_Nasi[1]; }
        else { Item8_Ari.GetComponent<Image>().sprite = item8_Nasi[0]; }
        if (haveItem9 == 1) { Item9_Ari.GetComponent<Image>().sprite = item9_Nasi[1]; }
        else { Item9_Ari.GetComponent<Image>().sprite = item9_Nasi[0]; }
        if (haveItem10 == 1) { Item10_Ari.GetComponent<Image>().sprite = item10_Nasi[1]; }
        else { Item10_Ari.GetComponent<Image>().sprite = item10_Nasi[0]; }

        // Second-stage fields get their own holders, independent of which icon the slot currently
        // shows.
        if (haveItem11 == 1) { Item11_Ari.GetComponent<Image>().sprite = item11_Nasi[1]; }
        else { Item11_Ari.GetComponent<Image>().sprite = item11_Nasi[0]; }
        if (haveItem12 == 1) { Item12_Ari.GetComponent<Image>().sprite = item12_Nasi[1]; }
        else { Item12_Ari.GetComponent<Image>().sprite = item12_Nasi[0]; }
        if (haveItem13 == 1) { Item13_Ari.GetComponent<Image>().sprite = item13_Nasi[1]; }
        else { Item13_Ari.GetComponent<Image>().sprite = item13_Nasi[0]; }
        if (haveItem14 == 1) { Item14_Ari.GetComponent<Image>().sprite = item14_Nasi[1]; }
        else { Item14_Ari.GetComponent<Image>().sprite = item14_Nasi[0]; }
        if (haveItem15 == 1) { Item15_Ari.GetComponent<Image>().sprite = item15_Nasi[1]; }
        else { Item15_Ari.GetComponent<Image>().sprite = item15_Nasi[0]; }
        if (haveItem16 == 1) { Item16_Ari.GetComponent<Image>().sprite = item16_Nasi[1]; }
        else { Item16_Ari.GetComponent<Image>().sprite = item16_Nasi[0]; }
        if (haveItem17 == 1) { Item17_Ari.GetComponent<Image>().sprite = item17_Nasi[1]; }
        else { Item17_Ari.GetComponent<Image>().sprite = item17_Nasi[0]; }
        if (haveItem18 == 1) { Item18_Ari.GetComponent<Image>().sprite = item18_Nasi[1]; }
        else { Item18_Ari.GetComponent<Image>().sprite = item18_Nasi[0]; }
        if (haveItem19 == 1) { Item19_Ari.GetComponent<Image>().sprite = item19_Nasi[1]; }
        else { Item19_Ari.GetComponent<Image>().sprite = item19_Nasi[0]; }
        if (haveItem20 == 1) { Item20_Ari.GetComponent<Image>().sprite = item20_Nasi[1]; }
        else { Item20_Ari.GetComponent<Image>().sprite = item20_Nasi[0]; }

        // Third-stage holders follow the same rule. After this, Update toggles the scene objects
        // and sets the water gauge sprite.
        if (haveItem21 == 1) { Item21_Ari.GetComponent<Image>().sprite = item21_Nasi[1]; }
        else { Item21_Ari.GetComponent<Image>().sprite = item21_Nasi[0]; }
        if (haveItem22 == 1) { Item22_Ari.GetComponent<Image>().sprite = item22_Nasi[1]; }
        else { Item22_Ari.GetComponent<Image>().sprite = item22_Nasi[0]; }
        if (haveItem23 == 1) { Item23_Ari.GetComponent<Image>().sprite = item23_Nasi[1]; }
        else { Item23_Ari.GetComponent<Image>().sprite = item23_Nasi[0]; }
        if (haveItem24 == 1) { Item24_Ari.GetComponent<Image>().sprite = item24_Nasi[1]; }
        else { Item24_Ari.GetComponent<Image>().sprite = item24_Nasi[0]; }
        if (haveItem25 == 1) { Item25_Ari.GetComponent<Image>().sprite = item25_Nasi[1]; }
        else { Item25_Ari.GetComponent<Image>().sprite = item25_Nasi[0]; }
        if (haveItem26 == 1) { Item26_Ari.GetComponent<Image>().sprite = item26_Nasi[1]; }
        else { Item26_Ari.GetComponent<Image>().sprite = item26_Nasi[0]; }
        if (haveItem27 == 1) { Item27_Ari.GetComponent<Image>().sprite = item27_Nasi[1]; }
        else { Item27_Ari.GetComponent<Image>().sprite = item27_Nasi[0]; }
        if (haveItem28 == 1) { Item28_Ari.GetComponent<Image>().sprite = item28_Nasi[1]; }
        else { Item28_Ari.GetComponent<Image>().sprite = item28_Nasi[0]; }
        if (haveItem29 == 1) { Item29_Ari.GetComponent<Image>().sprite = item29_Nasi[1]; }
        else { Item29_Ari.GetComponent<Image>().sprite = item29_Nasi[0]; }
        if (haveItem30 == 1) { Item30_Ari.GetComponent<Image>().sprite = item30_Nasi[1]; }
        else { Item30_Ari.GetComponent<Image>().sprite = item30_Nasi[0]; }

        /*フライパンに取手装着する*/
        if (totte_In == 1) { Totte_Go.SetActive(true); }
        else { Totte_Go.SetActive(false); }

        /*切れ目の入った棚*/
        if (tanaopen_In == 1) { Penti_Go.SetActive(true); }
        else { Penti_Go.SetActive(false); }

        /*マーク*/
        if (water2_In == 1) { Mark_Go.SetActive(true);Mark2_Go.SetActive(true); }
        else { Mark_Go.SetActive(false); Mark2_Go.SetActive(false); }

        /*大ヤル2*/
        if (tama_In == 1) { Daiyaru_Go.SetActive(true);Daiyaru2_Go.SetActive(true);Daiyaru3_Go.SetActive(true); }
        else { Daiyaru_Go.SetActive(false); Daiyaru2_Go.SetActive(false);Daiyaru3_Go.SetActive(false);}

        /*水ゲージの変数*/
        if (water_In == 0) { Mizukumi_Go.GetComponent<Image>().sprite = mizukumi_Sc[0]; }//水差し
        else if (water_In == 1) { Mizukumi_Go.GetComponent<Image>().sprite = mizukumi_Sc[1]; }
        else if (water_In == 2) { Mizukumi_Go.GetComponent<Image>().sprite = mizukumi_Sc[2]; }
        else if (water_In == 3) { Mizukumi_Go.GetComponent<Image>().sprite = mizukumi_Sc[3]; }
        else if (water_In == 4) { Mizukumi_Go.GetComponent<Image>().sprite = mizukumi_Sc[0]; }

        /*火がついてるロウソク*/
        if (fire_In == 1) { Rousoku_Go.SetActive(true);Rousoku2_Go.SetActive(true);Rousoku3_Go.SetActive(true); }
        else { Rousoku_Go.SetActive(false);Rousoku2_Go.SetActive(false);Rousoku3_Go.SetActive(false); }

        /*火がついてるロープ*/
        if (fire2_In == 1) { Ropu_Go.SetActive(true); }
        else { Ropu_Go.SetActive(false); }

        /*貼った絵*/
        if (panel1_In == 1) { Bouen＿Go.SetActive(true); Bouen2＿Go.SetActive(true);  }
        else { Bouen＿Go.SetActive(false); Bouen2＿Go.SetActive(false); }
    }

    /*アイテム所持データを保存するメソッド*/
    public void Save()
    {
        // Writes every stored field, whatever changed, under the keys Start reads. A holder value
        // of 2 is written as is, but Start only restores 1.
        PlayerPrefs.SetInt("KEY_HAVEITEM1", haveItem1);
        PlayerPrefs.SetInt("KEY_HAVEITEM2", haveItem2);
        PlayerPrefs.SetInt("KEY_HAVEITEM3", haveItem3);
        PlayerPrefs.SetInt("KEY_HAVEITEM4", haveItem4);
        PlayerPrefs.SetInt("KEY_HAVEITEM5", haveItem5);
        PlayerPrefs.SetInt("KEY_HAVEITEM6", haveItem6);
        PlayerPrefs.SetInt("KEY_HAVEITEM7", haveItem7);
        PlayerPrefs.SetInt("KEY_HAVEITEM8", haveItem8);
        PlayerPrefs.SetInt("KEY_HAVEITEM9", haveItem9);
        PlayerPrefs.SetInt("KEY_HAVEITEM10", haveItem10);

        PlayerPrefs.SetInt("KEY_HAVEITEM11", haveItem11);
        PlayerPrefs.SetInt("KEY_HAVEITEM12", haveItem12);
        PlayerPrefs.SetInt("KEY_HAVEITEM13", haveItem13);
        PlayerPrefs.SetInt("KEY_HAVEITEM14", haveItem14);
        PlayerPrefs.SetInt("KEY_HAVEITEM15", haveItem15);
        PlayerPrefs.SetInt("KEY_HAVEITEM16", haveItem16);
        PlayerPrefs.SetInt("KEY_HAVEITEM17", haveItem17);
        PlayerPrefs.SetInt("KEY_HAVEITEM18", haveItem18);
        PlayerPrefs.SetInt("KEY_HAVEITEM19", haveItem19);
        PlayerPrefs.SetInt("KEY_HAVEITEM20", haveItem20);

        PlayerPrefs.SetInt("KEY_HAVEITEM21", haveItem21);
        PlayerPrefs.SetInt("KEY_HAVEITEM22", haveItem22);
        PlayerPrefs.SetInt("KEY_HAVEITEM23", haveItem23);
        PlayerPrefs.SetInt("KEY_HAVEITEM24", haveItem24);
        PlayerPrefs.SetInt("KEY_HAVEITEM25", haveItem25);
        PlayerPrefs.SetInt("KEY_HAVEITEM26", haveItem26);
        PlayerPrefs.SetInt("KEY_HAVEITEM27", haveItem27);
        PlayerPrefs.SetInt("KEY_HAVEITEM28", haveItem28);
        PlayerPrefs.SetInt("KEY_HAVEITEM29", haveItem29);
        PlayerPrefs.SetInt("KEY_HAVEITEM30", haveItem30);

        // Key names differ from field names (KEY_TANAOPEN for tanaopen_In, KEY_TAMA for tama_In).
        // Renaming on one side only would make Start read the default 0 and leave the field
        // unchanged.
        PlayerPrefs.SetInt("KEY_TANAOPEN", tanaopen_In);
        PlayerPrefs.SetInt("KEY_TANAOPEN2",tanaopen2_In);
        PlayerPrefs.SetInt("KEY_KEY", key_In);
        PlayerPrefs.SetInt("KEY_KEY2", key2_In);
        PlayerPrefs.SetInt("KEY_KEY3", key3_In);
        PlayerPrefs.SetInt("KEY_FIRE", fire_In);
        PlayerPrefs.SetInt("KEY_FIRE2", fire2_In);
        // water_In is stored with its full 0 to 4 value, which Start copies back step by step.
        PlayerPrefs.SetInt("KEY_WATER", water_In);
        PlayerPrefs.SetInt("KEY_WATER2", water2_In);
        PlayerPrefs.SetInt("KEY_YOGORE", yogore_In);
        PlayerPrefs.SetInt("KEY_TOTTE", totte_In);
        PlayerPrefs.SetInt("KEY_TAMA", tama_In);
        PlayerPrefs.SetInt("KEY_BARU", baru_In);
        PlayerPrefs.SetInt("KEY_ROPU",ropu_In);

        // Panel flags are written last. panel1_In controls the two Bouen objects and the second
        // branch of Item_Kesi[0].
        PlayerPrefs.SetInt("KEY_PANEL1", panel1_In);
        PlayerPrefs.SetInt("KEY_PANEL2", panel2_In);
        PlayerPrefs.SetInt("KEY_PANEL3", panel3_In);
    }
}
