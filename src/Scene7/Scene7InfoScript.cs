using UnityEngine;
using UnityEngine.UI;

//武器图片
//武器名字
//武器说明

public class Scene7InfoScript : MonoBehaviour {

    public Image WeaponImg;
    public Text TatleName;
    public Text WeaponInfo;

	// Use this for initialization
	void Start () {
        // Only WeaponInfo gets literal backslash-n turned into line breaks. TatleName shows as
        // set.
        WeaponInfo.text = WeaponInfo.text.Replace("\\n", "\n");
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
