/*
 * Fills one monster detail panel from DargonName, which is set in the inspector. The name becomes
 * the title and is also the file name used for the description text under DargonTxt, the picture
 * under DargonImg and the icon under DargonIcon in Resources. DargonStartNum becomes a row of
 * stars, and for a set of known names the edges of the picture's RectTransform are moved by fixed
 * per-name amounts. Start loads the text first, then the images.
 */
using UnityEngine;
using UnityEngine.UI;

    //龙种名...........
    //龙种简介...........
    //龙种图片....

public class UsellyReadTextScript : MonoBehaviour
{

    /// <summary>
    /// Must match the resource file names exactly, and it also drives the string comparisons in
    /// CheakImg.
    /// </summary>
    public string DargonName;
    /// <summary>
    /// A value from 1 to 5 gives that many filled stars; any other value, including 0, shows a
    /// fixed fallback text.
    /// </summary>
    public int DargonStartNum;
    public Text DargonPanleName;
    public Text DargonInfoText;
    public Text DargonStartInfoText;
    public Image DargonImage;
    public Image DargonBGIcon;
    TextAsset DargonTxt;

    // Use this for initialization
    void Start()
    {

        InitAddInfo();
        CheakImg();
    }

    // Update is called once per frame
    void Update()
    {

    }

    void InitAddInfo()
    {
        // Resources.Load returns null when no asset exists at this path, so the text asset must
        // exist for the next line to read it.
        DargonTxt = Resources.Load("DargonTxt/" + DargonName, typeof(TextAsset)) as TextAsset;
        DargonInfoText.text = DargonTxt.text;
        DargonPanleName.text = DargonName;
        CheakStartNum();
    }

    void CheakStartNum()
    {
        // Example: 3 produces three filled and two hollow stars after the label.
        if (DargonStartNum == 1)
            DargonStartInfoText.text = "难度：★☆☆☆☆";
        else if (DargonStartNum == 2)
            DargonStartInfoText.text = "难度：★★☆☆☆";
        else if (DargonStartNum == 3)
            DargonStartInfoText.text = "难度：★★★☆☆";
        else if (DargonStartNum == 4)
            DargonStartInfoText.text = "难度：★★★★☆";
        else if (DargonStartNum == 5)
            DargonStartInfoText.text = "难度：★★★★★";
        else
            DargonStartInfoText.text = "该龙种难度不详";
    }

    /// <summary>
    /// Both sprites are loaded for every name, and only the offsets below depend on the name; names
    /// that are not listed keep the prefab's own offsets.
    /// </summary>
    void CheakImg()
    {
        DargonImage.sprite = Resources.Load("DargonImg/" + DargonName, typeof(Sprite)) as Sprite;
        DargonBGIcon.sprite = Resources.Load("DargonIcon/" + DargonName, typeof(Sprite)) as Sprite;

        // offsetMax moves the top-right corner relative to its anchors and offsetMin moves the
        // bottom-left, so (0, -118) lowers the top edge by 118 units while offsetMin (0, 0) keeps
        // the left and bottom edges on the anchors.
        if (DargonName == "岩贼龙")
        {
            DargonImage.rectTransform.offsetMax = new Vector2(0, -118);
            DargonImage.rectTransform.offsetMin = new Vector2(0, 0);
        }
        else if (DargonName == "土砂龙")
        {
            DargonImage.rectTransform.offsetMax = new Vector2(0, -76.7F);
            DargonImage.rectTransform.offsetMin = new Vector2(0, 0);
        }
        else if (DargonName == "浮空龙")
        {
            DargonImage.rectTransform.offsetMax = new Vector2(0, 0);
            // A positive offsetMin.x such as 150 moves the left edge to the right, which narrows
            // the picture.
            DargonImage.rectTransform.offsetMin = new Vector2(150, 0);
        }
        else if (DargonName == "火龙")
        {
            DargonImage.rectTransform.offsetMax = new Vector2(0, 49);
            // A negative offsetMin.x such as -58 pushes the left edge out past its anchor, while
            // an offsetMax.y of 49 raises the top edge.
            DargonImage.rectTransform.offsetMin = new Vector2(-58, 0);
        }
        else if (DargonName == "熔岩龙")
        {
            DargonImage.rectTransform.offsetMax = new Vector2(0, 0);
            DargonImage.rectTransform.offsetMin = new Vector2(110, 0);
        }
        else if (DargonName == "爆锤龙")
        {
            DargonImage.rectTransform.offsetMax = new Vector2(-85, 0);
            DargonImage.rectTransform.offsetMin = new Vector2(0, 0);
        }
        else if (DargonName == "苍火龙")
        {
            DargonImage.rectTransform.offsetMax = new Vector2(-60, 0);
            DargonImage.rectTransform.offsetMin = new Vector2(0, 0);
        }
        else if (DargonName == "钢龙")
        {
            DargonImage.rectTransform.offsetMax = new Vector2(0, 0);
            DargonImage.rectTransform.offsetMin = new Vector2(72F, 0);
        }
        else if (DargonName == "风飘龙")
        {
            DargonImage.rectTransform.offsetMax = new Vector2(0, 55);
            DargonImage.rectTransform.offsetMin = new Vector2(-101, 0);
        }
        else if (DargonName == "飞雷龙")
        {
            DargonImage.rectTransform.offsetMax = new Vector2(0, 0);
            DargonImage.rectTransform.offsetMin = new Vector2(-116, 0);
        }
        else if (DargonName == "搔鸟")
        {
            DargonImage.rectTransform.offsetMax = new Vector2(0, 0);
            DargonImage.rectTransform.offsetMin = new Vector2(217, 0);
        }
        else if (DargonName == "骨锤龙")
        {
            DargonImage.rectTransform.offsetMax = new Vector2(0, 0);
            DargonImage.rectTransform.offsetMin = new Vector2(97, 0);
        }
        else if (DargonName == "麒麟")
        {
            DargonImage.rectTransform.offsetMax = new Vector2(0, 0);
            DargonImage.rectTransform.offsetMin = new Vector2(137, 0);
        }
        else if (DargonName == "黑角龙")
        {
            DargonImage.rectTransform.offsetMax = new Vector2(0, 0);
            DargonImage.rectTransform.offsetMin = new Vector2(-180, 0);
        }
        else if (DargonName == "冥灯龙")
        {
            DargonImage.rectTransform.offsetMax = new Vector2(-80, 0);
            // The last four names share these values: the left edge moves in by 70 and the right
            // edge moves in by 80.
            DargonImage.rectTransform.offsetMin = new Vector2(70, 0);
        }
        else if (DargonName == "烂辉龙")
        {
            DargonImage.rectTransform.offsetMax = new Vector2(-80, 0);
            DargonImage.rectTransform.offsetMin = new Vector2(70, 0);
        }
        else if (DargonName == "炎妃龙")
        {
            DargonImage.rectTransform.offsetMax = new Vector2(-80, 0);
            DargonImage.rectTransform.offsetMin = new Vector2(70, 0);
        }
        else if (DargonName == "恐暴龙")
        {
            DargonImage.rectTransform.offsetMax = new Vector2(-80, 0);
            DargonImage.rectTransform.offsetMin = new Vector2(70, 0);
        }
        else
            return;

    }

}
