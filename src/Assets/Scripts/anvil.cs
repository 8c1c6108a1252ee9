using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityObject = UnityEngine.Object;

[Serializable]
public class anvil : MonoBehaviour
{
    public ingame_buttons main_gui;

    public GameObject MakeScore;
    public GameObject Impact;

    public virtual void Start()
    {
        GameObject gameObject = GameObject.FindWithTag("Finish");
        main_gui = (ingame_buttons) gameObject.GetComponent(typeof(ingame_buttons));
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        object obj;
        object gameObject;
        if(base.gameObject.tag == "Dragon")
        {
            main_gui.SendMessage("Orc_Smashed");
            gameObject = UnityObject.Instantiate(MakeScore, new Vector3(0f, 0f, 0f), Quaternion.identity);
            Vector3 position = base.gameObject.transform.position;
            object obj3 = UnityRuntimeServices.GetProperty(gameObject, "transform");
            RuntimeServices.SetProperty(obj3, "position", position);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]{new UnityRuntimeServices.MemberValueTypeChange(gameObject, "transform", obj3)});
            float y = 22.6755f;
            object obj4 = UnityRuntimeServices.GetProperty(gameObject, "transform");
            object obj5 = UnityRuntimeServices.GetProperty(obj4, "position");
            RuntimeServices.SetProperty(obj5, "y", y);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]{new UnityRuntimeServices.MemberValueTypeChange(obj4, "position", obj5), new UnityRuntimeServices.MemberValueTypeChange(gameObject, "transform", obj4)});
            int num = 180;
            object obj6 = UnityRuntimeServices.GetProperty(gameObject, "transform");
            object obj7 = UnityRuntimeServices.GetProperty(obj6, "eulerAngles");
            RuntimeServices.SetProperty(obj7, "z", num);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]{new UnityRuntimeServices.MemberValueTypeChange(obj6, "eulerAngles", obj7), new UnityRuntimeServices.MemberValueTypeChange(gameObject, "transform", obj6)});
            obj = UnityObject.Instantiate(Impact, new Vector3(0f, 0f, 0f), Quaternion.identity);
            Vector3 position2 = base.gameObject.transform.position;
            object obj8 = UnityRuntimeServices.GetProperty(obj, "transform");
            RuntimeServices.SetProperty(obj8, "position", position2);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]{new UnityRuntimeServices.MemberValueTypeChange(obj, "transform", obj8)});
            float num2 = 22.6755f;
            object obj9 = UnityRuntimeServices.GetProperty(obj, "transform");
            object obj10 = UnityRuntimeServices.GetProperty(obj9, "position");
            RuntimeServices.SetProperty(obj10, "y", num2);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]{new UnityRuntimeServices.MemberValueTypeChange(obj9, "position", obj10), new UnityRuntimeServices.MemberValueTypeChange(obj, "transform", obj9)});
            int num3 = -90;
            object obj11 = UnityRuntimeServices.GetProperty(obj, "transform");
            object obj12 = UnityRuntimeServices.GetProperty(obj11, "eulerAngles");
            RuntimeServices.SetProperty(obj12, "x", num3);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]{new UnityRuntimeServices.MemberValueTypeChange(obj11, "eulerAngles", obj12), new UnityRuntimeServices.MemberValueTypeChange(obj, "transform", obj11)});
        }
        else if(base.gameObject.tag == "Troll")
        {
            object obj13 = UnityObject.Instantiate(Impact, new Vector3(0f, 0f, 0f), Quaternion.identity);
            Vector3 position3 = base.gameObject.transform.position;
            object obj14 = UnityRuntimeServices.GetProperty(obj13, "transform");
            RuntimeServices.SetProperty(obj14, "position", position3);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]{new UnityRuntimeServices.MemberValueTypeChange(obj13, "transform", obj14)});
            float num4 = 22.6755f;
            object obj15 = UnityRuntimeServices.GetProperty(obj13, "transform");
            object obj16 = UnityRuntimeServices.GetProperty(obj15, "position");
            RuntimeServices.SetProperty(obj16, "y", num4);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]{new UnityRuntimeServices.MemberValueTypeChange(obj15, "position", obj16), new UnityRuntimeServices.MemberValueTypeChange(obj13, "transform", obj15)});
            int num5 = -90;
            object obj17 = UnityRuntimeServices.GetProperty(obj13, "transform");
            object obj18 = UnityRuntimeServices.GetProperty(obj17, "eulerAngles");
            RuntimeServices.SetProperty(obj18, "x", num5);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[]{new UnityRuntimeServices.MemberValueTypeChange(obj17, "eulerAngles", obj18), new UnityRuntimeServices.MemberValueTypeChange(obj13, "transform", obj17)});
            main_gui.SendMessage("Knight_Smashed");
        }
        UnityObject.Destroy(base.gameObject);
    }
}
