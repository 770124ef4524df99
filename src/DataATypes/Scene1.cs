/*
 * A DScene with no members of its own: one constructor leaves the inherited fields at their
 * defaults, and the other sets all seven from its arguments.
 */
namespace DataATypes
{

	public class Scene1 : DScene
	{

		public Scene1() { }

		public Scene1(float start, float end, DScene.eTrigger trigger, UnityEngine.Vector3 pos, UnityEngine.Vector3 dir, string arguments, string notes)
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
