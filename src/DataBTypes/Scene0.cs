/*
 * Scene0's full constructor copies seven values, from start and end times through notes, into
 * fields inherited from DScene.
 */
using UnityEngine;

namespace DataBTypes {
	public class Scene0 : DScene {
		public Scene0(){
		}

		public Scene0(float start, float end, eTrigger trigger, Vector3 pos, Vector3 dir, string arguments, string notes){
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
