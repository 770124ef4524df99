using UnityEngine;

namespace DataATypes
{
	public class Scene5 : DScene 
	{
		/// <summary>
		/// Leaves every field as the base constructor sets it.
		/// </summary>
		public Scene5() : base()	{	}

		/// <summary>
		/// Runs the base constructor first, then overwrites the inherited fields with the
		/// arguments, unchecked.
		/// </summary>
		public Scene5(float start, float end, DScene.eTrigger trigger, Vector3 pos, Vector3 dir, string arguments, string notes) : base()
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
