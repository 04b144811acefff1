/*
 * Tab switcher: exactly one panel in PanleList is active and its label in TxtList is red, while
 * all the others are hidden and white. init selects tab 0 at start, and button i selects tab i.
 */
using UnityEngine;
using UnityEngine.UI;

public class Scene2UIManager : MonoBehaviour {

    public Button[] BtnList;
    public Text[] TxtList;
    public GameObject[] PanleList;

	// Use this for initialization
	void Start () {
        init();

        for (int i = 0; i < BtnList.Length; i++)
        {
            int temp = i;
            BtnList[i].onClick.AddListener(delegate { OpenPanleAndCloseThisPanle(temp); });
        }
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    void OpenPanleAndCloseThisPanle(int index)
    {
        // TxtList is indexed by the same i, so it needs at least as many entries as PanleList; an
        // index at or beyond PanleList's length matches no panel and simply hides every one.
        for (int i = 0; i < PanleList.Length; i++)
        {
            if (i == index)
            {
                PanleList[index].SetActive(true);
                TxtList[index].color = Color.red;
            }
            else
            {
                PanleList[i].SetActive(false);
                TxtList[i].color = Color.white;
            }

        }
    }

    void init()
    {
        for (int i = 0; i < PanleList.Length; i++)
        {
            if (i == 0)
            {
                PanleList[0].SetActive(true);
                TxtList[0].color = Color.red;
            }
            else
            {
                PanleList[i].SetActive(false);
                TxtList[i].color = Color.white; 
            }
        }
    }
}
