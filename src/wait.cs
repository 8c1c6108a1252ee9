/*
 * Waits 0.4 seconds when the object starts, then does nothing more.
 */
using UnityEngine;
using System.Collections;
using System;

[Serializable]
public class wait : MonoBehaviour {
	public virtual IEnumerator Start () {
		yield return new WaitForSeconds(0.4f);
		}
}
