/*
 * Data record adding url, source, category and an isPortrait flag to DItem.
 */
using UnityEngine;

public class DPhoto : DItem
{
	public string url;
	public string source;
	public string category;
	public bool isPortrait;
}
