/*
 * Data record adding url, duration, author, citation and category fields to DItem.
 */
using UnityEngine;

public class DDiary : DItem
{
	public string url;
	public int duration;
	public string author;
	public string citation;
	public string category;
}
