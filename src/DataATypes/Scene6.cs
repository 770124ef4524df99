/*
 * Row type for the scene-six sheet. Its full constructor copies each argument into the matching
 * field inherited from DScene.
 */
using UnityEngine;

namespace DataATypes 
{
	public class Scene6 : DScene
	{
		public Scene6 () {}

		public Scene6 (
			float start,
			float end,
			eTrigger trigger,
			Vector3 pos,
			Vector3 dir,
			string arguments,
			string notes)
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
