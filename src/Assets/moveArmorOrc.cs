/// <summary>
/// Makes an enemy walk left along a fixed lane, slow down on water tiles, take hits until its
/// damage runs out, and end the game if it gets past the left edge. Start waits a random delay,
/// then links the enemy to the ingame_buttons component on the object tagged "Finish". Update
/// leaves x alone until that link exists and half a second has passed. It picks which of main_gui's
/// five water sets to scan from the lane's z, and it pins that z to OriginalZ every frame while
/// alive. TakeDamage lowers theDamage through SetDamage, and at zero Dead leaves a score marker and
/// reports the score.
/// </summary>
[System.Serializable]
public class moveArmorOrc : UnityEngine.MonoBehaviour {
  public virtual System.Collections.IEnumerator Start(){
    // Random.Range with int arguments excludes the upper bound, so the wait is 0, 1 or 2 whole
    // seconds.
    yield return new UnityEngine.WaitForSeconds(UnityEngine.Random.Range(0, 3));
    gameObject.SendMessage("Look Around");
    Died = 0;
    UnityEngine.GameObject battle = UnityEngine.GameObject.FindWithTag("Finish");
    // Until this runs main_gui is null, which keeps the movement branch of Update switched off.
    main_gui = (ingame_buttons) battle.GetComponent(typeof(ingame_buttons));
    }

  /// <summary>
  /// stop and Died use 1 for true and 0 for false; Stop sets stop, Advance clears it, and Dead or
  /// Burning set Died.
  /// </summary>
  public int stop;
    public int Died;
    public UnityEngine.GameObject MakeScore;
    public ingame_buttons main_gui;
    /// <summary>
    /// 1 when the last water scan found the orc inside a water tile; it halves the walking speed.
    /// </summary>
    public int Down;
    public float OriginalY;
    public UnityEngine.Material OutofWater;
    public UnityEngine.Material InsideWater;
    public float OriginalZ;
    public float TimePassed;
    public int theDamage;
    /// <summary>
    /// How far left of a water tile's x the orc still counts as in water; the right side always
    /// uses 0.8.
    /// </summary>
    public float water_size = 1.5f;
    public int originalDamage;

  public virtual void SetY(float yy){
    OriginalY = yy;
  }

  public virtual void SetZ(float zz){
    OriginalZ = zz;
  }

  public virtual void Update(){
    int a = 0;
    TimePassed = (TimePassed + UnityEngine.Time.deltaTime);
    // main_gui is tested as a Unity object, so this branch waits until Start has found it.
    if (((((stop == 0) && (Died == 0)) && (TimePassed >= 0.5f)) && main_gui)) {
      // Down is only recomputed while WaterPlaced is 1; otherwise the value from the last scan
      // keeps applying.
      if ((main_gui.WaterPlaced == 1)) {
        int found = 0;
        Down = 0;
        float x1 = 0;
        float z1 = 0;
        int t = 0;
        {
          int u = 0;
          // Once found is 1 the remaining slots are skipped, so the first matching tile wins.
          for (; (u < 10); ++u) {
            if ((found == 0)) {
              a = 0;
              if ((u == 0)) {
                t = 0;
              }
              // The lane is read from the exact z, which stays exact because Update pins it to
              // OriginalZ; z 10, 20, 30, 40 and 50 map to water sets 5 down to 1, and any other z
              // matches no tile.
              if ((gameObject.transform.position.z == 10)) {
                if ((main_gui.waterBoolean5[u] == 1)) {
                  x1 = main_gui.waterTiles5[u].transform.position.x;
                  z1 = main_gui.waterTiles5[u].transform.position.y;
                  a = 1;
                }
              } else {
                if (((gameObject.transform.position.z == 20) && (main_gui.waterBoolean4[u] == 1))) {
                  x1 = main_gui.waterTiles4[u].transform.position.x;
                  z1 = main_gui.waterTiles4[u].transform.position.y;
                  a = 1;
                } else {
                  if ((gameObject.transform.position.z == 30)) {
                    if ((main_gui.waterBoolean3[u] == 1)) {
                      x1 = main_gui.waterTiles3[u].transform.position.x;
                      z1 = main_gui.waterTiles3[u].transform.position.y;
                      a = 1;
                    }
                  } else {
                    if ((gameObject.transform.position.z == 40)) {
                      if ((main_gui.waterBoolean2[u] == 1)) {
                        x1 = main_gui.waterTiles2[u].transform.position.x;
                        z1 = main_gui.waterTiles2[u].transform.position.y;
                        a = 1;
                      }
                    } else {
                      if (((gameObject.transform.position.z == 50) && (main_gui.waterBoolean1[u] == 1))) {
                        x1 = main_gui.waterTiles1[u].transform.position.x;
                        z1 = main_gui.waterTiles1[u].transform.position.y;
                        a = 1;
                      }
                    }
                  }
                }
              }
              if ((a == 1)) {
                // The orc is in water when its x lies in [x1 - water_size, x1 + 0.8]; with a tile
                // at x 2 and water_size 1.5 that is 0.5 to 2.8.
                if ((gameObject.transform.position.x <= (x1 + 0.8f))) {
                  if ((gameObject.transform.position.x >= (x1 - water_size))) {
                    found = 1;
                    Down = 1;
                  }
                }
              }
              a = 0;
              x1 = -10000;
              z1 = -10000;
            }
          }
        }
      }
      // The speed is 0.5 units per second on land and 0.25 in water; at 60 frames per second that
      // is about 0.0083 or 0.0042 per frame.
      if ((Down == 0)) {
        UnityEngine.Vector3 pos = transform.position;
        pos.x = (transform.position.x - (0.5f * UnityEngine.Time.deltaTime));
        transform.position = pos;
      } else {
        UnityEngine.Vector3 pos = transform.position;
        pos.x = (transform.position.x - (0.25f * UnityEngine.Time.deltaTime));
        transform.position = pos;
      }
    }
    // Dead and Burning lift z by 1 after setting Died, so this reset must skip dead orcs or it
    // would undo the lift.
    if ((Died == 0)) {
      UnityEngine.Vector3 current = transform.position;
      current.z = OriginalZ;
      transform.position = current;
    }
    // This check runs whether the orc is stopped or dead: any orc whose x drops below -13 ends the
    // game and is removed.
    if ((transform.position.x >= -13)) {
      return;
    }
    game_over();
    UnityEngine.Object.Destroy(gameObject);
  }

  public virtual void game_over(){
    main_gui.SendMessage("Game_Over");
  }

  public virtual void Stop(){
    stop = 1;
  }

  /// <summary>
  /// A dead orc stays stopped, so Advance cannot make it move again.
  /// </summary>
  public virtual void Advance(){
    if ((Died == 0)) {
      stop = 0;
    }
  }

  /// <summary>
  /// Returns 1 once theDamage is zero or below, so overkill still counts as dead.
  /// </summary>
  public virtual int IsDead(){
    if ((theDamage <= 0)) {
      return 1;
    }
    return 0;
  }

  /// <summary>
  /// Either branch tints the same way: below 1000 the green and blue channels are set to 0.6, one
  /// at a time, because Color is a struct and must be read, changed and written back. A hit taking
  /// 1200 down to 900 tints it.
  /// </summary>
  public virtual void SetDamage(int Dam){
    theDamage = Dam;
    if ((originalDamage == 3600)) {
      if ((theDamage < 1000)) {
        UnityEngine.Color green = renderer.material.color;
        green.g = 0.6f;
        renderer.material.color = green;
        UnityEngine.Color blue = renderer.material.color;
        blue.b = 0.6f;
        renderer.material.color = blue;
      }
    } else {
      if ((theDamage < 1000)) {
        UnityEngine.Color green = renderer.material.color;
        green.g = 0.6f;
        renderer.material.color = green;
        UnityEngine.Color blue = renderer.material.color;
        blue.b = 0.6f;
        renderer.material.color = blue;
      }
    }
  }

  public virtual void setOriginalDamage(int Dam){
    originalDamage = Dam;
  }

  // the defenders' hits: the damage runs down and, when it is out, the orc dies
  public virtual void TakeDamage(int Dam){
    // Hits are ignored once Died is 1, so a dead or burning orc is never sent Dead again.
    if ((Died == 0)) {
      SetDamage(theDamage - Dam);
      if ((IsDead() == 1)) {
        gameObject.SendMessage("Dead");
      }
    }
  }

  /// <summary>
  /// Dies without a score: the orc is marked dead so Update stops moving it, lifted one unit in z,
  /// and removed after two seconds.
  /// </summary>
  public virtual System.Collections.IEnumerator Burning(){
    Died = 1;
    UnityEngine.Vector3 pos = gameObject.transform.position;
    pos.z = (gameObject.transform.position.z + 1);
    gameObject.transform.position = pos;
    yield return new UnityEngine.WaitForSeconds(2);
    UnityEngine.Object.Destroy(gameObject);
  }

  public virtual System.Collections.IEnumerator Dead(){
    Died = 1;
    UnityEngine.Vector3 pos = gameObject.transform.position;
    pos.z = (gameObject.transform.position.z + 1);
    gameObject.transform.position = pos;
    // The score marker is spawned at the origin and then moved onto the orc; the Vector3 read
    // through transform is a copy, so each change is written back through
    // PropagateValueTypeChanges.
    object goblin_dead = UnityEngine.Object.Instantiate(MakeScore, new UnityEngine.Vector3(0, 0, 0), UnityEngine.Quaternion.identity);
    UnityEngine.Vector3 spawnPosition = transform.position;
    object deadTransform = UnityScript.Lang.UnityRuntimeServices.GetProperty(goblin_dead, "transform");
    Boo.Lang.Runtime.RuntimeServices.SetProperty(deadTransform, "position", spawnPosition);
    UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] {
      new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(goblin_dead, "transform", deadTransform)
    });
    // The marker's z is then set to 6, replacing the lifted z; an orc at x 3 in lane 30 leaves its
    // marker at x 3, z 6.
    int the_points = 6;
    object pointsTransform = UnityScript.Lang.UnityRuntimeServices.GetProperty(goblin_dead, "transform");
    object pointsPosition = UnityScript.Lang.UnityRuntimeServices.GetProperty(pointsTransform, "position");
    Boo.Lang.Runtime.RuntimeServices.SetProperty(pointsPosition, "z", the_points);
    UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] {
      new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(pointsTransform, "position", pointsPosition),
      new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(goblin_dead, "transform", pointsTransform)
    });
    // The score is only added after the two-second wait, just before the orc is destroyed.
    yield return new UnityEngine.WaitForSeconds(2);
    main_gui.SendMessage("Add_Score");
    UnityEngine.Object.Destroy(gameObject);
  }
}
