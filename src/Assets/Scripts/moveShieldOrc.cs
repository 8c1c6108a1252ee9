/*
 * Moves a shield-carrying orc along its lane toward smaller x at 1.1 units a second, slowing to
 * 0.5 while over a placed water tile in its lane. The water band is wider than a plain soldier's.
 * Update holds z at OriginalZ while alive and calls game_over when x passes -13. TakeDamage lowers
 * theDamage through SetDamage and sends Dead at zero or below. Dead spawns a score marker and adds
 * score after two seconds, while Burning hides the orc behind a Heavy_Burn effect and removes both
 * without score. Movement waits for Start to fetch main_gui after a random 0 to 2 second delay.
 */
using System;
using System.Collections;

[Serializable]
public class moveShieldOrc : UnityEngine.MonoBehaviour {
    /// <summary>
    /// While nonzero the orc halts, but the z hold and the -13 check still run.
    /// </summary>
    public int stop;
    /// <summary>
    /// Set to 1 when Dead or Burning starts; blocks movement, damage, Advance and the z hold.
    /// </summary>
    public int Died;
    public UnityEngine.GameObject MakeScore;
    public ingame_buttons main_gui;
    /// <summary>
    /// 1 while over water; only recomputed while WaterPlaced is 1, otherwise it keeps its last
    /// value.
    /// </summary>
    public int Down;
    public float OriginalY;
    public UnityEngine.Material OutofWater;
    public UnityEngine.Material InsideWater;
    public float OriginalZ;
    public float TimePassed;
    /// <summary>
    /// Remaining health; 0 or below counts as dead.
    /// </summary>
    public int theDamage;
    /// <summary>
    /// Effect spawned at the orc's position by Burning and destroyed along with the orc.
    /// </summary>
    public UnityEngine.GameObject Heavy_Burn;
    /// <summary>
    /// Reach behind a tile's x; with 0.6 ahead of the tile, the band is 2.2 units wide.
    /// </summary>
    public float water_size;
    public int originalDamage;
    public moveShieldOrc() {
        this.water_size = 1.6f;
    }

    public virtual System.Collections.IEnumerator Start() {
        // Integer Random.Range gives 0, 1 or 2 seconds; until main_gui is set, Update does not
        // move the orc.
        yield return new UnityEngine.WaitForSeconds(UnityEngine.Random.Range(0, 3));
        this.gameObject.SendMessage("PlaySoundBomb");
        this.Died = 0;
        UnityEngine.GameObject battle = UnityEngine.GameObject.FindWithTag("Finish");
        this.main_gui = (ingame_buttons)battle.GetComponent(typeof(ingame_buttons));
    }

    public virtual void SetY(float yy) {
        this.OriginalY = yy;
    }

    public virtual void SetZ(float zz) {
        this.OriginalZ = zz;
    }

    public virtual void Update() {
        // Counted from the first frame; at least half a second must pass before the orc moves.
        this.TimePassed += UnityEngine.Time.deltaTime;
        if (this.stop == 0 && this.Died == 0 && !(this.TimePassed < 0.5f) && this.main_gui != null) {
            if (this.main_gui.WaterPlaced == 1) {
                int inWater = 0;
                // Cleared before the scan so leaving the water restores full speed.
                this.Down = 0;
                // Ten tile slots per lane; after the first hit the remaining slots are skipped.
                for (int i = 0; i < 10; i++) {
                    if (inWater == 0) {
                        int hasTile = 0;
                        float tileX = 0;
                        // Exact z picks the tile set: 10 reads set 5, 20 set 4, 30 set 3, 40 set 2
                        // and 50 set 1; any other z never counts as in water.
                        float laneZ = this.gameObject.transform.position.z;
                        if (laneZ == 10) {
                            if (this.main_gui.waterBoolean5[i] == 1) {
                                tileX = this.main_gui.waterTiles5[i].transform.position.x;
                                hasTile = 1;
                            }
                        }
                        else if (laneZ == 20 && this.main_gui.waterBoolean4[i] == 1) {
                            tileX = this.main_gui.waterTiles4[i].transform.position.x;
                            hasTile = 1;
                        }
                        if (laneZ == 30) {
                            if (this.main_gui.waterBoolean3[i] == 1) {
                                tileX = this.main_gui.waterTiles3[i].transform.position.x;
                                hasTile = 1;
                            }
                        }
                        else if (laneZ == 40) {
                            if (this.main_gui.waterBoolean2[i] == 1) {
                                tileX = this.main_gui.waterTiles2[i].transform.position.x;
                                hasTile = 1;
                            }
                        }
                        else if (laneZ == 50 && this.main_gui.waterBoolean1[i] == 1) {
                            tileX = this.main_gui.waterTiles1[i].transform.position.x;
                            hasTile = 1;
                        }
                        if (hasTile == 1) {
                            float orcX = this.gameObject.transform.position.x;
                            // Example: a tile at x 5 gives the band 3.4 to 5.6, so an orc at 3.6
                            // wades and one at 5.7 walks.
                            if (!(orcX > tileX + 0.6f) && !(orcX < tileX - this.water_size)) {
                                inWater = 1;
                                this.Down = 1;
                            }
                        }
                    }
                }
            }
            if (this.Down == 0) {
                // Full speed is 1.1 units a second; wading below drops to 0.5.
                float walkX = this.transform.position.x - 1.1f * UnityEngine.Time.deltaTime;
                UnityEngine.Vector3 walkPos = this.transform.position;
                walkPos.x = walkX;
                this.transform.position = walkPos;
            }
            else {
                float wadeX = this.transform.position.x - 0.5f * UnityEngine.Time.deltaTime;
                UnityEngine.Vector3 wadePos = this.transform.position;
                wadePos.x = wadeX;
                this.transform.position = wadePos;
            }
        }
        if (this.Died == 0) {
            // Holds the lane depth; skipped after death so the raised z stays.
            UnityEngine.Vector3 lanePos = this.transform.position;
            lanePos.z = this.OriginalZ;
            this.transform.position = lanePos;
        }
        // Checked even while stopped or dead; the loss is reported before the orc is destroyed.
        if (!(this.transform.position.x >= -13)) {
            this.game_over();
            UnityEngine.Object.Destroy(this.gameObject);
        }
    }

    public virtual void game_over() {
        this.main_gui.SendMessage("Game_Over");
    }

    public virtual void Stop() {
        this.stop = 1;
    }

    public virtual void Advance() {
        // A dead orc is never resumed.
        if ((this.Died == 0)) {
            this.stop = 0;
        }
    }

    public virtual int IsDead() {
        // Returns 1 when health is 0 or below.
        return ((this.theDamage > 0) ? 0 : 1);
    }

    public virtual void SetDamage(int Dam) {
        this.theDamage = Dam;
        // Both branches use the same 500 threshold, so a start health of 800 or any other tints
        // once health drops below 500.
        if (this.originalDamage == 800) {
            if (this.theDamage < 500) {
                // Green and blue drop to 0.6 while red and alpha keep their values; nothing here
                // restores the color.
                UnityEngine.Color tint = this.renderer.material.color;
                tint.g = 0.6f;
                this.renderer.material.color = tint;
                tint = this.renderer.material.color;
                tint.b = 0.6f;
                this.renderer.material.color = tint;
            }
        }
        else if (this.theDamage < 500) {
            UnityEngine.Color tint = this.renderer.material.color;
            tint.g = 0.6f;
            this.renderer.material.color = tint;
            tint = this.renderer.material.color;
            tint.b = 0.6f;
            this.renderer.material.color = tint;
        }
    }

    public virtual void setOriginalDamage(int Dam) {
        this.originalDamage = Dam;
    }

    // the defenders' hits: the damage runs down and, when it is out, the orc dies
    public virtual void TakeDamage(int Dam) {
        if (this.Died == 0) {
            // Example: 300 health hit for 300 leaves 0, which IsDead counts as dead.
            this.SetDamage(this.theDamage - Dam);
            if (this.IsDead() == 1) {
                // Reaches the Dead method below on this object.
                this.gameObject.SendMessage("Dead");
            }
        }
    }

    public virtual System.Collections.IEnumerator Burning() {
        // Hides the orc so only the burn effect is seen while it lasts.
        this.gameObject.renderer.enabled = false;
        UnityEngine.Object burn = UnityEngine.Object.Instantiate(this.Heavy_Burn, new UnityEngine.Vector3(0, 0, 0), UnityEngine.Quaternion.identity);
        UnityEngine.Vector3 here = this.gameObject.transform.position;
        object burnTransform = UnityScript.Lang.UnityRuntimeServices.GetProperty(burn, "transform");
        // The effect is created at the origin, then moved to the orc; the struct position is
        // written back by the propagate call below.
        Boo.Lang.Runtime.RuntimeServices.SetProperty(burnTransform, "position", here);
        UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] {
                    new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(burn, "transform", burnTransform)});
        // Died is set here, so Update stops moving the orc and no longer holds its z.
        this.Died = 1;
        float raisedZ = this.gameObject.transform.position.z + 1;
        UnityEngine.Vector3 raisedPos = this.gameObject.transform.position;
        raisedPos.z = raisedZ;
        this.gameObject.transform.position = raisedPos;
        yield return new UnityEngine.WaitForSeconds(2f);
        // The effect is destroyed together with the orc, and no score is given.
        UnityEngine.Object.Destroy(burn);
        UnityEngine.Object.Destroy(this.gameObject);
    }

    public virtual System.Collections.IEnumerator Dead() {
        this.Died = 1;
        float raisedZ = this.gameObject.transform.position.z + 1;
        UnityEngine.Vector3 raisedPos = this.gameObject.transform.position;
        raisedPos.z = raisedZ;
        this.gameObject.transform.position = raisedPos;
        // The score marker is created at the origin, then moved to the orc's position.
        UnityEngine.Object score = UnityEngine.Object.Instantiate(this.MakeScore, new UnityEngine.Vector3(0, 0, 0), UnityEngine.Quaternion.identity);
        UnityEngine.Vector3 here = this.transform.position;
        object scoreTransform = UnityScript.Lang.UnityRuntimeServices.GetProperty(score, "transform");
        Boo.Lang.Runtime.RuntimeServices.SetProperty(scoreTransform, "position", here);
        // A position is a struct, so the changed copy is written back through transform.
        UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] {
                    new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(score, "transform", scoreTransform)});
        // The marker is then placed at depth 6.
        int depth = 6;
        object depthTransform = UnityScript.Lang.UnityRuntimeServices.GetProperty(score, "transform");
        object depthPosition = UnityScript.Lang.UnityRuntimeServices.GetProperty(depthTransform, "position");
        Boo.Lang.Runtime.RuntimeServices.SetProperty(depthPosition, "z", depth);
        UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] {
                    new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(depthTransform, "position", depthPosition),
                            new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(score, "transform", depthTransform)});
        yield return new UnityEngine.WaitForSeconds(2f);
        // Score is added only after the two-second wait; the marker is not destroyed here.
        this.main_gui.SendMessage("Add_Score");
        UnityEngine.Object.Destroy(this.gameObject);
    }
}
