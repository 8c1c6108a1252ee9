/*
 * Handles a trigger hit on this object. It tells the scene's ingame_buttons component about the
 * smash, spawns a score effect and/or an impact effect where this object stands, and then destroys
 * itself. Start must run first so that main_gui is set. OnTriggerEnter branches on this object's
 * own tag, not on the collider it touched. Each spawned effect is created at the origin and then
 * moved, raised and turned through late-bound property calls, each of which reads a transform
 * value, changes one field and writes it back.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityObject = UnityEngine.Object;

[Serializable]
public class anvil : MonoBehaviour
{
    /// <summary>
    /// Looked up in Start on the object tagged "Finish". Start throws if no object has that tag. If
    /// that object lacks ingame_buttons, this stays null and the SendMessage calls in
    /// OnTriggerEnter fail.
    /// </summary>
    public ingame_buttons main_gui;

    /// <summary>
    /// Prefab cloned only in the "Dragon" branch, as the score effect.
    /// </summary>
    public GameObject MakeScore;
    /// <summary>
    /// Prefab cloned in both the "Dragon" and "Troll" branches, as the hit effect.
    /// </summary>
    public GameObject Impact;

    public virtual void Start()
    {
        GameObject battle = GameObject.FindWithTag("Finish");
        main_gui = (ingame_buttons) battle.GetComponent(typeof(ingame_buttons));
    }

    /// <summary>
    /// Runs for each collider entering the trigger. The collider argument is never read, so the
    /// outcome depends only on this object's tag.
    /// </summary>
    public virtual void OnTriggerEnter(Collider other)
    {
        object impact;
        object score;
        if(base.gameObject.tag == "Dragon")
        {
            // The scene is told before any effect is spawned here, whereas the "Troll" branch
            // sends its message only after its effect is placed.
            main_gui.SendMessage("Orc_Smashed");
            // Spawned at the origin with no rotation. The steps below move it, so the origin is
            // never its final place.
            score = UnityObject.Instantiate(MakeScore, new Vector3(0f, 0f, 0f), Quaternion.identity);
            Vector3 position = base.gameObject.transform.position;
            object scoreTransform = UnityRuntimeServices.GetProperty(score, "transform");
            RuntimeServices.SetProperty(scoreTransform, "position", position);
            // Vector3 is a value type, so the late-bound read hands back a copy; this call pushes
            // the change back into the spawned object so it actually moves.
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]{new UnityRuntimeServices.MemberValueTypeChange(score, "transform", scoreTransform)});
            // Only the height is overridden; x and z stay those of this object. For example, this
            // object at (4, 1, 7) puts the score at (4, 22.6755, 7).
            float y = 22.6755f;
            object scoreHeightTransform = UnityRuntimeServices.GetProperty(score, "transform");
            object scoreHeightPosition = UnityRuntimeServices.GetProperty(scoreHeightTransform, "position");
            RuntimeServices.SetProperty(scoreHeightPosition, "y", y);
            // Writes back in order: first the changed position into its transform, then that
            // transform into the spawned object.
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]{new UnityRuntimeServices.MemberValueTypeChange(scoreHeightTransform, "position", scoreHeightPosition), new UnityRuntimeServices.MemberValueTypeChange(score, "transform", scoreHeightTransform)});
            // Sets only the z Euler angle; x and y stay at the identity rotation's 0, so the score
            // ends at (0, 0, 180).
            int angleZ = 180;
            object scoreTurnTransform = UnityRuntimeServices.GetProperty(score, "transform");
            object scoreTurnAngles = UnityRuntimeServices.GetProperty(scoreTurnTransform, "eulerAngles");
            RuntimeServices.SetProperty(scoreTurnAngles, "z", angleZ);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]{new UnityRuntimeServices.MemberValueTypeChange(scoreTurnTransform, "eulerAngles", scoreTurnAngles), new UnityRuntimeServices.MemberValueTypeChange(score, "transform", scoreTurnTransform)});
            // The impact effect goes through the same placement steps as the score, but it is
            // turned about x instead of z.
            impact = UnityObject.Instantiate(Impact, new Vector3(0f, 0f, 0f), Quaternion.identity);
            Vector3 position2 = base.gameObject.transform.position;
            object impactTransform = UnityRuntimeServices.GetProperty(impact, "transform");
            RuntimeServices.SetProperty(impactTransform, "position", position2);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]{new UnityRuntimeServices.MemberValueTypeChange(impact, "transform", impactTransform)});
            float impactY = 22.6755f;
            object impactHeightTransform = UnityRuntimeServices.GetProperty(impact, "transform");
            object impactHeightPosition = UnityRuntimeServices.GetProperty(impactHeightTransform, "position");
            RuntimeServices.SetProperty(impactHeightPosition, "y", impactY);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]{new UnityRuntimeServices.MemberValueTypeChange(impactHeightTransform, "position", impactHeightPosition), new UnityRuntimeServices.MemberValueTypeChange(impact, "transform", impactHeightTransform)});
            // Gives a final rotation of (-90, 0, 0), because the other two angles keep the
            // identity values.
            int angleX = -90;
            object impactTurnTransform = UnityRuntimeServices.GetProperty(impact, "transform");
            object impactTurnAngles = UnityRuntimeServices.GetProperty(impactTurnTransform, "eulerAngles");
            RuntimeServices.SetProperty(impactTurnAngles, "x", angleX);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]{new UnityRuntimeServices.MemberValueTypeChange(impactTurnTransform, "eulerAngles", impactTurnAngles), new UnityRuntimeServices.MemberValueTypeChange(impact, "transform", impactTurnTransform)});
        }
        else if(base.gameObject.tag == "Troll")
        {
            // This branch spawns only the impact effect, placed exactly as in the "Dragon" branch,
            // with no score object.
            object knightImpact = UnityObject.Instantiate(Impact, new Vector3(0f, 0f, 0f), Quaternion.identity);
            Vector3 position3 = base.gameObject.transform.position;
            object knightImpactTransform = UnityRuntimeServices.GetProperty(knightImpact, "transform");
            RuntimeServices.SetProperty(knightImpactTransform, "position", position3);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]{new UnityRuntimeServices.MemberValueTypeChange(knightImpact, "transform", knightImpactTransform)});
            float impactY = 22.6755f;
            object knightImpactHeightTransform = UnityRuntimeServices.GetProperty(knightImpact, "transform");
            object knightImpactHeightPosition = UnityRuntimeServices.GetProperty(knightImpactHeightTransform, "position");
            RuntimeServices.SetProperty(knightImpactHeightPosition, "y", impactY);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]{new UnityRuntimeServices.MemberValueTypeChange(knightImpactHeightTransform, "position", knightImpactHeightPosition), new UnityRuntimeServices.MemberValueTypeChange(knightImpact, "transform", knightImpactHeightTransform)});
            int angleX = -90;
            object knightImpactTurnTransform = UnityRuntimeServices.GetProperty(knightImpact, "transform");
            object knightImpactTurnAngles = UnityRuntimeServices.GetProperty(knightImpactTurnTransform, "eulerAngles");
            RuntimeServices.SetProperty(knightImpactTurnAngles, "x", angleX);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]{new UnityRuntimeServices.MemberValueTypeChange(knightImpactTurnTransform, "eulerAngles", knightImpactTurnAngles), new UnityRuntimeServices.MemberValueTypeChange(knightImpact, "transform", knightImpactTurnTransform)});
            // Sent after the effect is in place, the reverse of the order in the "Dragon" branch.
            main_gui.SendMessage("Knight_Smashed");
        }
        // Runs whatever the tag, so an object matching neither branch is still removed, with no
        // message and no effect.
        UnityObject.Destroy(base.gameObject);
    }
}
