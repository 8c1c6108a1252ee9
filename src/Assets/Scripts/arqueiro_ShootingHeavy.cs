/*
 * Shoots the Shoot prefab from this object whenever a live target tagged "Orc" is found in its row
 * and ahead of it, with a timer setting the shot rate. Each Update adds to the timer while the two
 * gate flags allow it. Past the threshold, Update walks all "Orc" objects, takes the first one
 * that is in range and not dead, and signals both this object and the "Finish"-tagged scene
 * object. It then resets the timer and places a new projectile just off this object. Start sets
 * MainScene, which the shot step needs. The three public methods only change the gate flags.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityObject = UnityEngine.Object;

[Serializable]
public class arqueiro_ShootingHeavy : MonoBehaviour
{
    /// <summary>
    /// Prefab instantiated for every shot.
    /// </summary>
    public GameObject Shoot;
    public GameObject Entity;
    /// <summary>
    /// Compared with conta_time, which gains 2 per second. The default of 5 therefore gives roughly
    /// 2.5 seconds between a shot and the next scan.
    /// </summary>
    public int time_to_check = 5;
    /// <summary>
    /// Cleared only by a successful shot. Without a target it keeps rising, and every later frame
    /// repeats the full scan.
    /// </summary>
    public float conta_time;
    /// <summary>
    /// Looked up by the "Finish" tag when the component starts, and told "Arrow_Shoot" each time a
    /// projectile is fired.
    /// </summary>
    public GameObject MainScene;
    /// <summary>
    /// StopShooting sets this to 0, which freezes the timer at its current value until
    /// ResumeShooting sets it back to 1.
    /// </summary>
    public int CanShoot = 1;
    /// <summary>
    /// Nonzero after Dead_noShoot; nothing in this class sets it back, so shooting stays off
    /// afterwards.
    /// </summary>
    public int morto;

    public virtual void Start()
    {
        MainScene = GameObject.FindWithTag("Finish");
    }

    public virtual void StopShooting()
    {
        CanShoot = 0;
    }

    public virtual void ResumeShooting()
    {
        CanShoot = 1;
    }

    public virtual void Dead_noShoot()
    {
        morto = 1;
    }

    public virtual void Update()
    {
        if(CanShoot == 1 && morto == 0)
        {
            // Becomes 1 only when the scan below accepts a target; the spawn block after the scan
            // runs on it.
            int shot = 0;
            conta_time += 2f * Time.deltaTime;
            if(conta_time >= time_to_check)
            {
                // Queried on each scan, so the list reflects current targets. When none exist, the
                // loop does nothing and no shot follows.
                GameObject[] orcs = GameObject.FindGameObjectsWithTag("Orc");
                int i = 0;
                int count = orcs.Length;
                while(i < count)
                {
                    Vector3 position = orcs[i].transform.position;
                    // Targets must share this object's z exactly, as a float equality test.
                    if(position.z == base.transform.position.z)
                    {
                        Vector3 position2 = orcs[i].transform.position;
                        // A target level with or behind this object in x is ignored; one ahead is
                        // also dropped if its x exceeds 10.5.
                        if(position2.x > base.transform.position.x)
                        {
                            if(orcs[i].transform.position.x <= 10.5f)
                            {
                                // Defaults to alive: an object with none of the six mover types is
                                // treated as a live target.
                                int dead = 0;
                                // The mover types are checked one after another, and only until
                                // one is found; that first match supplies the IsDead result.
                                object mover = orcs[i].GetComponent(typeof(moveArmorOrc));
                                if(RuntimeServices.ToBool(mover))
                                {
                                    // The late-bound IsDead result is unboxed to int; 0 means
                                    // alive and any other value rejects this target.
                                    dead = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(orcs[i].GetComponent(typeof(moveArmorOrc)), "IsDead", new object[0], typeof(MonoBehaviour)));
                                }
                                if(!RuntimeServices.ToBool(mover))
                                {
                                    mover = orcs[i].GetComponent(typeof(moveDragon));
                                    if(RuntimeServices.ToBool(mover))
                                    {
                                        dead = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(orcs[i].GetComponent(typeof(moveDragon)), "IsDead", new object[0], typeof(MonoBehaviour)));
                                    }
                                }
                                if(!RuntimeServices.ToBool(mover))
                                {
                                    mover = orcs[i].GetComponent(typeof(moveShieldOrc));
                                    if(RuntimeServices.ToBool(mover))
                                    {
                                        dead = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(orcs[i].GetComponent(typeof(moveShieldOrc)), "IsDead", new object[0], typeof(MonoBehaviour)));
                                    }
                                }
                                if(!RuntimeServices.ToBool(mover))
                                {
                                    mover = orcs[i].GetComponent(typeof(moveOgre));
                                    if(RuntimeServices.ToBool(mover))
                                    {
                                        dead = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(orcs[i].GetComponent(typeof(moveOgre)), "IsDead", new object[0], typeof(MonoBehaviour)));
                                    }
                                }
                                if(!RuntimeServices.ToBool(mover))
                                {
                                    mover = orcs[i].GetComponent(typeof(moveArcher));
                                    if(RuntimeServices.ToBool(mover))
                                    {
                                        dead = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(orcs[i].GetComponent(typeof(moveArcher)), "IsDead", new object[0], typeof(MonoBehaviour)));
                                    }
                                }
                                if(!RuntimeServices.ToBool(mover))
                                {
                                    mover = orcs[i].GetComponent(typeof(moveOrcSoldier));
                                    if(RuntimeServices.ToBool(mover))
                                    {
                                        dead = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(orcs[i].GetComponent(typeof(moveOrcSoldier)), "IsDead", new object[0], typeof(MonoBehaviour)));
                                    }
                                }
                                // Stops at the first live target, so one frame yields at most one
                                // projectile.
                                if(dead == 0)
                                {
                                    // Messages every component on this object that has a Shooting
                                    // method, before the projectile is spawned.
                                    base.gameObject.SendMessage("Shooting");
                                    shot = 1;
                                    MainScene.SendMessage("Arrow_Shoot");
                                    break;
                                }
                            }
                        }
                    }
                    checked
                    {
                        i++;
                    }
                }
            }
            if(shot == 1)
            {
                conta_time = 0f;
                // Created at the origin and then moved to this object's position; three
                // single-axis offsets follow.
                object arrow = UnityObject.Instantiate(Shoot, new Vector3(0f, 0f, 0f), Quaternion.identity);
                Vector3 here = base.transform.position;
                object arrowTransform = UnityRuntimeServices.GetProperty(arrow, "transform");
                RuntimeServices.SetProperty(arrowTransform, "position", here);
                UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]{new UnityRuntimeServices.MemberValueTypeChange(arrow, "transform", arrowTransform)});
                // Each offset is applied to the current coordinate. Starting from this object at
                // (6, 2, 4), the projectile ends at (6.3, 1, 3).
                object y = RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(arrow, "transform"), "position"), "y"), 1);
                object lowerTransform = UnityRuntimeServices.GetProperty(arrow, "transform");
                object lowerPosition = UnityRuntimeServices.GetProperty(lowerTransform, "position");
                RuntimeServices.SetProperty(lowerPosition, "y", y);
                // Carries the altered position back through the transform into the projectile,
                // because Vector3 is a value type read as a copy.
                UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]{new UnityRuntimeServices.MemberValueTypeChange(lowerTransform, "position", lowerPosition), new UnityRuntimeServices.MemberValueTypeChange(arrow, "transform", lowerTransform)});
                // Adding -1 moves the projectile one unit off the z row that was checked for
                // targets.
                object z = RuntimeServices.InvokeBinaryOperator("op_Addition", UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(arrow, "transform"), "position"), "z"), -1f);
                object nearerTransform = UnityRuntimeServices.GetProperty(arrow, "transform");
                object nearerPosition = UnityRuntimeServices.GetProperty(nearerTransform, "position");
                RuntimeServices.SetProperty(nearerPosition, "z", z);
                UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]{new UnityRuntimeServices.MemberValueTypeChange(nearerTransform, "position", nearerPosition), new UnityRuntimeServices.MemberValueTypeChange(arrow, "transform", nearerTransform)});
                // Nudges the projectile 0.3 ahead in +x, the side the target had to be on.
                object x = RuntimeServices.InvokeBinaryOperator("op_Addition", UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(arrow, "transform"), "position"), "x"), 0.3f);
                object aheadTransform = UnityRuntimeServices.GetProperty(arrow, "transform");
                object aheadPosition = UnityRuntimeServices.GetProperty(aheadTransform, "position");
                RuntimeServices.SetProperty(aheadPosition, "x", x);
                UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]{new UnityRuntimeServices.MemberValueTypeChange(aheadTransform, "position", aheadPosition), new UnityRuntimeServices.MemberValueTypeChange(arrow, "transform", aheadTransform)});
            }
        }
    }
}
