/*
 * Defines a DScene subtype that adds no members of its own; its second constructor copies timing,
 * trigger, position, direction, arguments and notes into inherited members.
 */
using UnityEngine;

namespace DataBTypes
{
	public class Scene4 : DScene
	{
		public Scene4()
		{
		}

		/// <summary>
		/// Values are assigned as given, with no check that start precedes end.
		/// </summary>
		public Scene4(float start, float end, DScene.eTrigger trigger, Vector3 pos, Vector3 dir, string arguments, string notes)
		{
			this.start = start;
			this.end = end;
			this.trigger = trigger;
			this.pos = pos;
			this.dir = dir;
			this.arguments = arguments;
			this.notes = notes;
		}
	}
}
