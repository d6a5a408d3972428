/*
 * Cycles the background music through eight clips, one step per ChangeMusic call. The static
 * counter is shared by every instance. After each call the object hides itself.
 */
using UnityEngine;
using UnityEngine.UI;
public class ChangeBackgroundMusicUi : MonoBehaviour {

    public AudioClip funnysong;
    public AudioClip jazzyfrenchy;
    public AudioClip dance;
    public AudioClip dupstep;
    public AudioClip funday;
    public AudioClip funkysuspense;
    public AudioClip goinghiger;
    public AudioClip sahnemusic;

    /// <summary>
    /// Static, so all instances share one position in the cycle and it starts at 0.
    /// </summary>
    public static int muziknum;
    // Use this for initialization
    void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void ChangeMusic()
    {
        // From 0, the first call plays funnysong; the eighth plays sahnemusic and returns the
        // counter to 0, so the ninth call plays funnysong again.
        muziknum = muziknum+1;
        if (muziknum == 1)
            SoundManager.instance.BackgroundMusic(funnysong);
        if (muziknum == 2)
            SoundManager.instance.BackgroundMusic(jazzyfrenchy);
        if (muziknum == 3)
            SoundManager.instance.BackgroundMusic(dance);
        if (muziknum == 4)
            SoundManager.instance.BackgroundMusic(dupstep);
        if (muziknum == 5)
            SoundManager.instance.BackgroundMusic(funday);
        if (muziknum == 6)
            SoundManager.instance.BackgroundMusic(funkysuspense);
        if (muziknum == 7)
            SoundManager.instance.BackgroundMusic(goinghiger);
        if (muziknum == 8)
        {
            SoundManager.instance.BackgroundMusic(sahnemusic);
            muziknum = 0;
        }
        // A counter already above 8 is reset without playing anything on that call.
        if (muziknum > 8)
        {
            muziknum = 0;
        }


        gameObject.SetActive(false);
    }

}
