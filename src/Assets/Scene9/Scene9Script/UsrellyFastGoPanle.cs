using UnityEngine;
using UnityEngine.UI;

public class UsrellyFastGoPanle : MonoBehaviour
{
	public Button[] BtnList;
	public string[] SceneNameList;

	// Use this for initialization
	void Start () 
	{
		for(int i = 0; i < BtnList.Length; i++)
		{
			int temp = i;
			BtnList[i].onClick.AddListener( () => {this.OpenTargrtScene(temp);} );
		}

	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}

	/// <summary>
	/// The button's index selects the scene name at the same position.
	/// </summary>
	void OpenTargrtScene(int index)
	{
		Application.LoadLevel(this.SceneNameList[index]);
	}
}
