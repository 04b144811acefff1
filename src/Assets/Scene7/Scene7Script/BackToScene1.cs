using UnityEngine;
using UnityEngine.UI;

public class BackToScene1 : MonoBehaviour
{
	public Button BackScene1Btn;

	// Use this for initialization
	void Start () 
	{
		BackScene1Btn.onClick.AddListener(BackMainUIScene1);
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}

	/// <summary>
	/// Scene1 must be listed in the build settings to be loaded by name.
	/// </summary>
	void BackMainUIScene1()
	{
		Application.LoadLevel("Scene1");
	}
}
