using UnityEngine;
[System.Serializable]
public class audioBackup : MonoBehaviour {


	public virtual void PlayLoop (AudioClip oclip) {
	// Setting the clip replaces any loop already playing; Play then starts the new one from the
	// beginning.
	audio.clip=oclip;
	audio.loop=true;
	audio.Play();
	}
	
	public virtual void PlayOne (AudioClip oclip) {
	// PlayOneShot leaves clip and loop untouched, so one-shots layer over a running loop instead
	// of replacing it.
	audio.PlayOneShot(oclip);
	}

	// the names the battle sends its one-shot sounds under
	public virtual void PlayClip (AudioClip oclip) { PlayOne(oclip); }
	public virtual void UI_stuff (AudioClip oclip) { PlayOne(oclip); }
	public virtual void set_audio (AudioClip oclip) { PlayOne(oclip); }
	public virtual void PlaySound (AudioClip oclip) { PlayOne(oclip); }
	public virtual void Play (AudioClip oclip) { PlayOne(oclip); }
	// and its loop: the flying orcs' heli, stopped with the last one or when the level hides
	public virtual void PlayOrcHeli (AudioClip oclip) { PlayLoop(oclip); }
	public virtual void audiomusic () { StopLoop(); }
	public virtual void stopSoundsFunc () { StopLoop(); }

	public virtual void StopLoop () {
	// Clearing the clip means a later Play without PlayLoop has nothing to replay.
	audio.clip=null;
	audio.Stop();
	}
	
	public virtual void setVolume(float o_volume)
	{
		audio.volume= o_volume;
	}
}
