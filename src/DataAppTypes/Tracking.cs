/*
 * Carries one tracking row; the four-argument constructor copies its values into fields inherited
 * from DTracking.
 */
using UnityEngine;

namespace DataAppTypes{
	public class Tracking : DTracking {
		public Tracking(){}
		
		public Tracking(string id,string eventLabel,bool isTimed,string keys){
			
			this.id = id;
			this.eventLabel = eventLabel;
			this.isTimed = isTimed;
			this.keys = keys;
		}
	}
}
