/*
 * Data record that adds an integer duration and a link string to DItem.
 */
using UnityEngine;

public class DAudio : DItem
{
	public int duration;
	public string link;
}
