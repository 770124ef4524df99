/*
 * Data record adding related DItems, age, rank, armyList, profileIcon and an eCountry value to
 * DItem.
 */
using UnityEngine;

public class DPeople : DItem
{
	public enum eCountry
	{
		NewZealand,
		Australia,
		Turkey,
		GreatBritain,
		GermanEmpire
	}
		
	public DItem[] related;
	
	public int age;
	
	public string rank;
	public string armyList;
	public string profileIcon;
	public eCountry country;
}
