using UnityEngine;
using UnityEngine.UI;

public class BackToMainUI : MonoBehaviour
{
	public GameObject MainUIPanle;
	public GameObject ThisPanle;
	public Button BackToMainUIBtn;
	// Use this for initialization
	void Start () 
	{
		BackToMainUIBtn.onClick.AddListener(BackToMainUIPanle);
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}

	/// <summary>
	/// Hides this panel, then shows the main one; both must be assigned in the inspector.
	/// </summary>
	void BackToMainUIPanle()
	{
		ThisPanle.SetActive(false);
		MainUIPanle.SetActive(true);
	}
}
