/*
 * Data record adding a 2D position and an eCountry value to DItem.
 */
using UnityEngine;

public class DDivisionLandmark : DItem {
	public enum eCountry
	{
		Australia,
		GreatBritain,
		GermanEmpire,
	}

	public Vector2 pos;
	public eCountry country;
}
