/*
 * A Unity component that attaches the platform layer on Start and, in preview builds, draws a
 * bottom-left label on every GUI pass.
 */
using GameSparks.Core;
using UnityEngine;

public class GameSparksUnity : MonoBehaviour {
	public GameSparksSettings settings;
	void Start()
	{
		// init the game sparks platform layer
		gameObject.AddComponent<GameSparks.Platforms.DefaultPlatform>();
	}

	void OnGUI()
	{
		if (GameSparksSettings.PreviewBuild)
		{
			GUILayout.BeginArea(new Rect(0, 0, Screen.width, Screen.height));
			GUILayout.BeginVertical();
			// The flexible space takes the leftover height, pushing the 200x25 label to the
			// bottom, and the 10-pixel space insets it from the left edge.
			GUILayout.FlexibleSpace();
			GUILayout.BeginHorizontal();
			GUILayout.Space(10);
			GUILayout.Label("GameSparks Preview mode", GUILayout.Width(200), GUILayout.Height(25));
			GUILayout.EndHorizontal();
			GUILayout.EndVertical();
			GUILayout.EndArea();
		}
	}
}
