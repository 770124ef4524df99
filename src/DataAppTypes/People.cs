/*
 * Row type for the people sheet. The full constructor stores its nine arguments, including related
 * items and a country value, in fields inherited from DPeople.
 */
using UnityEngine;

namespace DataAppTypes 
{
	public class People : DPeople
	{
	
	  public People () {}

	  public People (
	    string id,
	    DItem[] related,
	    string name,
	    int age,
	    string rank,
	    string profileIcon,
	      eCountry country,
	    string armyList,
	    string description)
	  {
	    this.id = id;
	    this.related = related;
	    this.name = name;
	    this.age = age;
	    this.rank = rank;
	    this.profileIcon = profileIcon;
	    this.country = country;
	    this.armyList = armyList;
	    this.description = description;
	  }
	}
}
