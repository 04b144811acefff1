/*
 * Builds one suit page. Start loads the suit's text table and the row prefab from Resources, then
 * ReadTxt writes row 0, column 0 to TatleTxt as the heading and turns rows 1 to 7 into prefab
 * instances. Each instance gets its row's column 0 as text and an icon chosen by the row's
 * position, so the table's row order must follow the icon order.
 */
using UnityEngine;
using UnityEngine.UI;


public class Scene6ReadTxt_Suit : MonoBehaviour {

    //原资源信息...
    TextAsset TargrtText;
    /// <summary>
    /// Row 0 is the heading and rows 1 to 7 are parts, so the table needs at least 8 rows.
    /// </summary>
    int hang = 8; //列数

    //新动态产生的信息
    GameObject _myScene6Info_Suit; 
    Scene6Info_SuitScript _myScene6Info_SuitScript;

    //可在Unity上调的信息..
    public string TypeName;
    public string TextAssetName;
    public GameObject Content;
    public Text TatleTxt;
    
    GameObject Scene6InfoPrefab_Suit;

    //资源路径
    string TxtAssetPath = "Text/Scene6Txt/";
    string PrefabPath = "Prefab/Scene6_Prefab/Scene6InfoPrefab_Suit";
    string ImgPath = "Icon/SuitPartIcon/";

    // Use this for initialization
	void Start () {
        // Example: TypeName A and TextAssetName B load Text/Scene6Txt/A/AB. Both loads must finish
        // before ReadTxt uses them.
        TargrtText = Resources.Load(TxtAssetPath + TypeName + "/" + TypeName + TextAssetName, typeof(TextAsset)) as TextAsset;
        Scene6InfoPrefab_Suit = Resources.Load(PrefabPath, typeof(GameObject)) as GameObject;
        ReadTxt();
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    //开始干活....

    void ReadTxt()
    {
        TatleTxt.text = ReadTextScript.Instance.ReadText(TargrtText)[0][0];
        // Converts literal \n escapes in the heading; the row texts are converted by
        // Scene6Info_SuitScript.Start on each instance.
        TatleTxt.text = TatleTxt.text.Replace("\\n", "\n");

        for (int i = 1; i < hang; i++)
        {
            //在起始列要加上标题...
            _myScene6Info_Suit = Instantiate(Scene6InfoPrefab_Suit);
            _myScene6Info_SuitScript = _myScene6Info_Suit.GetComponent<Scene6Info_SuitScript>();

            _myScene6Info_Suit.transform.SetParent(Content.transform);

            _myScene6Info_SuitScript.SuitInfo.text = ReadTextScript.Instance.ReadText(TargrtText)[i][0];


            // Rows 1 to 7 each load a fixed icon name from Icon/SuitPartIcon/: head, body, hands,
            // waist and legs, then two further icons.
            if (i == 1)
            {
                //头图片
                _myScene6Info_SuitScript.TatleImg.sprite = Resources.Load(ImgPath + "头", typeof(Sprite)) as Sprite;
            }
            else if (i == 2)
            {
                //甲图片
                _myScene6Info_SuitScript.TatleImg.sprite = Resources.Load(ImgPath + "甲", typeof(Sprite)) as Sprite;
            }
            else if (i == 3)
            {
                //手图片
                _myScene6Info_SuitScript.TatleImg.sprite = Resources.Load(ImgPath + "手", typeof(Sprite)) as Sprite;
            }
            else if (i == 4)
            {
                //腰图片
                _myScene6Info_SuitScript.TatleImg.sprite = Resources.Load(ImgPath + "腰", typeof(Sprite)) as Sprite;
            }
            else if (i == 5)
            {
                //腿图片
                _myScene6Info_SuitScript.TatleImg.sprite = Resources.Load(ImgPath + "腿", typeof(Sprite)) as Sprite;
            }
            else if (i == 6)
            {
                //镶装护石图片
                _myScene6Info_SuitScript.TatleImg.sprite = Resources.Load(ImgPath + "护石", typeof(Sprite)) as Sprite;
            }
            else if (i == 7)
            {
                //镶装珠子图片
                _myScene6Info_SuitScript.TatleImg.sprite = Resources.Load(ImgPath + "珠子", typeof(Sprite)) as Sprite;
            }
            else
                return;
        }

    }
}
