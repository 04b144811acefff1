/*
 * Wires each button to show the panel at its index in PanleList and hide MainUI.
 */
using UnityEngine;
using UnityEngine.UI;

public class Scene7UIManager : MonoBehaviour
{
	public Button[] BtnList;
	public GameObject[] PanleList;
	public GameObject MainUI;
	

	// Use this for initialization
	void Start () 
	{
		for(int i = 0; i < BtnList.Length; i++)
		{
			// Per-iteration copy, so each listener captures its own index.
			int temp = i;
			BtnList[i].onClick.AddListener( () => {this.CloseThisPanleOpenTargetPanle(temp);} );
		}		
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}

	void CloseThisPanleOpenTargetPanle(int index)
	{
		PanleList[index].SetActive(true);
		MainUI.SetActive(false);
	}

}
