/*
 * Toggles FastGOPanle with an open button and a close button, keeping exactly one of the two
 * buttons visible. Start wires both buttons and calls Init to set the closed state.
 */
using UnityEngine;
using UnityEngine.UI;

public class UsrellyFastGoScript : MonoBehaviour
{
	public Button OpenPanelBtn;
	public Button ClosePanleBtn;
	public GameObject FastGOPanle;

	// Use this for initialization
	void Start () 
	{
		OpenPanelBtn.onClick.AddListener(OpenPanle);
		ClosePanleBtn.onClick.AddListener(ClosePnale);
		Init();
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}

	void OpenPanle()
	{
		FastGOPanle.SetActive(true);
		ClosePanleBtn.gameObject.SetActive(true);
		OpenPanelBtn.gameObject.SetActive(false);
	}

	void ClosePnale()
	{
		FastGOPanle.SetActive(false);
		ClosePanleBtn.gameObject.SetActive(false);
		OpenPanelBtn.gameObject.SetActive(true);
	}

	/// <summary>
	/// Closed state: panel hidden and only the open button shown, the same result as ClosePnale.
	/// </summary>
	void Init()
	{
		OpenPanelBtn.gameObject.SetActive(true);
		ClosePanleBtn.gameObject.SetActive(false);
		FastGOPanle.SetActive(false);
	}
}
