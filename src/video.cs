/*
 * Plays the intro movie full-screen with its audio; when it ends or a button is pressed, saves two
 * preferences, loads another level and shows the cursor again.
 */
using UnityEngine;
using System;

[Serializable]
public class video : MonoBehaviour {
	
	public Texture2D logo1,logo2;
	public MovieTexture Intro_movie;
	/// <summary>
	/// Set before the level change so it happens only once.
	/// </summary>
	public bool pass_it=false;

	public virtual void Start () {
		Intro_movie.Play();
		audio.clip = Intro_movie.audioClip;
		// An unset volume preference reads as 0, muting the intro.
		audio.volume=PlayerPrefs.GetFloat (c.cu(1381213335));
		audio.Play();
		Screen.showCursor = false;		
	}

	public virtual void OnGUI () {
		var Doit=true;
		if(!pass_it){
			if(Intro_movie.isPlaying==Doit){
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),Intro_movie);
			}else{
				pass_it=true;
				PlayerPrefs.SetInt(c.cu(1381214065), 1);		
				PlayerPrefs.SetInt(c.cu(1381214056),400);
				Application.LoadLevel(c.cu(1381214384));
				Screen.showCursor = true;
			}
		}
	}

	public virtual void Update () {
		if(!pass_it && (Input.GetButtonDown(c.cu(1381213589))))
		{
			pass_it=true;
			PlayerPrefs.SetInt(c.cu(1381214065), 1);		
			PlayerPrefs.SetInt(c.cu(1381214056),400);
			Application.LoadLevel(c.cu(1381214384));
			Screen.showCursor = true;
		}
	}

}
