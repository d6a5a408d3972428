/*
 * Runs one question-type mail card in an inbox list. On Start it centres itself, finds its child
 * Text and Button components by index, rolls a heading number and fills the heading and body.
 * Answering yes or no lowers the static Emailinbox.inbox count, saves it as "SonMailKutusu"
 * through EncryptedPlayerPrefs and destroys the card; the no path first reactivates a neighbouring
 * sibling card. While GameManager.isAlindimi is set, Update disables both answer buttons and
 * YesClick ignores clicks, and closing only hides "SagSol" and clears the inbox-open flags.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class SoruMailManager : MonoBehaviour {
	Text Gonderen;
	Text _baslik;
	Text Yazi;
	Text yestext;
	Text notext;
	public Button yes;
	public Button no;
	Button close;
	GameObject SagSol;
	bool soru;
	/// <summary>
	/// Heading number from Start; integer Random.Range(1,8) excludes 8, so it is 1 to 7 and case 8
	/// is never picked.
	/// </summary>
	int baslik;
	int sanspayi;
	public Emailinbox _inbox;
    public int emailtype=1;
	int thisemail;
	// Use this for initialization
	void Start () {
		// Integer Random.Range excludes the upper bound, so sanspayi is 1 to 99.
		sanspayi=Random.Range(1,100);
		gameObject.GetComponent<RectTransform>().anchoredPosition=new Vector2(0,0);
		// Relies on child order: 0 sender, 1 heading, 2 body, 3 yes, 4 no, 5 close; a prefab with
		// a different order breaks these lookups.
		Gonderen=transform.GetChild(0).GetComponent<Text>();
		_baslik=transform.GetChild(1).GetComponent<Text>();
		Yazi   =transform.GetChild(2).GetComponent<Text>();
		// The card must sit directly under the Emailinbox object, because NoClick walks that
		// parent's children by sibling index.
		_inbox=transform.parent.gameObject.GetComponent<Emailinbox>();
		yes=transform.GetChild(3).GetComponent<Button>();
		no=transform.GetChild(4).GetComponent<Button>();
		close=transform.GetChild(5).GetComponent<Button>();

		yes.onClick.AddListener(YesClick);
		no.onClick.AddListener(NoClick);
		close.onClick.AddListener(CloseClick);       
		
		baslik=Random.Range(1,8);
		Baslikbul();
	}

	// Update is called once per frame
	void Update () {
			// Checked every frame so the buttons lock as soon as the flag turns on, not only at
			// Start.
			if(GameManager.isAlindimi)
				{
					yes.interactable=false;
					no.interactable=false;
				}
	}

	void YesClick(){
		if(!GameManager.isAlindimi){
			BackgroundAktif.Aktif=false;
			soru=true;
			// Static count shared by every card; each answer removes one.
			Emailinbox.inbox--;
			switch (baslik)
			{
					case 8:
					break;
					case 7:
						
					    break;

					case 6:

						break;	
					
					case 5:

						break;
					
					case 4:

						break;
					
					case 3:

						break;
					
					case 2:
					
						break;
					
					case 1:
						
						break;

					default:

						break;			
			}

		// Saved before Destroy so the reduced count is kept.
		EncryptedPlayerPrefs.SetInt("SonMailKutusu",Emailinbox.inbox);		
		Destroy(gameObject);	
		}
	}

	void  NoClick(){
			BackgroundAktif.Aktif=false;
				soru=false;
			
			Emailinbox.inbox--;
			// Index of the previous sibling, or -1 when this card is the first child; a card at
			// index 3 reactivates child 2.
			thisemail=gameObject.transform.GetSiblingIndex()-1;
			
			// For the first card, the next card (child 1) is shown instead, if the inbox has one.
			if(thisemail==-1)
			{
					Destroy(gameObject);
					if (_inbox.transform.childCount > 1) _inbox.transform.GetChild(1).gameObject.SetActive(true);
			}
		
			if(thisemail!=-1){
					_inbox.transform.GetChild(thisemail).gameObject.SetActive(true);
			}
			
		EncryptedPlayerPrefs.SetInt("SonMailKutusu",Emailinbox.inbox);		
		Destroy(gameObject);		
	}

	void CloseClick(){
			BackgroundAktif.Aktif=false;
			GameManager.inboxopened=false;
			SagSol=GameObject.Find("SagSol");
			SagSol.SetActive(false);
	}
	/// <summary>
	/// Hides this card 0.1 seconds after the coroutine starts.
	/// </summary>
	IEnumerator sonrayokol(){
		yield return new WaitForSeconds(0.1f);
		gameObject.SetActive(false);
	}
	void Baslikbul (){
			// Every branch writes the same two strings, so baslik does not change the shown text.
			switch (baslik){
				case 8:
						_baslik.text="Soru Mail Baslik";
						Yazi.text="Soru yazi";
					break;
				case 7:
						_baslik.text="Soru Mail Baslik";
						Yazi.text="Soru yazi";
					break;
				case 6:
						_baslik.text="Soru Mail Baslik";
						Yazi.text="Soru yazi";
					break;
				case 5:
						_baslik.text="Soru Mail Baslik";
						Yazi.text="Soru yazi";
				    break;
				case 4:
						_baslik.text="Soru Mail Baslik";
						Yazi.text="Soru yazi";
					break;
				case 3:
						_baslik.text="Soru Mail Baslik";
						Yazi.text="Soru yazi";	
					break;
				case 2:
						_baslik.text="Soru Mail Baslik";
						Yazi.text="Soru yazi";				
				   break;

				case 1:
						_baslik.text="Soru Mail Baslik";
						Yazi.text="Soru yazi";					
					break;
					default :
						_baslik.text="Soru Mail Baslik";
						Yazi.text="Soru yazi";
						break;

			}
	}
}
