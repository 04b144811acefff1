using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Start turns literal backslash-n into line breaks. Start runs after Instantiate returns, so text
/// assigned right after instantiation in the same frame is converted too.
/// </summary>
public class Scene5InfoPrefabScript : MonoBehaviour {

    public Text TatleName;  //名字列
    public Text SkillName;  //技能名列
    public Text TOPLevel;  //技能等级限制提升列
    public Text SkillInfo; //技能说明列..

	// Use this for initialization
	void Start () {

        //处理换行...
        TatleName.text = TatleName.text.Replace("\\n", "\n");
        SkillName.text = SkillName.text.Replace("\\n", "\n");
        TOPLevel.text = TOPLevel.text.Replace("\\n", "\n");
        SkillInfo.text = SkillInfo.text.Replace("\\n", "\n");
       
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
