/*
 * Link clicks look up a person by the label's name and activate that person.
 */
using UnityEngine;

public class IVTreeComponent : IVHeadingComponent 
{
	public void Init ()
	{
	}
	
	public void LinkActivated (UILabel label)
	{
		DPeople data = Data.people[label.name];

		if (data != null)
		{
			IndexViewer.Instance.Layout.SetMediaActivated(data);
		}
	}
}
