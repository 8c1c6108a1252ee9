/*
 * Drives one walking enemy along its lane. After a random delay, Start triggers the walk animation
 * and finds the ingame_buttons object. Each frame, Update then moves the enemy left, more slowly
 * while its x lies inside a water tile in the grid row for its lane depth. TakeDamage runs
 * theDamage down through SetDamage, which also tints the model, and IsDead decides when Dead runs;
 * Dead awards score after two seconds. Burning is a second death path that shows a fire effect and
 * awards no score. Stop and Advance pause and resume walking, and passing x -13 ends the game.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class moveDragon : MonoBehaviour
{
    /// <summary>
    /// Flag of 0 or 1: Stop sets it to 1 to freeze walking, and Advance clears it only while the
    /// creature is alive.
    /// </summary>
    public int stop;
    /// <summary>
    /// Stays 0 while alive and becomes 1 when Dead or Burning starts; once set, it halts walking,
    /// the lane pinning and any further damage.
    /// </summary>
    public int Died;
    public GameObject MakeScore;
    /// <summary>
    /// Filled in by Start only after its random delay, so until then Update skips all movement.
    /// </summary>
    public ingame_buttons main_gui;
    /// <summary>
    /// Set to 1 when the creature stands inside a water window this frame; that selects the slower
    /// walking speed.
    /// </summary>
    public int Down;
    
    public float OriginalY;
    public Material OutofWater;
    public Material InsideWater;
    /// <summary>
    /// Lane depth handed in through SetZ; Update writes it back into the position every frame while
    /// the creature is alive.
    /// </summary>
    public float OriginalZ;
    /// <summary>
    /// Seconds since spawn, summed in Update; walking only begins once this reaches 0.5.
    /// </summary>
    public float TimePassed;
    
    /// <summary>
    /// Remaining hit points: TakeDamage subtracts from this, and IsDead reports death once it is
    /// zero or less.
    /// </summary>
    public int theDamage;
    
    public GameObject Dragon_Burn;
    /// <summary>
    /// How far left of a water tile's x the slow window reaches; the right edge of the window is
    /// fixed at 0.5 past the tile.
    /// </summary>
    public float water_size = 1.6f;
    
    /// <summary>
    /// Starting value supplied by setOriginalDamage; SetDamage compares it against 8000 and 8200.
    /// </summary>
    public int originalDamage;

    public virtual IEnumerator Start ()
    {
        // Random.Range with int arguments excludes the upper bound, so the wait is 0, 1 or 2 whole
        // seconds, staggering when creatures start walking.
        yield return new WaitForSeconds(Random.Range(0, 3));
        gameObject.SendMessage("animation_walk");
        Died = 0;
        // The GameObject tagged "Finish" carries the ingame_buttons component that holds the water
        // grid and receives Game_Over and Add_Score.
        GameObject battle = GameObject.FindWithTag("Finish");
        main_gui = (ingame_buttons)battle.GetComponent(typeof(ingame_buttons));
    }

    public virtual void SetY ( float yy  )
    {
        OriginalY = yy;
    }

    public virtual void SetZ ( float zz  )
    {
        OriginalZ = zz;
    }

    public virtual void Update ()
    {
        int check_water = 0;
        TimePassed += Time.deltaTime;
        // Movement needs all four conditions: not stopped, alive, at least half a second since
        // spawn, and main_gui already found.
        if (stop == 0 && Died == 0 && !(TimePassed < 0.5f) && main_gui)
        {
            if (main_gui.WaterPlaced == 1)
            {
                int found_water = 0;
                // Down is only reset inside this block, so when WaterPlaced is not 1 the result of
                // the last check keeps choosing the speed.
                Down = 0;
                float waterFoundx = 0;
                float waterFoundy = 0;
                    int i = 0;
                    // Scans the ten tile slots of the row matching this lane and stops testing
                    // after the first slot that puts the creature in water.
                    for (i = 0; i < 10; i++)
                    {
                        if (found_water == 0)
                        {
                            check_water = 0;
                            // Lane depths map to rows in reverse: z 10 reads row 5, 20 row 4, 30
                            // row 3, 40 row 2 and 50 row 1. Any other z matches no tile, so the
                            // creature never slows.
                            if (gameObject.transform.position.z == 10)
                            {
                                if (main_gui.waterBoolean5[i] == 1)
                                {
                                    waterFoundx = main_gui.waterTiles5[i].transform.position.x;
                                    waterFoundy = main_gui.waterTiles5[i].transform.position.y;
                                    check_water = 1;
                                }
                            }
                            else if (gameObject.transform.position.z == 20 && main_gui.waterBoolean4[i] == 1)
                            {
                                waterFoundx = main_gui.waterTiles4[i].transform.position.x;
                                waterFoundy = main_gui.waterTiles4[i].transform.position.y;
                                check_water = 1;
                            }
                            if (gameObject.transform.position.z == 30)
                            {
                                if (main_gui.waterBoolean3[i] == 1)
                                {
                                    waterFoundx = main_gui.waterTiles3[i].transform.position.x;
                                    waterFoundy = main_gui.waterTiles3[i].transform.position.y;
                                    check_water = 1;
                                }
                            }
                            else if (gameObject.transform.position.z == 40)
                            {
                                if (main_gui.waterBoolean2[i] == 1)
                                {
                                    waterFoundx = main_gui.waterTiles2[i].transform.position.x;
                                    waterFoundy = main_gui.waterTiles2[i].transform.position.y;
                                    check_water = 1;
                                }
                            }
                            else if (gameObject.transform.position.z == 50 && main_gui.waterBoolean1[i] == 1)
                            {
                                waterFoundx = main_gui.waterTiles1[i].transform.position.x;
                                waterFoundy = main_gui.waterTiles1[i].transform.position.y;
                                check_water = 1;
                            }
                            if (check_water == 1)
                            {
                                // The creature counts as in water when waterX - water_size <= x <=
                                // waterX + 0.5. For a tile at x 2 and water_size 1.6, that is from
                                // 0.4 to 2.5.
                                if (!(gameObject.transform.position.x > waterFoundx + 0.5f))
                                {
                                    if (!(gameObject.transform.position.x < waterFoundx - water_size))
                                    {
                                        found_water = 1;
                                        Down = 1;
                                    }
                                }
                            }
                            check_water = 0;
                            waterFoundx = -10000;
                            waterFoundy = -10000;
                        }
                    }
            }
            // Walks left at 1 unit per second, or 0.6 in water; over a 0.02 s frame that is 0.02
            // or 0.012 units.
            if (Down == 0)
            {
                float newX = transform.position.x - (1f * Time.deltaTime);
                Vector3 walkPos = transform.position;
                walkPos.x = newX;
                transform.position = walkPos;
            }
            else
            {
                float newX = transform.position.x - (0.6f * Time.deltaTime);
                Vector3 walkPos = transform.position;
                walkPos.x = newX;
                transform.position = walkPos;
            }
        }
        if (Died == 0)
        {
            // Runs even while stopped, pinning z to the lane. It stops once Died is set, so the +1
            // z shift applied by Dead and Burning stays in place.
            float laneZ = OriginalZ;
            Vector3 lanePos = transform.position;
            lanePos.z = laneZ;
            transform.position = lanePos;
        }
        // Dropping below x -13 ends the game and removes the creature; this check runs whether or
        // not the creature is stopped or dead.
        if (!(transform.position.x >= -13))
        {
            game_over();
            Object.Destroy(gameObject);
        }
    }

    public virtual void game_over ()
    {
        main_gui.SendMessage("Game_Over");
    }

    public virtual void Stop ()
    {
        stop = 1;
    }

    public virtual void Advance ()
    {
        if (Died == 0)
        {
            stop = 0;
        }
    }

    /// <summary>
    /// Returns 1 once theDamage is zero or negative, and 0 while any remains.
    /// </summary>
    public virtual int IsDead ()
    {
        if (theDamage > 0)
        {
            return 0;
        }
        else
        {
            return 1;
        }
    }

    /// <summary>
    /// Stores Dam, then changes only the green and blue channels, leaving red, so the model reddens
    /// as it weakens. All three branches use the same bands: 2000 to 4999 sets both channels to
    /// 0.8, below 2000 sets them to 0.6, and 5000 or above leaves the color alone. For example,
    /// 8000 hit for 3500 leaves 4500 and is tinted 0.8.
    /// </summary>
    public virtual void SetDamage ( int Dam  )
    {
        theDamage = Dam;
        if (originalDamage == 8000)
        {
            if (theDamage < 5000 && theDamage >= 2000)
            {
                // Renderer.material hands back this renderer's own material instance, so the tint
                // changes only this creature.
                Color greenTint = renderer.material.color;
                greenTint.g = 0.8f;
                renderer.material.color = greenTint;
                Color blueTint = renderer.material.color;
                blueTint.b = 0.8f;
                renderer.material.color = blueTint;
            }
            else if (theDamage < 2000)
            {
                Color greenTint = renderer.material.color;
                greenTint.g = 0.6f;
                renderer.material.color = greenTint;
                Color blueTint = renderer.material.color;
                blueTint.b = 0.6f;
                renderer.material.color = blueTint;
            }
        }
        else if (originalDamage == 8200)
        {
            if (theDamage < 5000 && theDamage >= 2000)
            {
                Color greenTint = renderer.material.color;
                greenTint.g = 0.8f;
                renderer.material.color = greenTint;
                Color blueTint = renderer.material.color;
                blueTint.b = 0.8f;
                renderer.material.color = blueTint;
            }
            else if (theDamage < 2000)
            {
                Color greenTint = renderer.material.color;
                greenTint.g = 0.6f;
                renderer.material.color = greenTint;
                Color blueTint = renderer.material.color;
                blueTint.b = 0.6f;
                renderer.material.color = blueTint;
            }
        }
        else if (theDamage < 5000 && theDamage >= 2000)
        {
            Color greenTint = renderer.material.color;
            greenTint.g = 0.8f;
            renderer.material.color = greenTint;
            Color blueTint = renderer.material.color;
            blueTint.b = 0.8f;
            renderer.material.color = blueTint;
        }
        else if (theDamage < 2000)
        {
            Color greenTint = renderer.material.color;
            greenTint.g = 0.6f;
            renderer.material.color = greenTint;
            Color blueTint = renderer.material.color;
            blueTint.b = 0.6f;
            renderer.material.color = blueTint;
        }
    }

    public virtual void setOriginalDamage ( int Dam  )
    {
        originalDamage = Dam;
    }

    // the defenders' hits: the damage runs down and, when it is out, the orc dies
    public virtual void TakeDamage ( int Dam  )
    {
        // Ignores further hits once a death has begun.
        if (Died == 0)
        {
            SetDamage(theDamage - Dam);
            if (IsDead() == 1)
            {
                // Goes through SendMessage, so any component on this GameObject with a Dead method
                // is called.
                gameObject.SendMessage("Dead");
            }
        }
    }

    public virtual IEnumerator Burning ()
    {
        // Hides the model and places the Dragon_Burn effect where the creature stood; after two
        // seconds both are destroyed and no score is added.
        gameObject.renderer.enabled = false;
        GameObject burn = (GameObject)Object.Instantiate(Dragon_Burn, new Vector3(0, 0, 0), Quaternion.identity);
        burn.transform.position = gameObject.transform.position;
        // Died is set before the z shift so that Update's lane pinning does not undo the +1.
        Died = 1;
        float z = gameObject.transform.position.z + 1;
        Vector3 p = gameObject.transform.position;
        p.z = z;
        gameObject.transform.position = p;
        yield return new WaitForSeconds(2);
        Object.Destroy(burn);
        Object.Destroy(gameObject);
    }

    /// <summary>
    /// Stops the creature and moves it one unit back in z, then waits two seconds. It then spawns
    /// MakeScore at its spot with z 6, tells main_gui to Add_Score and destroys itself.
    /// </summary>
    public virtual IEnumerator Dead ()
    {
        Died = 1;
        float z = gameObject.transform.position.z + 1;
        Vector3 p = gameObject.transform.position;
        p.z = z;
        gameObject.transform.position = p;
        yield return new WaitForSeconds(2);
        GameObject score = (GameObject)Object.Instantiate(MakeScore, new Vector3(0, 0, 0), Quaternion.identity);
        score.transform.position = transform.position;
        Vector3 scorePos = score.transform.position;
        scorePos.z = 6;
        score.transform.position = scorePos;
        main_gui.SendMessage("Add_Score");
        Object.Destroy(gameObject);
    }

    public virtual void Main ()
    {
    }
}
