using UnityEngine;
using System;

public class TimeSave : MonoBehaviour {

	string _phptime;
	DateTime _phptimeConverted; // Saving Timer

	public static bool checker1; // Saving Timer
	public static bool checker2; // Saving Timer
	public static bool checker3;
	public static bool checker4;

	public static float timer;

	public void SaveTimer(){
		// UtcNow is saved in its string form.
		_phptimeConverted = DateTime.UtcNow; // Saving Timer
		EncryptedPlayerPrefs.SetString("timesaved", _phptimeConverted.ToString());
	}

	void Update(){
		// While the in-game hour is 0, this saves every frame and re-arms both one-shot saves
		// below.
		if(GunveSaat.saat == 0){
			SaveTimer();
			checker1 = false;
			checker2 = false;
		}
		// Each checker flag allows one save per cycle until the hour returns to 0.
		if(GunveSaat.saat > 2 && checker1 == false){
			SaveTimer(); // Saving timer at 2 hour.
			checker1 = true;
		}
		if(GunveSaat.saat > 49 && checker2 == false){
			SaveTimer();
			checker2 = true;
		}
	}
}
