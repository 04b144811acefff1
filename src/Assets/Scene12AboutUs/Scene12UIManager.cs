/*
 * If the PlayerPrefs key is present at start, EggBG is shown and the entry panel is hidden;
 * pressing OK with exactly the expected phrase typed stores that key and runs the same check
 * again.
 */
using UnityEngine;
using UnityEngine.UI;

public class Scene12UIManager : MonoBehaviour {

    public GameObject EggBG;
    public Text InputTxt;
    public Button OKbtn;
    public GameObject EggPanle;

	// Use this for initialization
	void Start () {

        CheakEgg();
        OKbtn.onClick.AddListener(ISOK);
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    void CheakEgg()
    {
        if (PlayerPrefs.HasKey("彩蛋解锁"))
        {
            EggBG.SetActive(true);
            EggPanle.SetActive(false);
        }
        else
            return;
    }

    void ISOK()
    {
        if(InputTxt.text == "我付款支持了")
        {
            // Only the key's presence is checked; the stored value is not read anywhere here.
            PlayerPrefs.SetString("彩蛋解锁", "真的");
            CheakEgg();
        }
        else
            return;
    }
}
