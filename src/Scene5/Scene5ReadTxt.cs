/*
 * Builds Hang rows under Contect from a parsed text table. Each row instantiates Scene5InfoPrefab
 * and copies columns 0 to 3 of the matching table row into its four text fields, so the table must
 * have at least Hang rows.
 */
using UnityEngine;
using UnityEngine.UI;

public class Scene5ReadTxt : MonoBehaviour {

    public TextAsset TargetTxt; //目标资源
    /// <summary>
    /// Number of table rows to show, set in the inspector.
    /// </summary>
    public int Hang;  //这样遍历，服了。。。
    public GameObject Contect;
    public GameObject Scene5InfoPrefab;

    GameObject _myScene5Info;
    Scene5InfoPrefabScript _myScene5InfoScript;

    // Use this for initialization
    void Start () {
        ReadTxt();
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    void ReadTxt()
    {
        for (int i = 0; i < Hang; i++)
        {
            _myScene5Info = Instantiate(Scene5InfoPrefab);
            _myScene5InfoScript = _myScene5Info.GetComponent<Scene5InfoPrefabScript>();

            _myScene5Info.transform.SetParent(Contect.transform);

            // The column count comes from row 0. The texts set here still hold literal \n escapes,
            // which Scene5InfoPrefabScript.Start converts once the new row starts.
            for (int l = 0; l < ReadTextScript.Instance.ReadText(TargetTxt)[0].Length; l++)
            {
                if (l == 0)
                {
                    _myScene5InfoScript.TatleName.text = ReadTextScript.Instance.ReadText(TargetTxt)[i][0];
                }
                else if (l == 1)
                {
                    _myScene5InfoScript.SkillName.text = ReadTextScript.Instance.ReadText(TargetTxt)[i][1];
                }
                else  if (l == 2)
                {
                    _myScene5InfoScript.TOPLevel.text = ReadTextScript.Instance.ReadText(TargetTxt)[i][2];
                }
                else if (l == 3)
                {
                    _myScene5InfoScript.SkillInfo.text = ReadTextScript.Instance.ReadText(TargetTxt)[i][3];
                }
                else
                    return;

            }
        }
    }

}
