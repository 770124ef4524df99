/*
 * Data record grouping an array of DVideo entries with category, subtitle, person and transcript
 * strings.
 */
using UnityEngine;

public class DVideoIndex : DItem {
	public string category;
	public string subTitle;
	public string person;
	public DVideo[] videos;
	public string transcript;
}
