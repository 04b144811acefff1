/*
 * Acts as a tab bar: clicking button i shows panel i and colours its label red, while every other
 * panel is hidden and its label set white.
 */
using UnityEngine;
using UnityEngine.UI;

public class Scene8UpScript : MonoBehaviour
{
	public Button[] BtnList;
	public GameObject[] PanleList;
	public Text[] NameList;

	// Use this for initialization
	void Start () 
	{
		for(int i = 0; i < BtnList.Length; i++)
		{
			int temp = i;
			BtnList[i].onClick.AddListener( () => {this.OpenThisPanleAndClosePanle(temp);} );
		}
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}

	/// <summary>
	/// PanleList drives the loop, so NameList needs at least as many entries.
	/// </summary>
	void OpenThisPanleAndClosePanle(int index)
	{
		for(int i = 0;i < PanleList.Length;i++)
		{
			if(i == index)
			{
				PanleList[index].SetActive(true);
				NameList[index].color = Color.red;
			}
			else
			{
				PanleList[i].SetActive(false);
				NameList[i].color = Color.white;
			}
		}
	}
}
