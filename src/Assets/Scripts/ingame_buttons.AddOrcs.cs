/*
 * Spawns an enemy into one of five lanes: a flying orc, a soldier orc or a dragon. Each method
 * picks a prefab, choosing an elite variant by random roll once the level passes a threshold,
 * instantiates it at the origin, then moves it to a fixed x and to a lane-specific depth and
 * height shifted by that lane's offset field. It then sends SetZ and SetY with the final position
 * to the new object. Add_OrcDaVinci also counts flying orcs in current_fly_orcs and sends
 * PlayOrcHeli to audio2 for the first of them.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;

public partial class ingame_buttons : MonoBehaviour
{
    public virtual void Add_OrcDaVinci(int orcY)
    {
        int randomness = UnityEngine.Random.Range(0, 100);
        // The sound is sent only when the counter is zero or below before this spawn, so further
        // flying orcs spawned while others are counted do not send it again.
        if (current_fly_orcs <= 0)
        {
            audio2.SendMessage("PlayOrcHeli", heli);
        }
        current_fly_orcs = current_fly_orcs + 1;
        GameObject orc;
        // Up to level 25 only the plain prefab is used; above that, the integer Range(0, 100)
        // yields 0–99, so rolls 0–49 give the plain prefab and 50–99 the elite, an even split.
        if (GAME_LEVEL <= 25)
        {
            orc = Instantiate(OrcDaVinci, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        }
        else 
        {
            randomness = UnityEngine.Random.Range(0, 100);
            if (randomness < 50)
            {
                orc = Instantiate(OrcDaVinci, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
            }
            else 
            {
                orc = Instantiate(OrcDaVinciElite, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
            }
        }
        Vector3 position = orc.transform.position;
        // Lanes map orcY 1 to 5 onto z 50 down to 10 in steps of 10; for example orcY 3 gives z 30
        // and y 0.54 plus offsetY3. Any other orcY leaves y and z at the spawn values.
        position.x = (25);
        if (orcY == 1)
        {
            position.z = 50;
            position.y = 6.07f + offsetY;
        }
        else if (orcY == 2)
        {
            position.z = 40;
            position.y = 3.097f + offsetY2;
        }
        else if (orcY == 3)
        {
            position.z = 30;
            position.y = 0.54f + offsetY3;
        }
        else if (orcY == 4)
        {
            position.z = 20;
            position.y = -2.43f + offsetY4;
        }
        else if (orcY == 5)
        {
            position.z = 10;
            position.y = -5.2f + offsetY5;
        }
        orc.transform.position = position;
        // Sent after the position is assigned, so the object receives the lane values rather than
        // the origin.
        orc.SendMessage("SetZ", orc.transform.position.z);
        orc.SendMessage("SetY", orc.transform.position.y);
    }
    public virtual void Add_OrcSoldier(int orcY)
    {
        int randomness = UnityEngine.Random.Range(0, 100);
        // Level 1 forces a roll of 40, so the elite soldier never appears there.
        if (GAME_LEVEL == 1)
        {
            randomness = 40;
        }
        if (GAME_LEVEL == 2)
        {
            // On level 2 only raw rolls 75–99 stay at 50 or above, cutting the elite chance from
            // 50% to 25%.
            randomness = randomness - 25;
        }
        GameObject orc;
        if (randomness < 50)
        {
            orc = Instantiate(orcSoldier, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        }
        else 
        {
            orc = Instantiate(orcSoldierElite, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        }
        Vector3 position = orc.transform.position;
        // Soldiers use x 15 and lower base heights per lane than the flying orc and dragon, which
        // both use x 25.
        position.x = (15);
        if (orcY == 1)
        {
            position.z = 50;
            position.y = 4.38f + offsetY;
        }
        else if (orcY == 2)
        {
            position.z = 40;
            position.y = 1.61f + offsetY2;
        }
        else if (orcY == 3)
        {
            position.z = 30;
            position.y = -1.19f + offsetY3;
        }
        else if (orcY == 4)
        {
            position.z = 20;
            position.y = -4 + offsetY4;
        }
        else if (orcY == 5)
        {
            position.z = 10;
            position.y = -6.8f + offsetY5;
        }
        orc.transform.position = position;
        orc.SendMessage("SetZ", orc.transform.position.z);
        orc.SendMessage("SetY", orc.transform.position.y);
    }
    public virtual void Add_Dragon(int orcY)
    {
        int randomness;
        GameObject orc = null;
        // Up to level 21 only the plain dragon is used; above that, Range(0, 150) yields three
        // equal bands of 50 for the plain and the two elite prefabs.
        if (GAME_LEVEL <= 21)
        {
            orc = Instantiate(Dragon, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
        }
        else 
        {
            randomness = UnityEngine.Random.Range(0, 150);
            if (randomness < 50)
            {
                orc = Instantiate(Dragon, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
            }
            else if (randomness >= 50 && randomness < 100)
            {
                orc = Instantiate(DragonElite1, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
            }
            else if (randomness >= 100)
            {
                orc = Instantiate(DragonElite2, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
            }
        }
        Vector3 position = orc.transform.position;
        position.x = (25);
        if (orcY == 1)
        {
            position.z = 50;
            position.y = 5.49f + offsetY;
        }
        else if (orcY == 2)
        {
            position.z = 40;
            position.y = 2.81f + offsetY2;
        }
        else if (orcY == 3)
        {
            position.z = 30;
            position.y = 0.012f + offsetY3;
        }
        else if (orcY == 4)
        {
            position.z = 20;
            position.y = -2.79f + offsetY4;
        }
        else if (orcY == 5)
        {
            position.z = 10;
            position.y = -5.64f + offsetY5;
        }
        orc.transform.position = position;
        orc.SendMessage("SetZ", orc.transform.position.z);
        orc.SendMessage("SetY", orc.transform.position.y);
    }
}
