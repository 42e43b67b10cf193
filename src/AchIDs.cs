/*
 * Six public string constants for achievements, kept on a Unity component class.
 */
using UnityEngine;

public class AchIDs : MonoBehaviour {

	/// <summary>
	/// Each value is const, so it is copied into the code that reads it at compile time.
	/// </summary>
	public const string achievement_1 = "ACHIEVEMENT_ID_1";
	public const string achievement_2 = "ACHIEVEMENT_ID_2";
	public const string achievement_3 = "ACHIEVEMENT_ID_3";
	public const string achievement_4 = "ACHIEVEMENT_ID_4";
	public const string achievement_5 = "ACHIEVEMENT_ID_5";
	public const string achievement_6 = "ACHIEVEMENT_ID_6";

}
