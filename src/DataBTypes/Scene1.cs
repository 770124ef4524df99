/*
 * A DScene subtype whose second constructor copies timing, trigger, position, direction and text
 * arguments into inherited fields.
 */
using UnityEngine;

namespace DataBTypes {	
	public class Scene1 : DScene {
		
		/// <summary>
		/// Leaves every inherited field at its default value.
		/// </summary>
		public Scene1() {
		}

		public Scene1(float start, float end, eTrigger trigger, Vector3 pos, Vector3 dir,
		              string arguments, string notes) {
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
