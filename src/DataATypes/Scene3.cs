/*
 * A DScene with no members of its own; the second constructor copies timing, trigger, position,
 * direction, arguments and notes into inherited fields.
 */
using UnityEngine;

namespace DataATypes {
    public class Scene3 : DScene{

    public Scene3(){
		}
		public Scene3(float start, float end,
		DScene.eTrigger trigger,
		Vector3 pos, Vector3 dir,
		string arguments, string notes){
		this.start=start;
		this.end=end;
		this.trigger=trigger;
		this.pos=pos;
		this.dir=dir;
		this.arguments=arguments;
		this.notes=notes;
		}

	}
}
