/*
 * Button i hides the main button panel and shows PanleList[i], so both arrays must line up by
 * index.
 */
using UnityEngine;
using UnityEngine.UI;

public class UsrellyDargonPanleScript : MonoBehaviour {

    public GameObject MianButtonPnale;
    public Button[] BtnList;
    public GameObject[] PnaleList; 

	// Use this for initialization
	void Start () {
        for (int i = 0; i < BtnList.Length; i++)
        {
            // Each iteration makes a fresh copy, so each delegate keeps its own index; capturing i
            // directly would give every button the loop's final value.
            int temp = i;
            BtnList[i].onClick.AddListener(delegate { OpenThisPnale(temp); });
        }
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    void OpenThisPnale(int index)
    {
        MianButtonPnale.SetActive(false);
        PnaleList[index].SetActive(true);
    }

}
