using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityObject = UnityEngine.Object;

[Serializable]
public class arqueiro_Shooting : MonoBehaviour
{
    public GameObject Shoot;
    public GameObject Entity;
    public int time_to_check = 5;
    public float conta_time;
    public GameObject MainScene;
    public int CanShoot = 1;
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
            int num = 0;
            conta_time += 2f * Time.deltaTime;
            if(conta_time >= time_to_check)
            {
                GameObject[] array = null;
                array = GameObject.FindGameObjectsWithTag("Orc");
                int num2 = 0;
                GameObject[] array2 = array;
                int num3 = array2.Length;
                while(num2 < num3)
                {
                    Vector3 position = array2[num2].transform.position;
                    if(position.z == base.transform.position.z)
                    {
                        Vector3 position2 = array2[num2].transform.position;
                        if(position2.x > base.transform.position.x)
                        {
                            if(array2[num2].transform.position.x <= 10.5f)
                            {
                                int num4 = 0;
                                object obj2 = array2[num2].GetComponent(typeof(moveArmorOrc));
                                if(RuntimeServices.ToBool(obj2))
                                {
                                    num4 = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(array2[num2].GetComponent(typeof(moveArmorOrc)), "IsDead", new object[0], typeof(MonoBehaviour)));
                                }
                                if(!RuntimeServices.ToBool(obj2))
                                {
                                    obj2 = array2[num2].GetComponent(typeof(moveDragon));
                                    if(RuntimeServices.ToBool(obj2))
                                    {
                                        num4 = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(array2[num2].GetComponent(typeof(moveDragon)), "IsDead", new object[0], typeof(MonoBehaviour)));
                                    }
                                }
                                if(!RuntimeServices.ToBool(obj2))
                                {
                                    obj2 = array2[num2].GetComponent(typeof(moveShieldOrc));
                                    if(RuntimeServices.ToBool(obj2))
                                    {
                                        num4 = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(array2[num2].GetComponent(typeof(moveShieldOrc)), "IsDead", new object[0], typeof(MonoBehaviour)));
                                    }
                                }
                                if(!RuntimeServices.ToBool(obj2))
                                {
                                    obj2 = array2[num2].GetComponent(typeof(moveOgre));
                                    if(RuntimeServices.ToBool(obj2))
                                    {
                                        num4 = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(array2[num2].GetComponent(typeof(moveOgre)), "IsDead", new object[0], typeof(MonoBehaviour)));
                                    }
                                }
                                if(!RuntimeServices.ToBool(obj2))
                                {
                                    obj2 = array2[num2].GetComponent(typeof(moveArcher));
                                    if(RuntimeServices.ToBool(obj2))
                                    {
                                        num4 = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(array2[num2].GetComponent(typeof(moveArcher)), "IsDead", new object[0], typeof(MonoBehaviour)));
                                    }
                                }
                                if(!RuntimeServices.ToBool(obj2))
                                {
                                    obj2 = array2[num2].GetComponent(typeof(moveOrcSoldier));
                                    if(RuntimeServices.ToBool(obj2))
                                    {
                                        num4 = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(array2[num2].GetComponent(typeof(moveOrcSoldier)), "IsDead", new object[0], typeof(MonoBehaviour)));
                                    }
                                }
                                if(num4 == 0)
                                {
                                    base.gameObject.SendMessage("Shooting");
                                    num = 1;
                                    MainScene.SendMessage("Arrow_Shoot");
                                    break;
                                }
                            }
                        }
                    }
                    checked
                    {
                        num2++;
                    }
                }
            }
            if(num == 1)
            {
                conta_time = 0f;
                object obj4 = UnityObject.Instantiate(Shoot, new Vector3(0f, 0f, 0f), Quaternion.identity);
                Vector3 position3 = base.transform.position;
                object obj5 = UnityRuntimeServices.GetProperty(obj4, "transform");
                RuntimeServices.SetProperty(obj5, "position", position3);
                UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]{new UnityRuntimeServices.MemberValueTypeChange(obj4, "transform", obj5)});
                object num5 = RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(obj4, "transform"), "position"), "y"), 1);
                object obj8 = UnityRuntimeServices.GetProperty(obj4, "transform");
                object obj9 = UnityRuntimeServices.GetProperty(obj8, "position");
                RuntimeServices.SetProperty(obj9, "y", num5);
                UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]{new UnityRuntimeServices.MemberValueTypeChange(obj8, "position", obj9), new UnityRuntimeServices.MemberValueTypeChange(obj4, "transform", obj8)});
                object num6 = RuntimeServices.InvokeBinaryOperator("op_Addition", UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(obj4, "transform"), "position"), "z"), -1f);
                object obj10 = UnityRuntimeServices.GetProperty(obj4, "transform");
                object obj11 = UnityRuntimeServices.GetProperty(obj10, "position");
                RuntimeServices.SetProperty(obj11, "z", num6);
                UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]{new UnityRuntimeServices.MemberValueTypeChange(obj10, "position", obj11), new UnityRuntimeServices.MemberValueTypeChange(obj4, "transform", obj10)});
                object num7 = RuntimeServices.InvokeBinaryOperator("op_Addition", UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(obj4, "transform"), "position"), "x"), 0.3f);
                object obj12 = UnityRuntimeServices.GetProperty(obj4, "transform");
                object obj13 = UnityRuntimeServices.GetProperty(obj12, "position");
                RuntimeServices.SetProperty(obj13, "x", num7);
                UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]{new UnityRuntimeServices.MemberValueTypeChange(obj12, "position", obj13), new UnityRuntimeServices.MemberValueTypeChange(obj4, "transform", obj12)});
            }
        }
    }
}
