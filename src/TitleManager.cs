/*
 * Runs the title screen, where a persisted KEY_DATE2 flag, copied into Date2 by Start, records
 * that a game has been started. New Game goes straight in when no flag is set and otherwise asks
 * for confirmation first, while Load Game works only with the flag set. Starting a game plays
 * GAME, shows Fadewall and loads GameScene after five seconds through a name-based Invoke.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class TitleManager : MonoBehaviour
    
{
    private AudioSource audioSource;
    public int Scene;
    public int Date2;
    public AudioClip GAME;
    public AudioClip push2;
    public AudioClip song1;
    public GameObject Fadewall;
    public GameObject NewGameCheck;
    public GameObject Load_Gamen,Fadeinwall;




    public void Song1(){
        
        audioSource.PlayOneShot(song1);
    }

    public void PushNewGame()
    {
        if(Date2==0){
        // DeleteAll clears every saved key, so KEY_DATE2 is written again afterwards; reversing
        // the order would erase it.
        PlayerPrefs.DeleteAll();
        audioSource.PlayOneShot(GAME);
        Invoke("GAMESCENE", 5f);
           Fadewall.SetActive(true);
        Scene=0;
        Date2=1;
         PlayerPrefs.SetInt("KEY_DATE2", Date2);
        }else{
            NewGameCheck.SetActive(true);
            audioSource.PlayOneShot(push2);
        }
    }

     public void NewGameCheck_Yes(){

        PlayerPrefs.DeleteAll();
        audioSource.PlayOneShot(GAME);
        Invoke("GAMESCENE", 5f);
           Fadewall.SetActive(true);
        Scene=0;
        Date2=1;
         PlayerPrefs.SetInt("KEY_DATE2", Date2);
        NewGameCheck.SetActive(false);
     }

     public void NewGameCheck_No()
     {
          NewGameCheck.SetActive(false);
        audioSource.PlayOneShot(push2);
     }

    public void PushLoadGame()
    {
        if(Date2==1){
        audioSource.PlayOneShot(GAME);
        Invoke("GAMESCENE", 5f);
        Fadewall.SetActive(true);
        NewGameCheck.SetActive(false);
        }
    }

    public void GAMESCENE(){
        SceneManager.LoadScene("GameScene");
    }

    
    void Start()
    {
        if (PlayerPrefs.GetInt("KEY_DATE2", 0) == 1)
        {
            Date2 = 1;
        }
        
        audioSource = gameObject.GetComponent<AudioSource>();
        // The loading screen stays five seconds, then LoadDelete shows the fade-in panel and
        // removes it 2.5 seconds later.
        Invoke("LoadDelete", 5f);
    }

    public void LoadDelete()
    {
        Load_Gamen.SetActive(false);
         Fadeinwall.SetActive(true);
        Invoke("FadeinDelete", 2.5f);
    }

    public void FadeinDelete()
    {
       
        Fadeinwall.SetActive(false);
    }



       
    // Update is called once per frame
        void Update()
    {
        }

    }
