/*
 * List entry for a person that shows the name in uppercase, with dots that can be hidden.
 */
using UnityEngine;

public class IVPersonnelComponent : IVHeadingComponent 
{
	public DPeople dataPerson;
	[SerializeField] private UISprite dots;
	

	public void Init (DPeople data)
	{
		DataItem = data;
		dataPerson = data;

		title.text = data.name.ToUpper();
	}

	public void HideDots()
	{
		dots.enabled = false;
	}
}
