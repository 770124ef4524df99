/*
 * Joins paths whose endpoints lie within a snap radius into one chain. Weld uses Compare to build
 * a neighbour list for every touching pair. It orders each list by heading relative to the owning
 * path. It then walks from a path with a single neighbour, appending the first unvisited neighbour
 * each step through Path2D.Add, which also drops the doubled joint point. The result holds only
 * the chain grown from the first such start; with no start, the input array comes back unchanged.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

public static class ExtentionsPath2D
{
	public static Path2D[] Weld(this Path2D[] paths, float snapRadius) {
		
		Debug.Log("Paths: "+paths.Length+" sets");
		
		int i,j;
		// find connections
		Dictionary<Path2D,List<Path2D>> connectedDict = new Dictionary<Path2D,List<Path2D>>();
		// Each touching pair is stored in both directions, so a list's count is the number of
		// paths touching its key; a count of 1 marks a chain end.
		for(i=0; i<paths.Length; i++) {
			for(j=i+1; j<paths.Length; j++) {
				Path2D pathA = paths[i];
				Path2D pathB = paths[j];
				if(Compare(pathA,pathB,snapRadius)) {
					// add dictionary entry if not exists
					if(!connectedDict.ContainsKey(pathA)) { connectedDict.Add(pathA, new List<Path2D>()); }
					if(!connectedDict.ContainsKey(pathB)) { connectedDict.Add(pathB, new List<Path2D>()); }
					// connect
					connectedDict[pathA].Add(pathB);
					connectedDict[pathB].Add(pathA);
				}
			}
		}
		
		// sort connections
		List<Path2D> starts = new List<Path2D>();
		foreach (KeyValuePair<Path2D, List<Path2D>> item in connectedDict) {
			
			// create a list of starting points
			if(item.Value.Count == 1) { starts.Add(item.Key); }
			
			// sort by angle
			if(item.Value.Count > 1) {
				float sourceAngle = item.Key.angle;
				
				Dictionary<Path2D,float> newSortDict = new Dictionary<Path2D, float>();
				
				for(int k=0;k < item.Value.Count; k++) {
					Path2D otherPath = item.Value[k];
					float otherAngle = otherPath.angle;
					// Wraps the heading difference into [-π, π], so neighbours sort by signed
					// turn: source 170° and other -170° differ by -340°, which wraps to 20°.
					float signedAngle = Mathf.Atan2(Mathf.Sin(otherAngle - sourceAngle), Mathf.Cos(otherAngle - sourceAngle));
					
					newSortDict.Add(otherPath, signedAngle);
				}
				
				List<Path2D> sortedPaths = newSortDict.OrderBy(x => x.Value).Select(x => x.Key).ToList();
				
				item.Value.Clear();
				item.Value.AddRange(sortedPaths);
			}
		}
		
		Debug.Log("starting points: "+starts.Count+"x");
		
		// connect by starts
		List<Path2D> remainingStarts = new List<Path2D>();
		for(int s=0;s<starts.Count;s++) {
			Path2D current = starts[s];
			
			// already processed
			if(remainingStarts.Contains(current)) { continue; }
			
			// clone start
			Path2D newPath = current.Clone();
			remainingStarts.Add(current);
			// iterate through edges
			for(int l=0; l<100; l++) {
				// have edges
				if(connectedDict.ContainsKey(current) && connectedDict[current].Count > 0) {
					// iterate
					for(int k=0; k<connectedDict[current].Count; k++) {
						// Takes the first unvisited neighbour in angle order. The walk stops after
						// 100 steps, and once every neighbour is visited the remaining steps
						// change nothing.
						Path2D next = connectedDict[current][k];
						// if not already processed
						if(!remainingStarts.Contains(next)) {
							newPath.Add(next,snapRadius);
							remainingStarts.Add(next);
							current = next;
							break;
						}
					}
				} else { Debug.Log("Cancel, contains lateset path? "+connectedDict.ContainsKey(current)); break; }
			}
			return new Path2D[]{newPath};
		}
		
		return paths;
	}
	
	/// <summary>
	/// Checks the four start/end pairings in turn and returns true on the first one within
	/// snapRadius, distance included.
	/// </summary>
	private static bool Compare(Path2D pathA, Path2D pathB, float snapRadius) {
		Vector2 oneStart = pathA[0];
		Vector2 oneEnd = pathA[pathA.length-1];
		Vector2 twoStart = pathB[0];
		Vector2 twoEnd = pathB[pathB.length-1];
		
		int sharedPoints = 0;
		int sharedOutside = 0;
		
		// start -> start
        if(Vector2.Distance(oneStart, twoStart) <= snapRadius) {
            return true;
        }

        // start -> end
        if(Vector2.Distance(oneStart, twoEnd) <= snapRadius) {
            return true;
		}

        // end -> start
        if(Vector2.Distance(oneEnd, twoStart) <= snapRadius) {
            return true;
        }

        // end -> end
        if(Vector2.Distance(oneEnd, twoEnd) <= snapRadius) {
            return true;
        }

        return false;
	}
}
