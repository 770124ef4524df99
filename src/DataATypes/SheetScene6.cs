/*
 * Holds the scene-six timeline as a fixed table of Scene6 rows and exposes it by count, position,
 * random pick and enumeration. The rows exist only after Init runs; until then _rows is an
 * eleven-slot array of nulls, so every accessor hands back null entries. Each row pairs a start
 * and end time with a trigger kind, a position and direction vector, and a newline-separated list
 * of key=value arguments.
 */
using System;
using UnityEngine;
using System.Collections;

namespace DataATypes 
{
	public class SheetScene6 : IEnumerable
	{
	  public DateTime updated          = new DateTime(2017, 8, 9, 5, 35, 16);
	  /// <summary>
	  /// Column names, in the same order as the Scene6 constructor parameters.
	  /// </summary>
	  public string[] labels           = new string[]{"start", "end", "trigger", "pos", "dir", "arguments", "notes"};

	  private Scene6[] _rows           = new Scene6[11];

		public SheetScene6 () {}

		/// <summary>
		/// Replaces _rows with a new array on each call; enumerators re-read t._rows on every step,
		/// so one already in progress switches to the new rows.
		/// </summary>
		public void Init ()
		{
      // The camera rows chain end to start (0–2.25, 2.25–7.25, up to 31.25–62), and the two time
      // rows cover 0–3 and 3–62, leaving no gap in either kind between 0 and 62.
      this._rows = new Scene6[]
      {
        new Scene6(0, 71.5F, DScene.eTrigger.sound, new Vector3(301.1526F, 0.2000024F, 101.6289F), new Vector3(0F, 0F, 0F), "url=audio/chapters/polygon/PW_ch_7.mp3", "Duration 01m:02s = 62 seconds"),
        new Scene6(0, 3, DScene.eTrigger.time, new Vector3(0F, 0F, 0F), new Vector3(0F, 0F, 0F), "time=26/09/1917 07:00\neasing=InOutQuad", "Set time"),
        new Scene6(0, 2.25F, DScene.eTrigger.camera, new Vector3(-29.19674F, 110.7958F, -91.85591F), new Vector3(53.28508F, 46.23784F, -0.000474133F), "easing=InOutQuad", "Default Camera"),
        new Scene6(2.25F, 7.25F, DScene.eTrigger.camera, new Vector3(26.71501F, 15.12884F, -86.68633F), new Vector3(16.15742F, 28.36193F, -0.0002844428F), "easing=InOutQuad", "Copy of Default Camera"),
        new Scene6(3, 62, DScene.eTrigger.time, new Vector3(0F, 0F, 32F), new Vector3(0F, 0F, 0F), "time=26/09/1917 17:00\neasing=InOutQuad", "Copy of Set time"),
        new Scene6(7.25F, 14.5F, DScene.eTrigger.camera, new Vector3(59.79398F, 16.75318F, -30.25953F), new Vector3(24.06425F, 29.22132F, -0.000298745F), "easing=InOutQuad", "Copy of Copy of Default Camera"),
        new Scene6(14.5F, 21.75F, DScene.eTrigger.camera, new Vector3(55.84669F, 18.82684F, -37.31611F), new Vector3(29.56466F, 243.4607F, -0.0003425698F), "easing=InOutQuad", "Copy of Copy of Copy of Default Camera"),
        new Scene6(21.75F, 31.25F, DScene.eTrigger.camera, new Vector3(-143.1646F, 11.02575F, -95.69103F), new Vector3(14.95424F, 45.72259F, -0.0002916219F), "easing=InOutQuad", "Copy of Copy of Copy of Copy of Default Camera"),
        new Scene6(31.25F, 62, DScene.eTrigger.camera, new Vector3(-21.87845F, 296.2738F, 3.004269F), new Vector3(88.52223F, 67.71612F, 359.9921F), "easing=InOutQuad", "Copy of Copy of Copy of Default Camera"),
        new Scene6(35.5F, 39, DScene.eTrigger.show, new Vector3(16.95021F, 3, -56.15685F), new Vector3(0F, 0F, 0F), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
        new Scene6(38.25F, 46, DScene.eTrigger.line, new Vector3(62.18695F, 8, -97.61012F), new Vector3(0F, 0F, 0F), "easing=inOutQuad\ncolor=779EFD\npath=62.18695,3.386709,-97.61012,66.41626,3.173708,-93.89207,67.1219,3.332087,-89.948,67.12115,3.610417,-86.19148,66.00512,3.611492,-83.09831,66.1628,4.765403,-73.78712,65.63081,5.027353,-69.24313,64.16353,5.061026,-66.67182,66.33079,4.775716,-61.99047,65.92419,4.875077,-47.81372,55.08176,3.459858,-31.20898,34.8629,0.5055037,3.082382,5.531358,0.4,29.09836,-14.76413,0.3,57.76072,-43.55981,0.2,104.0665,-61.11056,0.1,123.4458,-67.65145,0,139.5083\nwidth=0.5\nfadeIn=1\nfadeOut=1\ndotted=true", "New line")
      };
		}
	  
	  public IEnumerator GetEnumerator ()
	  {
	    return new SheetEnumerator(this);
	  }
	  
	  public int Length
	  {
	    get { return _rows.Length; }
	  }
	  
	  public Scene6 this [int idx]
	  {
	    get { return _rows[idx]; }
	  }
	    
	  /// <summary>
	  /// Returns the backing array itself, so writes into it change what the indexer and enumerator
	  /// return.
	  /// </summary>
	  public Scene6[] ToArray ()
	  {
	    return _rows;
	  }
	  
	  public Scene6 Random ()
	  {
	    return _rows[UnityEngine.Random.Range(0, _rows.Length)];
	  }

	  private class SheetEnumerator : IEnumerator
	  {

	    private SheetScene6 t;
	    private int idx = -1;

	    public SheetEnumerator (SheetScene6 t)
	    {
	      this.t = t;
	    }

	    /// <summary>
	    /// idx stays on the last row once this returns false, so Current keeps returning that row;
	    /// reading Current before the first call indexes -1 and throws.
	    /// </summary>
	    public bool MoveNext ()
	    {
	      if (idx < t._rows.Length - 1)
	      {
	        idx ++;
	        return true;
	      }
	      else
	      {
	        return false;
	      }
	    }

	    public void Reset ()
	    {
	      idx = -1;
	    }
	    public object Current
	    {
	      get { return t._rows[idx]; }
	    }
	  }
	}	
}
