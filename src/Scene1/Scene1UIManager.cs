/*
 * Main menu: numbered buttons load content scenes by their index, and CloseBtn quits the
 * application.
 */
using UnityEngine;
using UnityEngine.UI;

public class Scene1UIManager : MonoBehaviour {

    public Button[] BtnList;
    public Button CloseBtn;

	// Use this for initialization
	void Start () {
        for (int i = 0; i < BtnList.Length; i++)
        {
            int temp = i;
            BtnList[i].onClick.AddListener(delegate { OpenPnale(temp); });
        }
        CloseBtn.onClick.AddListener(CloseAPP);
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    void OpenPnale(int Index)
    {
        // Button 0 loads Scene2 and button 4 loads Scene6, so the order in BtnList fixes which
        // scene each button opens.
        Application.LoadLevel("Scene" + (Index + 2));
    }

    void CloseAPP()
    {
        Application.Quit();
    }
}
