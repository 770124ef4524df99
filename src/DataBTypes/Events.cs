/*
 * Events is a DEvent whose constructor copies eleven values, position and layout included, into
 * fields inherited from DEvent without any checks; the parameterless form leaves those fields at
 * their defaults.
 */
using UnityEngine;

namespace DataBTypes {
	public class Events : DEvent {
		public Events() {

		}

		public Events(string id, Vector3 pos, string featureSprite, DEvent.eLayout layout, string mapNodeIcon, bool important, string[] assets, string title, string timeA, string timeB, string description) {
			this.id = id; 
			this.pos = pos; 
			this.featureSprite = featureSprite; 
			this.layout = layout; 
			this.mapNodeIcon = mapNodeIcon; 
			this.important = important; 
			this.assets = assets; 
			this.title = title; 
			this.timeA = timeA; 
			this.timeB = timeB; 
			this.description = description; 
		}
	}
}
