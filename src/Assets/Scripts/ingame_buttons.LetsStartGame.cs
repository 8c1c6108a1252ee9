/*
 * Resets the per-round state and starts level `nivel`. It loads the difficulty and timer values
 * from PlayerPrefs and sets the z depth of the minigame and anvil objects by `mini_Game_Type`. It
 * clears the five row arrays, destroys tagged projectiles and orcs, picks the level time, music
 * and unit caps, and re-enables the table, shield and holder renderers. When `miniGame` is 0 it
 * places five catapults. It schedules `Spawn_Orcs` for five seconds later and ends by starting
 * either the tutorial or `PlayOrcsBegin`.
 */
using UnityEngine;

public partial class ingame_buttons : MonoBehaviour {

  public virtual void LetsStartGame(int nivel) {

    oldLevel = -1;

    current_fly_orcs = 0;


    NoRender = 0;

    mgame_over = 0;


    // PlayerPrefs.GetFloat returns 0 when the key was never saved, so a fresh install starts with
    // zero difficulty and a zero timer addon.
    Dificuldade = PlayerPrefs.GetFloat("Dificulty");

    Timer_Addon = PlayerPrefs.GetFloat("TimerAddon");






    // Only the z coordinate is changed here; x and y keep their current values. A `mini_Game_Type`
    // other than 0 or 1 leaves all six objects where they are.
    if (mini_Game_Type == 1) {


      minigameTime = 21.0f;


      int mini_Gamez = 1000;
      minigame1.transform.position =new Vector3(minigame1.transform.position.x,minigame1.transform.position.y,mini_Gamez);

      float anvilz = 23.954f;
      anvil1.transform.position =new Vector3(anvil1.transform.position.x,anvil1.transform.position.y,anvilz);

      float anvilz2 = 23.954f;
      anvil2.transform.position =new Vector3(anvil2.transform.position.x,anvil2.transform.position.y,anvilz2);

      float anvilz3 = 23.954f;
      anvil3.transform.position =new Vector3(anvil3.transform.position.x,anvil3.transform.position.y,anvilz3);

      float anvilz4 = 23.954f;
      anvil4.transform.position =new Vector3(anvil4.transform.position.x,anvil4.transform.position.y,anvilz4);

      float anvilz5 = 23.954f;
      anvil5.transform.position =new Vector3(anvil5.transform.position.x,anvil5.transform.position.y,anvilz5);

    } else if (mini_Game_Type == 0) {



      minigameTime = 21.0f;



      // The two branches swap depths: type 1 puts the minigame at z 1000 and the anvils at 23.954,
      // while type 0 puts the minigame at 110 and the anvils at 1000.
      int mini_Gamez = 110;
      minigame1.transform.position =new Vector3(minigame1.transform.position.x,minigame1.transform.position.y,mini_Gamez);

      int anvilz = 1000;
      anvil1.transform.position =new Vector3(anvil1.transform.position.x,anvil1.transform.position.y,anvilz);

      int anvilz2 = 1000;
      anvil2.transform.position =new Vector3(anvil2.transform.position.x,anvil2.transform.position.y,anvilz2);

      int anvilz3 = 1000;
      anvil3.transform.position =new Vector3(anvil3.transform.position.x,anvil3.transform.position.y,anvilz3);

      int anvilz4 = 1000;
      anvil4.transform.position =new Vector3(anvil4.transform.position.x,anvil4.transform.position.y,anvilz4);

      int anvilz5 = 1000;
      anvil5.transform.position =new Vector3(anvil5.transform.position.x,anvil5.transform.position.y,anvilz5);

    }

    GameFlag = 0;
    contaFlag = 0;


    TimeTable.GetComponent<Renderer>().enabled = true;

    // Indexes 0 to 9 of every row array are touched, so each array must hold at least ten elements
    // or this loop throws.
    for (int i = 0;i < 10; i++) {

      waterBoolean1[i] = 0;
      waterBoolean2[i] = 0;
      waterBoolean3[i] = 0;
      waterBoolean4[i] = 0;
      waterBoolean5[i] = 0;

      Destroy(waterTiles1[i]);
      Destroy(waterTiles2[i]);
      Destroy(waterTiles3[i]);
      Destroy(waterTiles4[i]);
      Destroy(waterTiles5[i]);

      ActiveHumans1[i] = 0;
      ActiveHumans2[i] = 0;
      ActiveHumans3[i] = 0;
      ActiveHumans4[i] = 0;
      ActiveHumans5[i] = 0;

    }	


    GameObject[] targets1 = null;
    // FindGameObjectsWithTag returns only active objects, and Destroy takes effect at the end of
    // the frame, so these objects still exist for the rest of this call.
    targets1 = GameObject.FindGameObjectsWithTag ("longbowarrow");

    foreach (GameObject target in targets1) {

      Destroy(target);

    }

    GameObject[] targets = null;
    targets = GameObject.FindGameObjectsWithTag ("bolas");

    foreach (GameObject target in targets) {

      Destroy(target);

    }

    GameObject[] targets2 = null;
    targets2 = GameObject.FindGameObjectsWithTag ("Orc");

    foreach (GameObject target in targets2) {

      Destroy(target);

    }

    GameObject[] targets3 = null;
    targets3 = GameObject.FindGameObjectsWithTag ("shotgunarrow");

    foreach (GameObject target in targets3) {

      Destroy(target);

    }


    // These flags are set after the cleanup above, so the new round is marked as started only once
    // the old round's objects are queued for removal.
    Game_Is_Started = 1;
    gameover_done = 0;


    GAME_LEVEL = nivel;


    Debug.Log("gamelevel");
    Debug.Log(GAME_LEVEL);


    // Level 1 gets 20, levels 2 to 16 get 50, and level 17 and above get 100. A level of 0 or
    // below falls into the 50 branch.
    if (GAME_LEVEL == 1) {
      theLevelTime = 20;
    }
    else if(GAME_LEVEL < 17) {
      theLevelTime = 50;
    }


    else {


      theLevelTime = 100;


    }


    Spawn = 1;
    // Invoke calls `Spawn_Orcs` by name on this component after 5 seconds. It is scheduled for
    // every level, including the level 1 tutorial where `canSpawn` is set to 0 below.
    Invoke("Spawn_Orcs", 5);

    Show_Level();

    show_knight = 0;

    // Levels up to 6 use music1, 7 to 12 music2, 13 to 18 music3, 19 to 24 music4, 25 to 29 music5
    // and 30 to 36 music6. Levels 37 to 39 match no branch and keep whatever clip was already
    // assigned.
    if (GAME_LEVEL <= 6) {

      GetComponent<AudioSource>().clip = music1;

    } else if (GAME_LEVEL > 6 && GAME_LEVEL <= 12) {

      GetComponent<AudioSource>().clip = music2;

    } else if (GAME_LEVEL >= 13 && GAME_LEVEL <= 18) {

      GetComponent<AudioSource>().clip = music3;

    } else if (GAME_LEVEL > 18 && GAME_LEVEL <= 24) {

      GetComponent<AudioSource>().clip = music4;

    } else if (GAME_LEVEL >= 25 && GAME_LEVEL <= 29) {

      GetComponent<AudioSource>().clip = music5;

    } else if (GAME_LEVEL > 29 && GAME_LEVEL <= 36) {

      GetComponent<AudioSource>().clip = music6;

    } else if (GAME_LEVEL >= 40) {

      // Random.Range with ints excludes the upper bound, so the result is 0 to 59. Each of the six
      // bands of ten has an equal one-in-six chance; for example, 34 selects music4.
      int aleatorio5 = Random.Range(0, 60); 

      if (aleatorio5 < 10) {

        GetComponent<AudioSource>().clip = music1;

      } else if (aleatorio5 >= 10 && aleatorio5 < 20) {

        GetComponent<AudioSource>().clip = music2;

      } else if (aleatorio5 >= 20 && aleatorio5 < 30) {

        GetComponent<AudioSource>().clip = music3;

      } else if (aleatorio5 >= 30 && aleatorio5 < 40) {

        GetComponent<AudioSource>().clip = music4;

      } else if (aleatorio5 >= 40 && aleatorio5 < 50) {

        GetComponent<AudioSource>().clip = music5;

      } else if (aleatorio5 >= 50) {

        GetComponent<AudioSource>().clip = music6;

      }

    }


    // Assigning a clip does not start it, so Play is called after loop is set, restarting playback
    // from the beginning.
    GetComponent<AudioSource>().loop = true;
    GetComponent<AudioSource>().Play();

    ResetButtons();


    // Every branch sets the archer and bolas caps to 5. The shotgun caps are assigned only from
    // level 8 upward, so below level 8 they keep their previous values.
    if (GAME_LEVEL <= 3) {

      ArcherCap = 5;
      currentArcherCap = 5;


      currentBolasCap = 5;
      BolasCap = 5;

    }

    else if (GAME_LEVEL >= 4 && GAME_LEVEL <= 7) {

      ArcherCap = 5;
      currentArcherCap = 5;

      currentBolasCap = 5;
      BolasCap = 5;

    }

    else if (GAME_LEVEL >= 8 && GAME_LEVEL <= 14) {

      ArcherCap = 5;
      currentArcherCap = 5;


      ShotgunCap = 5;
      currentShotgunCap = 5;

      currentBolasCap = 5;
      BolasCap = 5;

    } 
    else {
      ArcherCap = 5;
      currentArcherCap = 5;


      ShotgunCap = 5;
      currentShotgunCap = 5;

      currentBolasCap = 5;
      BolasCap = 5;

    }


    shield1.GetComponent<Renderer>().enabled = true;
    shield2.GetComponent<Renderer>().enabled = true;
    shield3.GetComponent<Renderer>().enabled = true;
    shield4.GetComponent<Renderer>().enabled = true;
    shield5.GetComponent<Renderer>().enabled = true;
    shield6.GetComponent<Renderer>().enabled = true;

    shield1_hi.GetComponent<Renderer>().enabled = true;
    shield2_hi.GetComponent<Renderer>().enabled = true;
    shield3_hi.GetComponent<Renderer>().enabled = true;
    shield4_hi.GetComponent<Renderer>().enabled = true;
    shield5_hi.GetComponent<Renderer>().enabled = true;
    shield6_hi.GetComponent<Renderer>().enabled = true;


    holder1.GetComponent<Renderer>().enabled = true;
    holder2.GetComponent<Renderer>().enabled = true;
    holder3.GetComponent<Renderer>().enabled = true;
    holder4.GetComponent<Renderer>().enabled = true;
    holder5.GetComponent<Renderer>().enabled = true;
    holder6.GetComponent<Renderer>().enabled = true;



    MenuTable.GetComponent<Renderer>().enabled = true;


    // Catapults are created only when `miniGame` is 0, and even then levels 19 to 24 get none,
    // because the first branch is empty.
    if (miniGame == 0) {

      if (GAME_LEVEL > 18 && GAME_LEVEL <= 24) {

      } else {
        // Each catapult is moved in three steps: local z is set to -9.24, then a per-row y, then a
        // per-row x. Between those steps it receives `UpdateTag` with its row index (0 to 4) and
        // `UpdateZ`. The x values step down by 10, from 51 for row 0 to 11 for row 4.
        GameObject Catapulta1 = Instantiate (Catapulta,new Vector3(0,0,0), Quaternion.identity) as GameObject;

        Catapulta1.transform.localPosition = new Vector3(Catapulta1.transform.localPosition.x,Catapulta1.transform.localPosition.y,-9.24f);
        Catapulta1.transform.localPosition = new Vector3(Catapulta1.transform.localPosition.x,4.407f,Catapulta1.transform.localPosition.z);
        Catapulta1.SendMessage("UpdateTag",0);
        Catapulta1.SendMessage("UpdateZ",-9.28f);
        Catapulta1.transform.localPosition = new Vector3(51,Catapulta1.transform.localPosition.y,Catapulta1.transform.localPosition.z);
        GameObject Catapulta2 = Instantiate (Catapulta,new Vector3(0,0,0), Quaternion.identity) as GameObject;
        Catapulta2.transform.localPosition = new Vector3(Catapulta2.transform.localPosition.x,Catapulta2.transform.localPosition.y,-9.24f);
        Catapulta2.transform.localPosition = new Vector3(Catapulta2.transform.localPosition.x,1.665852f,Catapulta2.transform.localPosition.z);
        Catapulta2.SendMessage("UpdateTag",1);
        Catapulta2.SendMessage("UpdateZ",1.665852f);
        Catapulta2.transform.localPosition = new Vector3(41,Catapulta2.transform.localPosition.y,Catapulta2.transform.localPosition.z);
        GameObject Catapulta3 = Instantiate (Catapulta,new Vector3(0,0,0), Quaternion.identity) as GameObject;
        Catapulta3.transform.localPosition = new Vector3(Catapulta3.transform.localPosition.x,Catapulta3.transform.localPosition.y,-9.24f);
        Catapulta3.transform.localPosition = new Vector3(Catapulta3.transform.localPosition.x,-0.8393217f,Catapulta3.transform.localPosition.z);
        Catapulta3.SendMessage("UpdateTag",2);
        Catapulta3.SendMessage("UpdateZ",-0.8393217f);
        Catapulta3.transform.localPosition = new Vector3(31,Catapulta3.transform.localPosition.y,Catapulta3.transform.localPosition.z);
        GameObject Catapulta4 = Instantiate (Catapulta,new Vector3(0,0,0), Quaternion.identity) as GameObject;
        Catapulta4.transform.localPosition = new Vector3(Catapulta4.transform.localPosition.x,Catapulta4.transform.localPosition.y,-9.24f);
        Catapulta4.transform.localPosition = new Vector3(Catapulta4.transform.localPosition.x,-3.559494f,Catapulta4.transform.localPosition.z);
        Catapulta4.SendMessage("UpdateTag",3);
        Catapulta4.SendMessage("UpdateZ",-3.559494f);
        Catapulta4.transform.localPosition = new Vector3(21,Catapulta4.transform.localPosition.y,Catapulta4.transform.localPosition.z);
        GameObject Catapulta5 = Instantiate (Catapulta,new Vector3(0,0,0), Quaternion.identity) as GameObject;
        Catapulta5.transform.localPosition = new Vector3(Catapulta5.transform.localPosition.x,Catapulta5.transform.localPosition.y,-9.24f);
        Catapulta5.transform.localPosition = new Vector3(Catapulta5.transform.localPosition.x,-6.237998f,Catapulta5.transform.localPosition.z);
        Catapulta5.SendMessage("UpdateTag",4);
        // Unlike rows 0 to 3, which pass `UpdateZ` the same number as their y, row 4 sets y to
        // -6.237998 but sends -6.175331.
        Catapulta5.SendMessage("UpdateZ",-6.175331f);
        Catapulta5.transform.localPosition = new Vector3(11,Catapulta5.transform.localPosition.y,Catapulta5.transform.localPosition.z);

        // Slot 1 of each row's `ActiveHumans` array is marked 1 after its catapult exists. The
        // reset loop above cleared every slot first, so only this slot is set when the round
        // begins.
        ActiveHumans1[1] = 1;
        ActiveHumans2[1] = 1;
        ActiveHumans3[1] = 1;
        ActiveHumans4[1] = 1;
        ActiveHumans5[1] = 1;
      }

    }

    // On level 1 `canSpawn` is 0 and `PlayOrcsBegin` is skipped, with `play_the_tutorial` set
    // instead. Every other level enables spawning and calls `PlayOrcsBegin` as the last step.
    if (GAME_LEVEL == 1) {
      play_the_tutorial = 1;
      canSpawn = 0;
    } else {
      canSpawn = 1;
      PlayOrcsBegin();
    }

  }

}
