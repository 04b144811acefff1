/*
 * Each button opens one of six fixed external video links through Application.OpenURL, chosen by
 * its index in BtnList.
 */
using UnityEngine;
using UnityEngine.UI;

public class Scene13UIManager : MonoBehaviour {

    public Button[] BtnList;

	// Use this for initialization
	void Start () {

        for (int i = 0; i < BtnList.Length; i++)
        {
            // Each iteration makes a copy, so each delegate keeps its own index instead of sharing
            // the loop variable.
            int temp = i;
            BtnList[i].onClick.AddListener(delegate { OpenURLForAPP(temp); });
        }
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    /// <summary>
    /// Indices 0 to 5 each map to one link; a button at index 6 or higher does nothing.
    /// </summary>
    void OpenURLForAPP(int index)
    {
        if (index == 0)
            Application.OpenURL("https://www.bilibili.com/video/av28990611/");
        else if (index == 1)
            Application.OpenURL("https://www.bilibili.com/video/av29242280/");
        else if (index == 2)
            Application.OpenURL("https://www.bilibili.com/video/av29182464/");
        else if (index == 3)
            Application.OpenURL("https://www.bilibili.com/video/av29848326/");
        else if (index == 4)
            Application.OpenURL("https://www.bilibili.com/video/av29447873/");
        else if (index == 5)
            Application.OpenURL("https://www.bilibili.com/video/av29053225/");
        else
            return;
    }
}
