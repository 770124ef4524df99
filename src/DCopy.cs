/*
 * Data record that adds only a title string to the fields inherited from DItem.
 */
using UnityEngine;

public class DCopy : DItem
{
	public string title;
}
