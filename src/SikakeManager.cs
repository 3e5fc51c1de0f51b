/*
 * Drives a twelve-button combination puzzle made of four rows of three dials: Roman numerals,
 * digits, colours and letters. Each tap advances one dial to its next value. Each row's three
 * public Push methods forward a fixed index 0–2 to a shared Change method. That method checks an
 * open flag on the MoveManager component, swaps the button's Image sprite, stores the new value in
 * the matching flag array, then plays push2. Start resets all twelve values to their first state
 * and locates the MoveManager object, so it must run before any tap is handled.
 */
using UnityEngine;
using UnityEngine.UI;

public class SikakeManager : MonoBehaviour
{
    /// <summary>
    /// Roman dial states are one-based: a value f means the button shows roma[f - 1], so the cycle
    /// runs from 1 to 10 and back to 1.
    /// </summary>
    public int[] roma_Flag = new int [3];
    public AudioClip push2;
    /// <summary>
    /// Digit dial states run 0 to 9, and a value n means the button shows number[n], unlike the
    /// one-based Roman dials.
    /// </summary>
    public int[] number_Flag = new int [3];
    /// <summary>
    /// Colour dial states are compared as strings in the fixed order Red, Blue, Green, Yellow,
    /// matching color[0] to color[3].
    /// </summary>
    public string[] color_Flag = new string[3];
    /// <summary>
    /// Letter dial states run "A" to "Z", and the letter's position from zero is its sprite index,
    /// so "A" pairs with alphabet[0] and "Z" with alphabet[25].
    /// </summary>
    public string[] alphabet_Flag = new string[3];
    
    /// <summary>
    /// Button objects per row, indexed by dial 0–2; each must carry an Image component, since every
    /// change calls GetComponent&lt;Image&gt;() on it.
    /// </summary>
    public GameObject[] Roma_Push= new GameObject[3];
    public GameObject[] Number_Push= new GameObject[3];
    public GameObject[] Color_Push= new GameObject[3];
    public GameObject[] Alphabet_Push= new GameObject[3];

    /// <summary>
    /// Sprite tables read by the Change methods, which index up to 9 for roma and number, 3 for
    /// color and 25 for alphabet. As public serialized arrays, their Inspector contents replace
    /// these initializer sizes, so they need at least 10, 10, 4 and 26 entries.
    /// </summary>
    public Sprite[] roma = new Sprite[10];
    public Sprite[] number = new Sprite[10];
    public Sprite[] color = new Sprite[4];
    public Sprite[] alphabet = new Sprite[26];
    private AudioSource audioSource;
    //宣言（接続用）
    public GameObject conect;

    // Start is called before the first frame update
    void Start()
    {
        // Only the stored states are reset here and no sprite is assigned, so each button's Image
        // has to start out showing the first sprite of its table for picture and state to agree.
        roma_Flag[0] = 1;
        roma_Flag[1] = 1;
        roma_Flag[2] = 1;
        number_Flag[0] = 0;
        number_Flag[1] = 0;
        number_Flag[2] = 0;
        color_Flag[0] = "Red";
        color_Flag[1] = "Red";
        color_Flag[2] = "Red";
        alphabet_Flag[0] = "A";
        alphabet_Flag[1] = "A";
        alphabet_Flag[2] = "A";

        
         
        // Both lookups happen once; the gate in every Change method then reads MoveManager through
        // conect on each tap.
        audioSource = gameObject.GetComponent<AudioSource>();
         conect=GameObject.Find("MoveManager");
    }

    // Update is called once per frame
    void Update()
    {

    }
    /// <summary>
    /// Roman buttons 1–3 map to dial indexes 0–2; these public methods are the UI entry points,
    /// while the Change method itself is private.
    /// </summary>
    public void Push_Roma1()
    {
        Roma_Change(0);
    }
    public void Push_Roma2()
    {
        Roma_Change(1);
    }
    public void Push_Roma3()
    {
        Roma_Change(2);
    }

    /// <summary>
    /// Advances one Roman dial: the branch matching the current value sets the sprite for the next
    /// state and stores it, so from 3 a tap shows roma[3] and stores 4.
    /// </summary>
    void Roma_Change(int romaNo)
    {
        
// Taps only count while t1open, which Roma_Open sets, is 0. Otherwise the dial neither changes
// nor plays a sound.
if(conect.GetComponent<MoveManager>().t1open==0){
        if (roma_Flag[romaNo] == 1)
        {
            
            Roma_Push[romaNo].GetComponent<Image>().sprite = roma[1];
            roma_Flag[romaNo] = 2;
        }

        else if (roma_Flag[romaNo] == 2)
        {
            Roma_Push[romaNo].GetComponent<Image>().sprite = roma[2];
            roma_Flag[romaNo] = 3;
        }

        else if (roma_Flag[romaNo] == 3)
        {
            Roma_Push[romaNo].GetComponent<Image>().sprite = roma[3];
            roma_Flag[romaNo] = 4;
        }

        else if (roma_Flag[romaNo] == 4)
        {
            Roma_Push[romaNo].GetComponent<Image>().sprite = roma[4];
            roma_Flag[romaNo] = 5;
        }

        else if (roma_Flag[romaNo] == 5)
        {
            Roma_Push[romaNo].GetComponent<Image>().sprite = roma[5];
            roma_Flag[romaNo] = 6;
        }
        else if (roma_Flag[romaNo] == 6)
        {
            Roma_Push[romaNo].GetComponent<Image>().sprite = roma[6];
            roma_Flag[romaNo] = 7;
        }

        else if (roma_Flag[romaNo] == 7)
        {
            Roma_Push[romaNo].GetComponent<Image>().sprite = roma[7];
            roma_Flag[romaNo] = 8;
        }
        else if (roma_Flag[romaNo] == 8)
        {
            Roma_Push[romaNo].GetComponent<Image>().sprite = roma[8];
            roma_Flag[romaNo] = 9;
        }
        else if (roma_Flag[romaNo] == 9)
        {
            Roma_Push[romaNo].GetComponent<Image>().sprite = roma[9];
            roma_Flag[romaNo] = 10;
        }
        else if (roma_Flag[romaNo] == 10)
        {
            // Wrap-around: state 10 returns to 1 and shows roma[0], closing the ten-step cycle.
            Roma_Push[romaNo].GetComponent<Image>().sprite = roma[0];
            roma_Flag[romaNo] = 1;
        }
        // The sound plays for every allowed tap, including one where the stored value matched no
        // branch and nothing changed.
        audioSource.PlayOneShot(push2);

    }
    }

    public void Push_Number1()
    {
        Number_Change(0);
    }
    public void Push_Number2()
    {
        Number_Change(1);
    }
    public void Push_Number3()
    {
        Number_Change(2);
    }

    /// <summary>
    /// Advances one digit dial: state n moves to n + 1 and shows number[n + 1], so 8 becomes 9 with
    /// number[9], and 9 wraps to 0 with number[0].
    /// </summary>
    void Number_Change(int numberNo)
    {
        // Digit dials are gated on t5open, which Number_Open sets; the other three kinds on t1open.
        if(conect.GetComponent<MoveManager>().t5open==0){
        if (number_Flag[numberNo] == 0)
        {
            Number_Push[numberNo].GetComponent<Image>().sprite = number[1];
            number_Flag[numberNo] = 1;
        }

        else if (number_Flag[numberNo] == 1)
        {
            Number_Push[numberNo].GetComponent<Image>().sprite = number[2];
            number_Flag[numberNo] = 2;
        }

        else if (number_Flag[numberNo] == 2)
        {
            Number_Push[numberNo].GetComponent<Image>().sprite = number[3];
            number_Flag[numberNo] = 3;
        }

        else if (number_Flag[numberNo] == 3)
        {
            Number_Push[numberNo].GetComponent<Image>().sprite = number[4];
            number_Flag[numberNo] = 4;
        }

        else if (number_Flag[numberNo] == 4)
        {
            Number_Push[numberNo].GetComponent<Image>().sprite = number[5];
            number_Flag[numberNo] = 5;
        }
        else if (number_Flag[numberNo] == 5)
        {
            Number_Push[numberNo].GetComponent<Image>().sprite = number[6];
            number_Flag[numberNo] = 6;
        }

        else if (number_Flag[numberNo] == 6)
        {
            Number_Push[numberNo].GetComponent<Image>().sprite = number[7];
            number_Flag[numberNo] = 7;
        }
        else if (number_Flag[numberNo] == 7)
        {
            Number_Push[numberNo].GetComponent<Image>().sprite = number[8];
            number_Flag[numberNo] = 8;
        }
        else if (number_Flag[numberNo] == 8)
        {
            Number_Push[numberNo].GetComponent<Image>().sprite = number[9];
            number_Flag[numberNo] = 9;
        }
        else if (number_Flag[numberNo] == 9)
        {
            Number_Push[numberNo].GetComponent<Image>().sprite = number[0];
            number_Flag[numberNo] = 0;
        }
         audioSource.PlayOneShot(push2);
        }
    }

    public void Push_Color1()
    {
        Color_Change(0);
    }
    public void Push_Color2()
    {
        Color_Change(1);
    }
    public void Push_Color3()
    {
        Color_Change(2);
    }

    /// <summary>
    /// Steps one colour dial through Red, Blue, Green, Yellow and back to Red. Because the states
    /// are strings, any other text, including a different capitalisation, matches no branch and
    /// leaves the dial as it is.
    /// </summary>
    void Color_Change(int colorNo)
    {
        
        if(conect.GetComponent<MoveManager>().t1open==0){
        if (color_Flag[colorNo] == "Red")

        {
            Color_Push[colorNo].GetComponent<Image>().sprite = color[1];
            color_Flag[colorNo] = "Blue";
        }
        else if (color_Flag[colorNo] == "Blue")

        {
            Color_Push[colorNo].GetComponent<Image>().sprite = color[2];
            color_Flag[colorNo] = "Green";
        }
        else if (color_Flag[colorNo] == "Green")

        {
            Color_Push[colorNo].GetComponent<Image>().sprite = color[3];
            color_Flag[colorNo] = "Yellow";
        }
        else if (color_Flag[colorNo] == "Yellow")

        {
            Color_Push[colorNo].GetComponent<Image>().sprite = color[0];
            color_Flag[colorNo] = "Red";
        }
         audioSource.PlayOneShot(push2);
        }
    }


    /// <summary>
    /// Letter button methods carry an underscore before the digit, unlike the other rows, so UI
    /// bindings must use these exact names.
    /// </summary>
    public void Push_Alphabet_1()
    {
        Alphabet_Change(0);
    }
    public void Push_Alphabet_2()
    {
        Alphabet_Change(1);
    }
    public void Push_Alphabet_3()
    {
        Alphabet_Change(2);
    }

    /// <summary>
    /// Steps one letter dial to the next letter, with the sprite index equal to the new letter's
    /// position from zero, so "J" becomes "K" and shows alphabet[10].
    /// </summary>
    void Alphabet_Change(int alphabetNo)
    {
        
        // Letter dials, like Roman and colour dials, are gated on t1open.
        if(conect.GetComponent<MoveManager>().t1open==0){
        if (alphabet_Flag[alphabetNo] == "A")
        {
            Alphabet_Push[alphabetNo].GetComponent<Image>().sprite = alphabet[1];
            alphabet_Flag[alphabetNo] = "B";
        }
        else if (alphabet_Flag[alphabetNo] == "B")

        {
            Alphabet_Push[alphabetNo].GetComponent<Image>().sprite = alphabet[2];
            alphabet_Flag[alphabetNo] = "C";
        }
        else if (alphabet_Flag[alphabetNo] == "C")

        {
            Alphabet_Push[alphabetNo].GetComponent<Image>().sprite = alphabet[3];
            alphabet_Flag[alphabetNo] = "D";
        }
        else if (alphabet_Flag[alphabetNo] == "D")

        {
            Alphabet_Push[alphabetNo].GetComponent<Image>().sprite = alphabet[4];
            alphabet_Flag[alphabetNo] = "E";
        }
        else if (alphabet_Flag[alphabetNo] == "E")

        {
            Alphabet_Push[alphabetNo].GetComponent<Image>().sprite = alphabet[5];
            alphabet_Flag[alphabetNo] = "F";
        }
        else if (alphabet_Flag[alphabetNo] == "F")

        {
            Alphabet_Push[alphabetNo].GetComponent<Image>().sprite = alphabet[6];
            alphabet_Flag[alphabetNo] = "G";
        }
        else if (alphabet_Flag[alphabetNo] == "G")

        {
            Alphabet_Push[alphabetNo].GetComponent<Image>().sprite = alphabet[7];
            alphabet_Flag[alphabetNo] = "H";
        }
        else if (alphabet_Flag[alphabetNo] == "H")

        {
            Alphabet_Push[alphabetNo].GetComponent<Image>().sprite = alphabet[8];
            alphabet_Flag[alphabetNo] = "I";
        }
        else if (alphabet_Flag[alphabetNo] == "I")

        {
            Alphabet_Push[alphabetNo].GetComponent<Image>().sprite = alphabet[9];
            alphabet_Flag[alphabetNo] = "J";
        }
        else if (alphabet_Flag[alphabetNo] == "J")

        {
            Alphabet_Push[alphabetNo].GetComponent<Image>().sprite = alphabet[10];
            alphabet_Flag[alphabetNo] = "K";
        }
        else if (alphabet_Flag[alphabetNo] == "K")

        {
            Alphabet_Push[alphabetNo].GetComponent<Image>().sprite = alphabet[11];
            alphabet_Flag[alphabetNo] = "L";
        }
        else if (alphabet_Flag[alphabetNo] == "L")

        {
            Alphabet_Push[alphabetNo].GetComponent<Image>().sprite = alphabet[12];
            alphabet_Flag[alphabetNo] = "M";
        }
        else if (alphabet_Flag[alphabetNo] == "M")

        {
            Alphabet_Push[alphabetNo].GetComponent<Image>().sprite = alphabet[13];
            alphabet_Flag[alphabetNo] = "N";
        }
        else if (alphabet_Flag[alphabetNo] == "N")

        {
            Alphabet_Push[alphabetNo].GetComponent<Image>().sprite = alphabet[14];
            alphabet_Flag[alphabetNo] = "O";
        }
        else if (alphabet_Flag[alphabetNo] == "O")

        {
            Alphabet_Push[alphabetNo].GetComponent<Image>().sprite = alphabet[15];
            alphabet_Flag[alphabetNo] = "P";
        }
        else if (alphabet_Flag[alphabetNo] == "P")

        {
            Alphabet_Push[alphabetNo].GetComponent<Image>().sprite = alphabet[16];
            alphabet_Flag[alphabetNo] = "Q";
        }
        else if (alphabet_Flag[alphabetNo] == "Q")

        {
            Alphabet_Push[alphabetNo].GetComponent<Image>().sprite = alphabet[17];
            alphabet_Flag[alphabetNo] = "R";
        }
        else if (alphabet_Flag[alphabetNo] == "R")

        {
            Alphabet_Push[alphabetNo].GetComponent<Image>().sprite = alphabet[18];
            alphabet_Flag[alphabetNo] = "S";
        }
        else if (alphabet_Flag[alphabetNo] == "S")

        {
            Alphabet_Push[alphabetNo].GetComponent<Image>().sprite = alphabet[19];
            alphabet_Flag[alphabetNo] = "T";
        }
        else if (alphabet_Flag[alphabetNo] == "T")

        {
            Alphabet_Push[alphabetNo].GetComponent<Image>().sprite = alphabet[20];
            alphabet_Flag[alphabetNo] = "U";
        }
        else if (alphabet_Flag[alphabetNo] == "U")

        {
            Alphabet_Push[alphabetNo].GetComponent<Image>().sprite = alphabet[21];
            alphabet_Flag[alphabetNo] = "V";
        }
        else if (alphabet_Flag[alphabetNo] == "V")

        {
            Alphabet_Push[alphabetNo].GetComponent<Image>().sprite = alphabet[22];
            alphabet_Flag[alphabetNo] = "W";
        }
        else if (alphabet_Flag[alphabetNo] == "W")

        {
            Alphabet_Push[alphabetNo].GetComponent<Image>().sprite = alphabet[23];
            alphabet_Flag[alphabetNo] = "X";
        }
        else if (alphabet_Flag[alphabetNo] == "X")

        {
            Alphabet_Push[alphabetNo].GetComponent<Image>().sprite = alphabet[24];
            alphabet_Flag[alphabetNo] = "Y";
        }
        else if (alphabet_Flag[alphabetNo] == "Y")

        {
            Alphabet_Push[alphabetNo].GetComponent<Image>().sprite = alphabet[25];
            alphabet_Flag[alphabetNo] = "Z";
        }
        else if (alphabet_Flag[alphabetNo] == "Z")

        {
            // Z wraps back to A and alphabet[0].
            Alphabet_Push[alphabetNo].GetComponent<Image>().sprite = alphabet[0];
            alphabet_Flag[alphabetNo] = "A";
        }


 audioSource.PlayOneShot(push2);
        }

    }
}
