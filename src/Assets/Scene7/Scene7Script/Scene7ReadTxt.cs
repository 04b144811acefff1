/*
 * Fills a weapon panel at start. It titles the panel from WeaponTypeName, loads that type's
 * tab-separated text and an entry prefab from Resources, then instantiates hang entries under
 * Content. Row i's column 0 becomes the entry title and names its sprite, and column 1 becomes its
 * description.
 */
using UnityEngine;
using UnityEngine.UI;

public class Scene7ReadTxt : MonoBehaviour
{
	public string WeaponTypeName;
	private string PrefabPath = "Prefab/Scene7_Prefab/Scene7Info_Prefab";
	private string WeaponChooseImgPath = "Icon/Scene7WeaponChoose/";
	private string WeaponChooseTxtPath = "Text/Scene7Txt/";
	
	public Text PanleName;
	private TextAsset TargetText;

	/// <summary>
	/// Number of entries built, read as rows 0 to hang-1; it must not exceed the text's row count.
	/// </summary>
	public int hang;
	private GameObject Scene7Info_Prefab;
	public GameObject Content;
	private GameObject _myScene7Info;

	private Scene7InfoScript _myScene7InfoScript;


	// Use this for initialization
	void Start () 
	{
		PanleName.text = this.WeaponTypeName + "推荐";
		TargetText = Resources.Load(WeaponChooseTxtPath + WeaponTypeName, typeof(TextAsset)) as TextAsset; 
		Scene7Info_Prefab = Resources.Load(PrefabPath, typeof(GameObject)) as GameObject;
		ReadTxt();
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}

	void ReadTxt()
	{
		for(int i = 0; i < hang;i++)
		{
			_myScene7Info = Instantiate(Scene7Info_Prefab);
			_myScene7InfoScript = _myScene7Info.GetComponent<Scene7InfoScript>();
			_myScene7Info.transform.SetParent(Content.transform);
			
			// The column count comes from row 0; only columns 0 and 1 are filled, and the loop
			// breaks at the third.
			for(int s = 0; s < ReadTextScript.Instance.ReadText(TargetText)[0].Length; s++)
			{
				if(s == 0)
				{
					_myScene7InfoScript.TatleName.text = ReadTextScript.Instance.ReadText(TargetText)[i][0];
					_myScene7InfoScript.WeaponImg.sprite = Resources.Load(WeaponChooseImgPath + this.WeaponTypeName + "/" + _myScene7InfoScript.TatleName.text, typeof(Sprite)) as Sprite; 
				}
				else if(s == 1)
				{
					_myScene7InfoScript.WeaponInfo.text = ReadTextScript.Instance.ReadText(TargetText)[i][1];
				}
				else
				{
					break;
				}
			}
			
		}
	}

}
