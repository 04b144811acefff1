/*
 * Button i hides MainUI and shows PanleList[i], so the two arrays must line up by index.
 */
using UnityEngine;
using UnityEngine.UI;

public class Scene6UIManager : MonoBehaviour {

    public Button[] BtnList;
    public GameObject[] PanleList;

    public GameObject MainUI;

	// Use this for initialization
	void Start () {
		
         for (int i = 0; i < BtnList.Length; i++)
         {
             // Each iteration makes a copy, so each delegate keeps its own index.
             int temp = i;
             BtnList[i].onClick.AddListener(delegate { OpenTargetPanleAndCloseThisPanle(temp); });
         }
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    void OpenTargetPanleAndCloseThisPanle(int index)
    {
        for (int i = 0; i < PanleList.Length; i++)
        {
            MainUI.SetActive(false);
            PanleList[index].SetActive(true);
        }
    }
}
