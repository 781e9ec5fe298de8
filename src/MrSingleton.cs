/*
 * Holds sprite, scoreboard and points arrays as public fields on one behaviour.
 */
using UnityEngine;

public class MrSingleton : MonoBehaviour {
	public Sprite[] sprites;
	public int[] scoreboard;
	public int[] points;
}
