/*
 * Counts the seconds since it started updating and destroys its own object once TimeToExplode, two
 * seconds by default, is exceeded.
 */
using System;

[Serializable]
public class nuvem : UnityEngine.MonoBehaviour {
    public float TimeToExplode;
    public float Timing;
    public nuvem() {
        this.TimeToExplode = 2f;
    }

    public virtual void Update() {
        this.Timing += (1 * UnityEngine.Time.deltaTime);
        if (!(this.Timing <= this.TimeToExplode)) {
            UnityEngine.Object.Destroy(this.gameObject);
        }
    }
}
