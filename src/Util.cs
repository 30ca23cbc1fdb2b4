/*
 * Writes tagged log lines as "tag: message" through Unity's Debug.Log.
 */
using UnityEngine;

public class Util {

	public static void Log(string tag, string message) {
		Debug.Log(tag + ": " + message);
	}
}
