/*
 * Builds hang rows under Content from SuitAllTxt. Each row instantiates Scene6InfoPrefab_All,
 * takes column 0 as its title and column 1 as its description, and picks an icon by matching the
 * title against fixed name lists. cheakImg reads the shared field _myScene6InfoScript_ALL, so it
 * must run right after that row's title is set and before the next instance replaces the field.
 */
using UnityEngine;
using UnityEngine.UI;


public class Scene6ReadTxt_aLL : MonoBehaviour {

    public TextAsset SuitAllTxt;  //原信息资源
    /// <summary>
    /// Number of table rows to show, set in the inspector; SuitAllTxt must parse to at least this
    /// many rows.
    /// </summary>
    public int hang; //列数
    public GameObject Content;

    public GameObject Scene6InfoPrefab_All;

    GameObject _myScene6Info_ALL;
    Scene6Info_ALlScript _myScene6InfoScript_ALL;

    //辅助信息

    string ImgPath = "Icon/SuitPartIcon/";
	
    void Start()
    {
        ReadTxt();  
    }

    // Update is called once per frame
    void Update()
    {

    }


    void ReadTxt()
    {
        for (int i = 0; i < hang; i++)
        {
            _myScene6Info_ALL = Instantiate(Scene6InfoPrefab_All);
            _myScene6InfoScript_ALL = _myScene6Info_ALL.GetComponent<Scene6Info_ALlScript>();

            _myScene6Info_ALL.transform.SetParent(Content.transform);

            // The column count comes from row 0 of the parsed table.
            for (int l = 0; l < ReadTextScript.Instance.ReadText(SuitAllTxt)[0].Length; l++)
            {
                if (l == 0)
                {
                    _myScene6InfoScript_ALL.TatleName.text = ReadTextScript.Instance.ReadText(SuitAllTxt)[i][0];
                    // The icon choice depends on the title just written, so this call must follow
                    // that assignment.
                    cheakImg();
                }
                else if (l == 1)
                {
                    _myScene6InfoScript_ALL.SuitInfo.text = ReadTextScript.Instance.ReadText(SuitAllTxt)[i][1];
                }
                else
                    return;
            }
        }
    }

    /// <summary>
    /// A title that matches no list keeps whatever sprite the prefab already has.
    /// </summary>
    void cheakImg()
    {
        // These are exact string matches: five head titles, four body, four hand, five waist and
        // four leg titles each load the matching part icon, and one colour-tagged title loads a
        // separate icon. The match sees the raw cell text, because Scene6Info_ALlScript.Start
        // rewrites \n escapes only later, so a title must appear in the table exactly as written
        // here, markup included.
        if (_myScene6InfoScript_ALL.TatleName.text == "灭尽头" || _myScene6InfoScript_ALL.TatleName.text == "暴麟龙头β"
            || _myScene6InfoScript_ALL.TatleName.text == "苍火龙头β" || _myScene6InfoScript_ALL.TatleName.text == "公会十字头"
            || _myScene6InfoScript_ALL.TatleName.text == "龙王独眼")
        {
            //这些都是头
            _myScene6InfoScript_ALL.SuitImg.sprite = Resources.Load(ImgPath + "头", typeof(Sprite)) as Sprite;

        }
        else if (_myScene6InfoScript_ALL.TatleName.text == "旅团战衣β" || _myScene6InfoScript_ALL.TatleName.text == "雄火身β"
            || _myScene6InfoScript_ALL.TatleName.text == "大马士身β" || _myScene6InfoScript_ALL.TatleName.text == "钢龙身β")
        {
            //这些都是甲
            _myScene6InfoScript_ALL.SuitImg.sprite = Resources.Load(ImgPath + "甲", typeof(Sprite)) as Sprite;
        }
        else if (_myScene6InfoScript_ALL.TatleName.text == "冥灯龙手α" || _myScene6InfoScript_ALL.TatleName.text == "炎王手"
            || _myScene6InfoScript_ALL.TatleName.text == "死神手β" || _myScene6InfoScript_ALL.TatleName.text == "黑角龙手β")
        {
            //这些都是手
            _myScene6InfoScript_ALL.SuitImg.sprite = Resources.Load(ImgPath + "手", typeof(Sprite)) as Sprite;
        }
        else if (_myScene6InfoScript_ALL.TatleName.text == "惨爪腰β" || _myScene6InfoScript_ALL.TatleName.text == "爆麟龙腰β"
            || _myScene6InfoScript_ALL.TatleName.text == "大马士腰β" || _myScene6InfoScript_ALL.TatleName.text == "灭尽腰β" 
            || _myScene6InfoScript_ALL.TatleName.text == "冥灯腰β")
        {
            //这些都是腰
            _myScene6InfoScript_ALL.SuitImg.sprite = Resources.Load(ImgPath + "腰", typeof(Sprite)) as Sprite;
        }
        else if (_myScene6InfoScript_ALL.TatleName.text == "麒麟腿β" || _myScene6InfoScript_ALL.TatleName.text == "灭尽腿β"
            || _myScene6InfoScript_ALL.TatleName.text == "死神腿β" || _myScene6InfoScript_ALL.TatleName.text == "凤蝶腿β")
        {
            //这些都是腿
            _myScene6InfoScript_ALL.SuitImg.sprite = Resources.Load(ImgPath + "腿", typeof(Sprite)) as Sprite;
        }
        else if (_myScene6InfoScript_ALL.TatleName.text == "<color=#6495ED>解析</color>")
        {
            //这些都是解析
            _myScene6InfoScript_ALL.SuitImg.sprite = Resources.Load(ImgPath + "解析", typeof(Sprite)) as Sprite;
        }
        else
            return;
    }

}
