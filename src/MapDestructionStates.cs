/*
 * Shows destruction-state objects by normalised time, where stateTimes[i] is when state i begins
 * and the last state lasts to the end.
 */
using UnityEngine;

public class MapDestructionStates : ManagedTimeView
{
	public GameObject[] states;
	public float[] stateTimes;

	public override void Initialise() {
		states[0].gameObject.SetActive(true);
		//first is showing - is the "off"
		for(int i = 1; i < states.Length; i++) {
			states[i].gameObject.SetActive(false);
		}
	}

	public override void SetTimeNormalised(double normalisedTime) {
		for(int i = 0; i < states.Length; i++) {
			if(i < states.Length-1) {
				// With times 0 and 0.5, at 0.3 only state 0 shows and at 0.5 only state 1; before
				// stateTimes[0], none shows.
				if(normalisedTime >= stateTimes[i] && normalisedTime < stateTimes[i+1]) {
					states[i].SetActive(true);
				}
				else {
					states[i].SetActive(false);
				}
			}
			else {
				if(normalisedTime >= stateTimes[i]) {
					states[i].SetActive(true);
				}
				else {
					states[i].SetActive(false);
				}
			}
		}
	}
}
