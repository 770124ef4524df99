/*
 * Adds two constructors to DScene: one leaves the inherited fields at their defaults, the other
 * sets timing, trigger, position, direction, arguments and notes.
 */
using UnityEngine;

namespace DataBTypes
{
	public class Scene3 : DScene
	{
		//constructor
		public Scene3 ()
		{

		}
		/// <summary>
		/// Copies each argument into the inherited field of the same name, with no checks, such as
		/// start against end.
		/// </summary>
		public Scene3 (float start, float end, eTrigger trigger, Vector3 pos, Vector3 dir, string arguments, string notes)
		{
			this.start = start;	
			this.end = end;
			this.trigger = trigger;
			this.pos = pos;
			this.dir = dir ;
			this.arguments = arguments;		
			this.notes = notes;
		}	

	}
}
