using UnityEngine;

public class SoundManager : MonoBehaviour
{
	/// <summary>
	/// Global access point; it holds the first SoundManager that ran Awake.
	/// </summary>
	public static SoundManager instance = null;					//Allows other scripts to call functions from SoundManager.				
	public AudioSource efxSource;                   //Drag a reference to the audio source which will play the sound effects.
	public AudioSource musicSource;                 //Drag a reference to the audio source which will play the music.
	public AudioSource CashSource;
	public float lowPitchRange = .95f;              //The lowest a sound effect will be randomly pitched.
	public float highPitchRange = 1.05f;            //The highest a sound effect will be randomly pitched.
	
	
	//Awake is always called before any Start functions
	void Awake()
	{	
			//Reset parent so don't destroy objects that are set to be in dontdestroyload dows
			gameObject.transform.parent = null;
		//Check if there is already an instance of SoundManager
		if (instance == null)
			//if not, set instance to this
			instance = this;
			
		//If instance already exists and it's not this:
		else if (instance != this)
			//Then destroy this. This enforces our singleton pattern, meaning there can only ever be one instance of a SoundManager.
			Destroy(gameObject);	
		
		//Set SoundManager to DontDestroyOnLoad so that it won't be destroyed when reloading our scene.
		DontDestroyOnLoad(gameObject);
	}
	
	
	//Used to play single sound clips.
	public void PlaySingle(AudioClip clip)
	{
		//Set the clip of our efxSource audio source to the clip passed in as a parameter.
		efxSource.clip = clip;
		//Play the clip.
		efxSource.Play ();
		// The same clip is also played on CashSource, so a single call plays it on two sources.
		CashSource.clip=clip;
		CashSource.Play();

	}
	/// <summary>
	/// Music setting 0 means play and 1 means silent; any other stored value does neither.
	/// </summary>
	public void BackgroundMusic(params AudioClip[] clips)
	{
		if (EncryptedPlayerPrefs.GetInt("Music") == 0)
			{
					// Random.Range(0, n) gives an index from 0 to n-1. With an empty clips array,
					// the indexing below throws.
					int mums = Random.Range(0, clips.Length);
					// Both bounds are 1, so the pitch is always exactly 1.
					float randomPitch = Random.Range(1, 1);

					//Set the pitch of the audio source.
					musicSource.pitch = randomPitch;

					//Set the clip to the clip at our randomly chosen index.
					musicSource.clip = clips[mums];

					//Play the clip.
					musicSource.Play();
			}

		if (EncryptedPlayerPrefs.GetInt("Music") == 1)
			{
					int mums = Random.Range(0, clips.Length);
					musicSource.clip = clips[mums];
					musicSource.Stop();
			}
	}

	//RandomizeSfx chooses randomly between various audio clips and slightly changes their pitch.
	public void RandomizeSfx (params AudioClip[] clips)
	{
		// Effects setting 0 plays and 1 stops; any other value leaves efxSource unchanged.
		if (EncryptedPlayerPrefs.GetInt("Eff") == 0)
			{
				//Generate a random number between 0 and the length of our array of clips passed in.
				int randomIndex = Random.Range(0, clips.Length);

				//Choose a random pitch to play back our clip at between our high and low pitch ranges.
				float randomPitch = Random.Range(lowPitchRange, highPitchRange);

				//Set the pitch of the audio source to the randomly chosen pitch.
				efxSource.pitch = randomPitch;

				//Set the clip to the clip at our randomly chosen index.
				efxSource.clip = clips[randomIndex];

				//Play the clip.
				efxSource.Play ();
			}

		if (EncryptedPlayerPrefs.GetInt("Eff")==1)
			{
				int randomIndex = Random.Range(0, clips.Length);
				efxSource.clip = clips[randomIndex];
				efxSource.Stop();
			}
	}
	/// <summary>
	/// Works like RandomizeSfx but on CashSource, so a cash sound does not cut off an effect on
	/// efxSource.
	/// </summary>
	public void CashSound(params AudioClip[] clips)
	{
				if (EncryptedPlayerPrefs.GetInt("Eff") == 0)
					{
							//Generate a random number between 0 and the length of our array of clips passed in.
							int randomIndex = Random.Range(0, clips.Length);

							//Choose a random pitch to play back our clip at between our high and low pitch ranges.
							float randomPitch = Random.Range(lowPitchRange, highPitchRange);

							//Set the pitch of the audio source to the randomly chosen pitch.
							CashSource.pitch = randomPitch;

							//Set the clip to the clip at our randomly chosen index.
							CashSource.clip = clips[randomIndex];

							//Play the clip.
							CashSource.Play();
					}

				if (EncryptedPlayerPrefs.GetInt("Eff") == 1)
					{
							int randomIndex = Random.Range(0, clips.Length);
							CashSource.clip = clips[randomIndex];
							CashSource.Stop();
					}
	}
}
