using UnityEngine;
using UnityEngine.UI;

public class Scene3ReadText : MonoBehaviour {

    public string TxtName;
    string TextPath = "Text/Scene3Txt/";

    TextAsset TargetText;
    public Text InfoText;

	// Use this for initialization
	void Start () {
        ReadText();
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    /// <summary>
    /// Loads "Text/Scene3Txt/" + TxtName once in Start. The asset must exist, or reading its text
    /// throws.
    /// </summary>
    void ReadText()
    {
        TargetText = Resources.Load(TextPath + TxtName, typeof(TextAsset)) as TextAsset;
        InfoText.text = TargetText.text; 
    }

}
