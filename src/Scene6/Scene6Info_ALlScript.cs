using UnityEngine;
using UnityEngine.UI;

//铠甲图片
//铠甲名字
//铠甲说明

public class Scene6Info_ALlScript : MonoBehaviour {

    public Image SuitImg;
    public Text TatleName;
    public Text SuitInfo;

    // Use this for initialization
    void Start()
    {
        // Runs in Start, so text set right after Instantiate in the same frame is converted as
        // well.
        TatleName.text = TatleName.text.Replace("\\n", "\n");
        SuitInfo.text = SuitInfo.text.Replace("\\n", "\n");
    }

    // Update is called once per frame
    void Update()
    {

    }

}
