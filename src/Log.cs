/*
 * Collects Unity log messages received while this component exists into one growing string and
 * draws it on screen each GUI pass, with buttons to clear it and cycle the text colour.
 */
using UnityEngine;

public class Log : MonoBehaviour
{

	string UI;
	int color = 0;
	Color[] colors = new Color[5] { Color.black, Color.white, Color.yellow, Color.red, Color.blue };

    void OnGUI()
    {
		GUI.color = colors[color];
		GUILayout.Label("\n\n" + UI);
		if ( GUI.Button( new Rect( 50, 10, 50, 30 ), "CLear") )
		{
			UI = string.Empty;
		}
		if ( GUI.Button( new Rect(150, 10, 50, 30), "Color") )
		{
			// Wraps past the last entry, so with five colours index 4 returns to 0.
			color = ( color + 1 ) % colors.Length;
		}
    }

	private void Awake()
	{
		Application.logMessageReceived += Application_logMessageReceived;
	}

	void OnDestroy()
	{
		Application.logMessageReceived -= Application_logMessageReceived;
	}

	private void Application_logMessageReceived (string condition, string stackTrace, LogType type)
	{
		UI += "\no - " + string.Format( "{0}, {1}, {2}", condition, stackTrace, type );
	}
}
