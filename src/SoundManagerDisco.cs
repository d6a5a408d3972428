using UnityEngine;

/// <summary>
/// Disco-scene music player; when it wakes it silences and pauses the main SoundManager's music.
/// </summary>
public class SoundManagerDisco : MonoBehaviour
{
	public static SoundManagerDisco instance = null;					//Allows other scripts to call functions from SoundManagerDisco.				
	public AudioSource efxSource;                   //Drag a reference to the audio source which will play the sound effects.
	public AudioSource musicSource;                 //Drag a reference to the audio source which will play the music.
	public AudioClip _disco;
	public float lowPitchRange = .95f;              //The lowest a sound effect will be randomly pitched.
	public float highPitchRange = 1.05f;            //The highest a sound effect will be randomly pitched.
	
	
	//Awake is always called before any Start functions
	void Awake()
	{	
			//Reset parent so don't destroy objects that are set to be in dontdestroyload dows
			gameObject.transform.parent = null;
		//Check if there is already an instance of SoundManagerDisco
		if (instance == null)
			//if not, set instance to this
			instance = this;
			
		//If instance already exists and it's not this:
		else if (instance != this)
			//Then destroy this. This enforces our singleton pattern, meaning there can only ever be one instance of a SoundManagerDisco.
			Destroy(gameObject);	
		
		//Set SoundManagerDisco to DontDestroyOnLoad so that it won't be destroyed when reloading our scene.
		DontDestroyOnLoad(gameObject);
		// This requires SoundManager.instance to exist already; if it does not, this throws a null
		// reference.
		SoundManager.instance.musicSource.volume=0;
		SoundManager.instance.musicSource.Pause();

				if(EncryptedPlayerPrefs.GetInt("Music")==1)
					{}
				else
					{
							// Plays only when Music is not 1, so stored values other than 0 or 1
							// get no music either.
							instance.BackgroundMusic(_disco);
					}
	}
	
	
	//Used to play single sound clips.
	public void PlaySingle(AudioClip clip)
	{
		//Set the clip of our efxSource audio source to the clip passed in as a parameter.
		efxSource.clip = clip;
		//Play the clip.
		efxSource.Play ();
	}
	public void BackgroundMusic(params AudioClip[] clips)
	{
		if (EncryptedPlayerPrefs.GetInt("Music") == 0)
			{
					int mums = Random.Range(0, clips.Length);
					// Both bounds are 1, so the pitch is always 1.
					float randomPitch = Random.Range(1, 1);

					//Set the pitch of the audio source.
					musicSource.pitch = randomPitch;

					//Set the clip to the clip at our randomly chosen index.
					musicSource.clip = clips[mums];

					//Play the clip.
					musicSource.Play();
					// Unlike SoundManager, this one also toggles mute, so a later Play call stays
					// silent while music is off.
					musicSource.mute = false;
			}

		if (EncryptedPlayerPrefs.GetInt("Music") == 1)
			{
					int mums = Random.Range(0, clips.Length);
					musicSource.clip = clips[mums];
					musicSource.Stop();
					musicSource.mute = true;
			}
	}

	//RandomizeSfx chooses randomly between various audio clips and slightly changes their pitch.
	public void RandomizeSfx (params AudioClip[] clips)
	{
		// Effects play only when Eff is 0, and mute together with stop only when it is 1.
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
				efxSource.mute = false;
			}

		if (EncryptedPlayerPrefs.GetInt("Eff")==1)
			{
				int randomIndex = Random.Range(0, clips.Length);
				efxSource.clip = clips[randomIndex];
				efxSource.Stop();
				efxSource.mute = true;
			}
	}
}
