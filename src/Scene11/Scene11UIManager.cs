/*
 * Shows MainUI at start with both sub-panels hidden; two buttons swap MainUI for one of those
 * panels, and JoinQQ opens a fixed external link.
 */
using UnityEngine;
using UnityEngine.UI;

public class Scene11UIManager : MonoBehaviour {

    public Button JoinQQ;

    public Button ZFBBtn;
    public Button WXBtn;

    public GameObject MainUI;
    public GameObject ZFBPanle;
    public GameObject WXPanle; 

	// Use this for initialization
	void Start () {
        
        Init();

        JoinQQ.onClick.AddListener(OpenQQ);
        ZFBBtn.onClick.AddListener(OpenZFB);
        WXBtn.onClick.AddListener(OpenWX);
	}
	
	// Update is called once per frame
	void Update () {
		
	}


    void Init()
    {
        MainUI.SetActive(true);
        ZFBPanle.SetActive(false);
        WXPanle.SetActive(false);
    }

    void OpenQQ()
    {
        Application.OpenURL("https://jq.qq.com/?_wv=1027&k=GROUP_KEY_PLACEHOLDER");
    }

    void OpenWX()
    {
        // MainUI is hidden rather than left behind the panel, so only one view shows at a time.
        MainUI.SetActive(false);
        WXPanle.SetActive(true);
    }

    void OpenZFB()
    {
        MainUI.SetActive(false);
        ZFBPanle.SetActive(true);
    }

}
