/*
 * Turns a text asset into a table: rows split on newline, fields split on tab, returned as a
 * jagged string array.
 */
using UnityEngine;

public class ReadTextScript : MonoBehaviour
{
	private static ReadTextScript _instance = null;
	public static ReadTextScript Instance
	{
		get { if(null == _instance) {_instance = new ReadTextScript();} return _instance;}
	}

	private static string[] m_Array;
	private static string[][] m_Allarray;

	public string[][] ReadText(TextAsset TargetText)
	{
		// A trailing newline yields a final row holding one empty field.
		m_Array = TargetText.text.Split(new char[]{'\n'});
		
		m_Allarray = new string[m_Array.Length][];
		
		for(int i = 0 ; i < m_Array.Length; i++)
		{
			m_Allarray[i] = m_Array[i].Split(new char[]{'\t'});
		}

		return m_Allarray;
	}
	
}
