using UnityEngine;
using UnityEngine.UI;

//铠甲图片
//铠甲说明

public class Scene6Info_SuitScript : MonoBehaviour {

    public Image TatleImg;
    public Text SuitInfo;
	// Use this for initialization
	void Start () {
        // Only SuitInfo gets literal backslash-n turned into line breaks.
        SuitInfo.text = SuitInfo.text.Replace("\\n", "\n");
	}
	
	// Update is called once per frame
	void Update () {
		
	}

}
