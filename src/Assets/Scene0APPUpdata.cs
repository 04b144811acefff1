/*
 * Runs a startup version check: after a one-second pause it shows the wait panel, downloads a
 * version number as plain text and compares it with LocalVersionNum. If the server is two or more
 * ahead, the must-update panel is shown, and if it is one ahead, the optional-update panel is
 * shown. An equal or lower server number, a download error or text that will not parse all load
 * Scene1. The update buttons open NewAPPUrl and the skip button loads Scene1.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Scene0APPUpdata : MonoBehaviour {

    /// <summary>
    /// The response body must be a bare integer; int.TryParse also accepts surrounding whitespace
    /// such as a trailing newline.
    /// </summary>
    private string VersionURL = "http://www.lordenex.xyz/Version.txt";
    private int ServerVersionNum;
    public int LocalVersionNum;
    private string NewAPPUrl;

    public GameObject WaitPnale;
    public GameObject ChooseUpdataPnale;
    public GameObject MustUpdataPnale;

    public Button MustUpBtn;
    public Button ChooseUpBtn;
    public Button NoUpBtn;

    void Awake()
    {
        Screen.SetResolution(1080, 1920, true);
        NewAPPUrl = "http://www.lordenex.xyz/MHW-App.apk";
    }

    // Use this for initialization
    void Start ()
    {
        Init();

        StartCoroutine(CheakVersion()); 

        MustUpBtn.onClick.AddListener(UpdataAPP);
        ChooseUpBtn.onClick.AddListener(UpdataAPP);
        NoUpBtn.onClick.AddListener(NoUpdataAPP);

    }
	
	// Update is called once per frame
	void Update () {
		
	}

    IEnumerator CheakVersion()
    {
        yield return new WaitForSeconds(1);

        WaitPnale.SetActive(true);

        WWW www = new WWW(VersionURL);
        yield return www;

        yield return new WaitForSeconds(1);

        if (www != null && string.IsNullOrEmpty(www.error) && int.TryParse(www.text, out ServerVersionNum))
        {
            // Example: server 7 and local 5 give 2, which forces an update; local 6 gives 1, an
            // optional update; local 8 gives -1 and falls to the last else.
            if (ServerVersionNum - LocalVersionNum >= 2)
            {
                WaitPnale.SetActive(false);
                MustUpdataPnale.SetActive(true);
            }
            else if (ServerVersionNum - LocalVersionNum == 1)
            {
                Debug.Log("版本相差不多，是否更新");

                WaitPnale.SetActive(false);
                ChooseUpdataPnale.SetActive(true);
            }
            else if (ServerVersionNum - LocalVersionNum == 0)
            {
                Debug.Log("版本相同无需更新");

                WaitPnale.SetActive(false);
                Application.LoadLevel("Scene1");
            }
            else
            {
                Debug.Log("检测不出版本差异.....");

                WaitPnale.SetActive(false);
                Application.LoadLevel("Scene1");
            }
        }
        else
        {
            Debug.Log("验证失败....");

            WaitPnale.SetActive(false);
            Application.LoadLevel("Scene1");
        }
    }

    void UpdataAPP()
    {
        // The scene is not changed here, so the update panel stays open after the link is handed
        // off.
        Application.OpenURL(NewAPPUrl);  
    }

    void NoUpdataAPP()
    {
        Application.LoadLevel("Scene1");
    }

    void Init()
    {
        WaitPnale.SetActive(false);
        ChooseUpdataPnale.SetActive(false);
        MustUpdataPnale.SetActive(false);
    }
}
