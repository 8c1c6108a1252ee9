using UnityEngine;
[System.Serializable]
public class audioBackup : MonoBehaviour {


	public virtual void PlayLoop (AudioClip oclip) {
	audio.clip=oclip;
	audio.loop=true;
	audio.Play();
	}
	
	public virtual void PlayOne (AudioClip oclip) {
	audio.PlayOneShot(oclip);
	}

	public virtual void StopLoop () {
	audio.clip=null;
	audio.Stop();
	}
	
	public virtual void setVolume(float o_volume)
	{
		audio.volume= o_volume;
	}
}
