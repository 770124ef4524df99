/*
 * Holds a fixed, timed list of Scene3 rows that is written out in code, and gives access to it by
 * index, by length, as the whole array, as a random pick, and through non-generic foreach. The
 * sheet is built with an empty constructor and starts with 297 empty slots, and Init then replaces
 * that array with the literal rows, so callers must call Init before any row holds data. The
 * private enumerator keeps a reference back to the sheet rather than a copy of its rows. Each step
 * therefore reads whatever array the sheet holds at that moment, including one put in place by a
 * later call to Init.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
namespace DataBTypes
{
	/// <summary>
	/// Implements only the non-generic IEnumerable, so a foreach over a sheet yields each row typed
	/// as object, and the loop variable must be declared or cast as Scene3 to reach its members.
	/// Reads and writes of rows go through the one private _rows array, which the indexer, Length,
	/// ToArray, Random and the enumerator all share. The sheet has no other instance state apart
	/// from the two public fields, and nothing here changes those fields after construction.
	/// </summary>
	public class SheetScene3 : IEnumerable
	{
		/// <summary>
		/// Fixed value set by this initializer; nothing in this class writes or reads it after
		/// construction, so any meaning it has comes from code outside this class.
		/// </summary>
		public DateTime updated = new DateTime (2017,8,8,0,2,50);
		/// <summary>
		/// Seven column names, the same number as the arguments passed to every Scene3 constructor
		/// in Init. In that order the call sites pass two float times, a DScene.eTrigger value, two
		/// Vector3 values and two strings, for example 61.75f, 65.5f, show, a position, a zero
		/// vector, the key=value text and the note "Explosion". The array is public and mutable, so
		/// a caller that relies on this order must not reorder or resize it.
		/// </summary>
		public string[] labels = new[] { "start","end","trigger","pos","dir","arguments","notes" };

		/// <summary>
		/// Until Init runs, this holds 297 null slots. During that time Length reports 297, and the
		/// indexer, the enumerator's Current and Random all return null instead of a row. Init
		/// assigns a new array rather than filling this one, so the 297 only matters before that
		/// call.
		/// </summary>
		private Scene3[] _rows      = new Scene3[297];
		/// <summary>
		/// Walks the sheet's rows in array order through a single cursor. It keeps a reference to
		/// the owning sheet and reads t._rows on every call, so it sees the array that is current
		/// at each step rather than the one present when it was made. If Init runs partway through
		/// a loop, the cursor position is kept but the bound comes from the new array.
		/// </summary>
		private class SheetEnumerator : IEnumerator
		{ 
			/// <summary>
			/// Owning sheet. The class is nested, so it may read the private _rows field directly
			/// without a copy or an accessor.
			/// </summary>
			private SheetScene3 t;
			/// <summary>
			/// Starts one before the first row, so the first MoveNext lands on index 0. Reading
			/// Current before any MoveNext indexes _rows at -1, which throws
			/// IndexOutOfRangeException.
			/// </summary>
			private int idx = -1;
			public SheetEnumerator(SheetScene3 t) { this.t = t; }
			/// <summary>
			/// Advances only while a next index exists. For a three-row array, idx goes from -1 to
			/// 0, to 1, to 2, each returning true, and at 2 the test 2 &lt; 2 fails and it returns
			/// false. Once it has returned false, idx stays on the last row, so Current keeps
			/// returning that row instead of throwing. With an empty array the bound is -1, so the
			/// first call returns false at once.
			/// </summary>
			public Boolean MoveNext() { if (idx < (t._rows.Length - 1)) { idx += 1; return true; } else { return false; } }
			/// <summary>
			/// Puts the cursor back before the first row so the next MoveNext starts again at index
			/// 0. Nothing is cached, so no other state needs clearing.
			/// </summary>
			public void Reset() { idx = -1; }
			/// <summary>
			/// Looks up the row at call time through the sheet, so the value reflects the sheet's
			/// current array and cursor. It throws IndexOutOfRangeException whenever idx is outside
			/// the current array, for example at -1.
			/// </summary>
			public object Current { get { return (t._rows[idx]); } }
		}

		/// <summary>
		/// Does no loading. The instance keeps the 297 null slots from the field initializer until
		/// Init is called.
		/// </summary>
		public SheetScene3() { }

		/// <summary>
		/// Replaces the row array with the literal rows below, building a new Scene3 object for
		/// every entry on each call. A second call discards the previous array and its rows and
		/// installs fresh ones. Any array obtained earlier from ToArray still points to the old
		/// rows, while enumerators pick up the new array on their next step. The method takes no
		/// input and has no failure path of its own. Any exception would come from the Scene3
		/// constructor, which is not part of this class.
		/// </summary>
		public void Init()
		{
			// Each row passes a start time and an end time, a trigger kind, a position, a
			// direction, newline-separated key=value text, and a note. The rows use the trigger
			// kinds sound, time, camera, line, show and arrow. Line and arrow rows carry a path
			// key whose comma-separated numbers come in x,y,z triples. In the first line row the
			// position is -5.581229,0,130.9515 and the path starts -5.581229,1.9,130.9515, with
			// the same x and z. In the arrow rows the position y is 2.028109 and the path starts
			// at y 2.228109. Camera rows follow one another end to start: 0 to 8.5, then 8.5 to
			// 27.5, then 27.5 to 47.5, and so on up to 289.5. Editing one camera end time without
			// moving the next start breaks that chain. Show rows carry a prefab key and, in for
			// example 61.75 to 65.5, span 3.75 seconds.
			_rows = new Scene3[] {

				new Scene3(0f,290f,DScene.eTrigger.sound,new Vector3(0f,0f,0f),new Vector3(0,0f,0),"url=audio/chapters/passchendaele/FP_ch_4.mp3","<!-- Duration 04m:49s = 290 seconds -->"),
				new Scene3(0f,6f,DScene.eTrigger.time,new Vector3(0,0,0f),new Vector3(0f,0f,0),"time=11/10/1917 23:00\n\n:00\neasing=InOutQuad","It is11 AM"),
				new Scene3(0f,8.5f,DScene.eTrigger.camera,new Vector3(55.4852f,6.900337f,78.87762f),new Vector3(4.642188f,93.43927f,-0.0001726016f),"easing=InOutQuad","DefaultCamera"),
				new Scene3(0f,108f,DScene.eTrigger.line,new Vector3(-5.581229f,0,130.9515f),new Vector3(0f,0f,0),"easing=inOutQuad\ncolor=74B2C3\npath=-5.581229,1.9,130.9515,10.83245,1.8,121.7962,18.21587,1.7,106.1418,27.03641,1.6,99.11185,32.66656,1.5,94.1424,36.8395,1.4,87.73482,39.85358,1.3,82.06674,43.01993,1.2,79.30009,45.88636,1.1,74.51173,51.20278,1,70.00593,57.19479,0.9174411,58.86916,63.38182,1.716149,48.37877,65.60868,1.824182,42.53024,69.71004,1.855479,39.53206,71.72633,1.400277,35.49541,75.68813,1.165949,28.05191,79.77261,1.900136,23.36184,84.33153,2.755323,17.06761,91.49091,3.947808,6.076582,96.634,3.899155,-8.069403\nwidth=0.1\nfadeIn=3\nfadeOut=3","BritishFrontLine"),
				new Scene3(8.5f,27.5f,DScene.eTrigger.camera,new Vector3(85.98641f,19.13465f,122.3681f),new Vector3(25.44058f,186.0864f,-0.0001972451f),"easing=InOutQuad","DefaultCamera"),
				new Scene3(27.5f,47.5f,DScene.eTrigger.camera,new Vector3(120.9501f,14.50039f,81.10532f),new Vector3(11.68958f,250.2005f,-0.0001857054f),"easing=InOutQuad","DefaultCamera"),
				new Scene3(47.5f,67.75f,DScene.eTrigger.camera,new Vector3(73.50872f,23.31847f,38.99969f),new Vector3(38.16032f,26.33513f,-0.0002475698f),"easing=InOutQuad","Copy of DefaultCamera"),
				new Scene3(60f,69f,DScene.eTrigger.time,new Vector3(0,0,32f),new Vector3(0f,0f,0),"time=12/10/1917 05:00\n\n:00\neasing=InOutQuad","Itis11AM"),
				new Scene3(61.75f,65.5f,DScene.eTrigger.show,new Vector3(114.109f,2f,74.95034f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(63.75f,67.5f,DScene.eTrigger.show,new Vector3(64.19678f,2f,71.9362f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(64.75f,68.5f,DScene.eTrigger.show,new Vector3(59.97634f,2f,79.64973f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(65.25f,69f,DScene.eTrigger.show,new Vector3(69.82512f,2f,61.09897f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(66.25f,70f,DScene.eTrigger.show,new Vector3(40.31399f,2f,97.93878f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(67.75f,87.25f,DScene.eTrigger.camera,new Vector3(57.53912f,6.091577f,78.7443f),new Vector3(19.94016f,84.43325f,-0.0001834609f),"easing=InOutQuad","DefaultCamera"),
				new Scene3(67.75f,71.5f,DScene.eTrigger.show,new Vector3(74.02763f,2f,101.8908f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(68f,71.75f,DScene.eTrigger.show,new Vector3(90.29162f,2f,53.36675f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(69.25f,73f,DScene.eTrigger.show,new Vector3(118.7092f,2f,60.23981f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(69.5f,73.25f,DScene.eTrigger.show,new Vector3(82.66974f,2f,72.3566f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(70f,73.75f,DScene.eTrigger.show,new Vector3(65.9137f,2f,55.54574f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(71.25f,75f,DScene.eTrigger.show,new Vector3(91.41232f,2f,48.15121f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(71.5f,75.25f,DScene.eTrigger.show,new Vector3(102.3727f,2f,57.10529f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(73f,76.75f,DScene.eTrigger.show,new Vector3(81.99185f,2f,64.44396f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(74f,77.75f,DScene.eTrigger.show,new Vector3(102.3727f,2f,25.10529f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(76f,79.75f,DScene.eTrigger.show,new Vector3(92.73634f,2f,60.48286f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(76.75f,80.5f,DScene.eTrigger.show,new Vector3(67.0492f,2f,35.06969f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(77.75f,82.5f,DScene.eTrigger.time,new Vector3(0,0,64f),new Vector3(0f,0f,0),"time=12/10/1917 08:00\n\n:00\neasing=InOutQuad","Itis11AM"),
				new Scene3(78f,81.75f,DScene.eTrigger.show,new Vector3(71.74426f,2f,72.13522f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(78f,81.75f,DScene.eTrigger.show,new Vector3(99.16609f,2f,9.999214f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(79.25f,83f,DScene.eTrigger.show,new Vector3(91.41232f,2f,80.15121f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(81.25f,85f,DScene.eTrigger.show,new Vector3(78.13325f,2f,46.36617f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(82f,85.75f,DScene.eTrigger.show,new Vector3(63.90179f,2f,52.65108f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(82f,85.75f,DScene.eTrigger.show,new Vector3(98.02419f,2f,-3.760185f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(83f,86.75f,DScene.eTrigger.show,new Vector3(92.73634f,2f,28.48286f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(84.25f,88f,DScene.eTrigger.show,new Vector3(96.67159f,2f,96.03463f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(84.75f,88.5f,DScene.eTrigger.show,new Vector3(105.6322f,2f,78.98089f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(86f,89.75f,DScene.eTrigger.show,new Vector3(98.02419f,2f,-35.76019f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(86.5f,90.25f,DScene.eTrigger.show,new Vector3(86.70348f,2f,63.12205f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(87f,90.75f,DScene.eTrigger.show,new Vector3(77.39075f,2f,78.44226f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(87.25f,103f,DScene.eTrigger.camera,new Vector3(52.6136f,22.33167f,17.81598f),new Vector3(28.01891f,38.88312f,-0.0001731159f),"easing=InOutQuad","DefaultCamera"),
				new Scene3(88.75f,92.5f,DScene.eTrigger.show,new Vector3(93.82747f,2f,68.50352f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(89.25f,93f,DScene.eTrigger.show,new Vector3(74.02763f,2f,37.89077f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(89.75f,93.5f,DScene.eTrigger.show,new Vector3(69.74983f,2f,81.50533f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(90.25f,94f,DScene.eTrigger.show,new Vector3(97.12726f,2f,53.56583f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(91.5f,95.25f,DScene.eTrigger.show,new Vector3(98.02419f,2f,28.23981f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(92.25f,96f,DScene.eTrigger.show,new Vector3(81.99185f,2f,32.44396f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(92.5f,97.25f,DScene.eTrigger.time,new Vector3(0,0,128f),new Vector3(0f,0f,0),"time=12/10/1917 05:25\n\n:00\neasing=InOutQuad","Itis11AM"),
				new Scene3(94.75f,98.5f,DScene.eTrigger.show,new Vector3(101.4022f,2f,66.4498f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(98.75f,102.5f,DScene.eTrigger.show,new Vector3(67.03133f,2f,89.56758f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(100.75f,104.5f,DScene.eTrigger.show,new Vector3(74.5406f,2f,46.18566f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(103f,117.75f,DScene.eTrigger.camera,new Vector3(44.69482f,19.68064f,45.87795f),new Vector3(23.89364f,72.22931f,-0.0001578124f),"easing=InOutQuad","Copy of DefaultCamera"),
				new Scene3(104.25f,108f,DScene.eTrigger.show,new Vector3(88.73415f,2f,64.56727f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(104.5f,108.25f,DScene.eTrigger.show,new Vector3(38.576f,2f,92.56751f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(106.75f,131.75f,DScene.eTrigger.arrow,new Vector3(23.75919f,2.028109f,96.16409f),new Vector3(0f,0f,0),"easing=inOutQuad\ncolor=9DA6C1\npath=23.75919,2.228109,96.16409,43.19302,0.08119995,98.58443,47.48201,-0.01880005,99.17253\nwidth=0.5\nfadeIn=1\nfadeOut=3","Newarrow"),
				new Scene3(106.75f,131.75f,DScene.eTrigger.arrow,new Vector3(30.64218f,2.028109f,90.02545f),new Vector3(0f,0f,0),"easing=inOutQuad\ncolor=9DA6C1\npath=30.64218,2.228109,90.02545,45.05869,0.08119995,93.35817,51.98132,-0.01880005,92.6483\nwidth=0.5\nfadeIn=1\nfadeOut=3","Newarrow"),
				new Scene3(106.75f,131.75f,DScene.eTrigger.arrow,new Vector3(33.58747f,2.028109f,82.16441f),new Vector3(0f,0f,0),"easing=inOutQuad\ncolor=9DA6C1\npath=33.58747,2.228109,82.16441,49.87646,0.08119995,83.13356,57.41093,-0.01880005,83.22998\nwidth=0.5\nfadeIn=1\nfadeOut=3","Newarrow"),
				new Scene3(106.75f,131.75f,DScene.eTrigger.arrow,new Vector3(42.61463f,2.028109f,73.13941f),new Vector3(0f,0f,0),"easing=inOutQuad\ncolor=9DA6C1\npath=42.61463,2.228109,73.13941,55.82777,0.08119995,74.41799,64.96436,0.02541584,74.93463\nwidth=0.5\nfadeIn=1\nfadeOut=3","Newarrow"),
				new Scene3(106.75f,131.75f,DScene.eTrigger.arrow,new Vector3(48.30129f,2.028109f,64.71692f),new Vector3(0f,0f,0),"easing=inOutQuad\ncolor=9DA6C1\npath=48.30129,2.228109,64.71692,60.89218,0.130936,66.9328,68.2167,0.4877559,68.86316\nwidth=0.5\nfadeIn=1\nfadeOut=3","Newarrow"),
				new Scene3(106.75f,131.75f,DScene.eTrigger.arrow,new Vector3(52.4463f,2.028109f,57.17661f),new Vector3(0f,0f,0),"easing=inOutQuad\ncolor=9DA6C1\npath=52.4463,2.228109,57.17661,64.1469,0.09511608,59.72272,70.82578,0.3116853,63.22887\nwidth=0.5\nfadeIn=1\nfadeOut=3","Newarrow"),
				new Scene3(106.75f,131.75f,DScene.eTrigger.arrow,new Vector3(55.7382f,2.028109f,46.55266f),new Vector3(0f,0f,0),"easing=inOutQuad\ncolor=9DA6C1\npath=55.7382,2.228109,46.55266,68.7561,0.1043005,55.49009,74.0565,0.2767049,62.21912\nwidth=0.5\nfadeIn=1\nfadeOut=3","Newarrow"),
				new Scene3(106.75f,131.75f,DScene.eTrigger.arrow,new Vector3(58.72501f,2.028109f,38.1834f),new Vector3(0f,0f,0),"easing=inOutQuad\ncolor=9DA6C1\npath=58.72501,2.228109,38.1834,69.7747,0.4880377,51.34731,74.60802,0.2621937,58.16571\nwidth=0.5\nfadeIn=1\nfadeOut=3","Newarrow"),
				new Scene3(106.75f,131.75f,DScene.eTrigger.arrow,new Vector3(61.34933f,2.028109f,31.7721f),new Vector3(0f,0f,0),"easing=inOutQuad\ncolor=9DA6C1\npath=61.34933,2.328109,31.7721,71.25059,1.434769,42.67635,76.90292,0.4906373,50.45378,79.03175,0.1046677,53.68665\nwidth=0.5\nfadeIn=1\nfadeOut=3","Newarrow"),
				new Scene3(106.75f,131.75f,DScene.eTrigger.arrow,new Vector3(65.073f,2.028109f,26.44497f),new Vector3(0f,0f,0),"easing=inOutQuad\ncolor=9DA6C1\npath=65.073,2.328109,26.44497,74.36967,1.167601,34.64498,80.74198,1.53426,42.1553,85.30637,0.9640727,48.49888\nwidth=0.5\nfadeIn=1\nfadeOut=3","Newarrow"),
				new Scene3(106.75f,131.75f,DScene.eTrigger.arrow,new Vector3(71.27841f,2.028109f,18.68285f),new Vector3(0f,0f,0),"easing=inOutQuad\ncolor=9DA6C1\npath=71.27841,2.328109,18.68285,79.81763,1.559141,28.65178,87.46349,2.240551,37.73878,90.62843,2.206921,42.13648\nwidth=0.5\nfadeIn=1\nfadeOut=3","Newarrow"),
				new Scene3(106.75f,131.75f,DScene.eTrigger.arrow,new Vector3(80.39566f,2.028109f,4.716416f),new Vector3(0f,0f,0),"easing=inOutQuad\ncolor=9DA6C1\npath=80.39566,2.328109,4.716416,88.71036,3.357799,19.41139,93.46553,3.50595,26.81883,96.05389,3.493209,32.38301\nwidth=0.5\nfadeIn=1\nfadeOut=3","Newarrow"),
				new Scene3(107.5f,111.25f,DScene.eTrigger.show,new Vector3(55.88194f,2f,70.19411f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(107.75f,111.5f,DScene.eTrigger.show,new Vector3(69.46823f,2f,46.28687f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(108f,111.75f,DScene.eTrigger.show,new Vector3(74.10274f,2f,40.15199f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(108f,111.75f,DScene.eTrigger.show,new Vector3(93.45454f,2f,14.45699f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(108.25f,112f,DScene.eTrigger.show,new Vector3(83.22987f,2f,25.78711f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(108.25f,112f,DScene.eTrigger.show,new Vector3(95.69519f,4.437279f,13.04253f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(108.5f,112.25f,DScene.eTrigger.show,new Vector3(36.21879f,2f,94.98698f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(108.75f,112.5f,DScene.eTrigger.show,new Vector3(44.34826f,2f,84.47153f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(109f,112.75f,DScene.eTrigger.show,new Vector3(64.78259f,2f,54.59781f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(109.25f,113f,DScene.eTrigger.show,new Vector3(63.56724f,2f,57.81956f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(109.5f,113.25f,DScene.eTrigger.show,new Vector3(50.96189f,2f,76.24024f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(109.75f,113.5f,DScene.eTrigger.show,new Vector3(60.16975f,2f,64.51193f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(109.75f,113.5f,DScene.eTrigger.show,new Vector3(80.84177f,2f,28.82973f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(110f,113.75f,DScene.eTrigger.show,new Vector3(58.95417f,2f,67.28065f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(110f,113.75f,DScene.eTrigger.show,new Vector3(86.71571f,2f,22.1214f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(110.25f,114f,DScene.eTrigger.show,new Vector3(62.55512f,2f,60.4391f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(110.25f,114f,DScene.eTrigger.show,new Vector3(89.3936f,2f,18.71515f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(110.5f,114.25f,DScene.eTrigger.show,new Vector3(52.96695f,2f,73.68792f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(110.75f,114.5f,DScene.eTrigger.show,new Vector3(67.03756f,2f,50.17554f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(111f,114.75f,DScene.eTrigger.show,new Vector3(49.1633f,2f,79.06802f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(111.25f,115f,DScene.eTrigger.show,new Vector3(77.9901f,2f,33.20335f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(111.5f,115.25f,DScene.eTrigger.show,new Vector3(71.2274f,2f,43.21126f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(111.5f,115.25f,DScene.eTrigger.show,new Vector3(76.18835f,2f,36.60664f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(111.75f,115.5f,DScene.eTrigger.show,new Vector3(43.15271f,2f,86.98781f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(112f,115.75f,DScene.eTrigger.show,new Vector3(40.94476f,2f,89.563f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(112.25f,116f,DScene.eTrigger.show,new Vector3(80.18835f,2f,39.60664f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(112.75f,116.5f,DScene.eTrigger.show,new Vector3(34.55672f,2f,97.43609f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(113.25f,117f,DScene.eTrigger.show,new Vector3(53.1633f,2f,82.06802f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(113.5f,117.25f,DScene.eTrigger.show,new Vector3(68.78259f,2f,57.59781f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(113.75f,117.5f,DScene.eTrigger.show,new Vector3(105.4022f,2f,86.37173f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(114f,117.75f,DScene.eTrigger.show,new Vector3(74.5406f,2f,72.52772f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(114.25f,118f,DScene.eTrigger.show,new Vector3(81.9901f,2f,36.20335f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(114.5f,118.25f,DScene.eTrigger.show,new Vector3(75.2274f,2f,46.21126f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(114.75f,118.5f,DScene.eTrigger.show,new Vector3(97.45454f,2f,17.45699f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(115f,118.75f,DScene.eTrigger.show,new Vector3(90.71571f,2f,25.1214f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(115f,118.75f,DScene.eTrigger.show,new Vector3(99.69519f,4.437279f,16.04253f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(115.25f,119f,DScene.eTrigger.show,new Vector3(46.5591f,2f,81.73744f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(115.25f,119f,DScene.eTrigger.show,new Vector3(62.95417f,2f,70.28065f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(115.5f,119.25f,DScene.eTrigger.show,new Vector3(64.16975f,2f,67.51193f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(115.5f,119.25f,DScene.eTrigger.show,new Vector3(67.56724f,2f,60.81956f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(115.75f,119.5f,DScene.eTrigger.show,new Vector3(93.3936f,2f,21.71515f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(116f,119.75f,DScene.eTrigger.show,new Vector3(50.5591f,2f,84.73744f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(116f,119.75f,DScene.eTrigger.show,new Vector3(59.88194f,2f,73.19411f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(116.25f,120f,DScene.eTrigger.show,new Vector3(71.03756f,2f,53.17554f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(116.5f,120.25f,DScene.eTrigger.show,new Vector3(71.03133f,2f,62.68288f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(116.75f,120.5f,DScene.eTrigger.show,new Vector3(48.34826f,2f,84.50153f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(117.25f,121f,DScene.eTrigger.show,new Vector3(78.10274f,2f,43.15199f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(117.75f,137.75f,DScene.eTrigger.camera,new Vector3(78.05956f,8.381975f,36.44675f),new Vector3(23.54996f,35.61729f,-0.0001722985f),"easing=InOutQuad","DefaultCamera"),
				new Scene3(117.75f,121.5f,DScene.eTrigger.show,new Vector3(66.55512f,2f,63.4391f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(118f,277.5f,DScene.eTrigger.line,new Vector3(98.80389f,3.7298f,32.21885f),new Vector3(0f,0f,0),"easing=inOutQuad\ncolor=ff0000\npath=98.80389,5.3298,32.21885,93.7521,4.082217,41.9491,90.92856,3.006959,45.57524,88.4876,2.568565,47.10988,87.72504,2.148789,49.80861,83.84996,1.554844,53.8126,79.13433,1.447575,57.55379,77.6933,1.487564,61.2877,74.07319,1.548624,66.39101,70.91085,1.526799,69.97388,68.7925,1.185197,73.87982,65.25867,0.5211822,78.85499,61.2197,0.4000605,84.06754,57.17401,0.3,87.68729,55.58278,0.2,91.60391,52.39673,0.1,98.13902,48.91936,0,101.6265\nwidth=0.2\nfadeIn=2\nfadeOut=3\ndotted=true","TheRedLine"),
				new Scene3(118f,121.75f,DScene.eTrigger.show,new Vector3(87.22987f,2f,28.78711f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(118.75f,122.5f,DScene.eTrigger.show,new Vector3(44.94476f,2f,92.563f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(118.75f,122.5f,DScene.eTrigger.show,new Vector3(56.96695f,2f,76.68792f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(119f,122.75f,DScene.eTrigger.show,new Vector3(54.96189f,2f,79.24024f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(119.25f,123f,DScene.eTrigger.show,new Vector3(73.46823f,2f,49.28687f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(119.75f,123.5f,DScene.eTrigger.show,new Vector3(78.5406f,2f,75.52772f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(120.25f,124f,DScene.eTrigger.show,new Vector3(47.15271f,2f,89.98781f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(120.75f,124.5f,DScene.eTrigger.show,new Vector3(42.576f,2f,95.56751f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(121f,125.5f,DScene.eTrigger.time,new Vector3(0,0,128f),new Vector3(0f,0f,0),"time=12/10/1917 06:00\n\n:00\neasing=InOutQuad","Itis11AM"),
				new Scene3(121f,121.25f,DScene.eTrigger.show,new Vector3(36.21879f,2f,94.98698f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(122f,125.75f,DScene.eTrigger.show,new Vector3(97.13551f,2f,84.65108f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(123.75f,127.5f,DScene.eTrigger.show,new Vector3(73.46823f,2f,81.28687f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(124.25f,128f,DScene.eTrigger.show,new Vector3(60.36977f,2f,91.80603f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(124.75f,128.5f,DScene.eTrigger.show,new Vector3(96.09856f,2f,51.38125f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(125.25f,129f,DScene.eTrigger.show,new Vector3(94.90166f,2f,51.3024f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(125.5f,129.25f,DScene.eTrigger.show,new Vector3(93.10186f,2f,39.01435f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(126f,129.75f,DScene.eTrigger.show,new Vector3(110.628f,-13.68446f,107.4768f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(126.5f,130.25f,DScene.eTrigger.show,new Vector3(105.215f,2f,32.89555f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(126.75f,130.5f,DScene.eTrigger.show,new Vector3(89.19345f,2f,59.85288f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(127.25f,131f,DScene.eTrigger.show,new Vector3(61.64214f,2f,83.3024f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(127.5f,131.25f,DScene.eTrigger.show,new Vector3(110.628f,2f,38.22446f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(127.5f,131.25f,DScene.eTrigger.show,new Vector3(55.62345f,2f,85.8691f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(128f,131.75f,DScene.eTrigger.show,new Vector3(86.8336f,2f,46.06281f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(128.5f,132.25f,DScene.eTrigger.show,new Vector3(54.99689f,2f,84.35045f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(129f,132.75f,DScene.eTrigger.show,new Vector3(80.82137f,2f,54.50547f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(130f,133.75f,DScene.eTrigger.show,new Vector3(60.36977f,2f,96.50687f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(130.25f,134f,DScene.eTrigger.show,new Vector3(45.83084f,2f,83.1882f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(130.25f,134f,DScene.eTrigger.show,new Vector3(75.7452f,2f,53.8691f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(130.75f,134.5f,DScene.eTrigger.show,new Vector3(54.03021f,2f,72.29749f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(131.25f,135f,DScene.eTrigger.show,new Vector3(64.54042f,2f,69.01826f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(132.25f,136f,DScene.eTrigger.show,new Vector3(110.628f,2f,51.12946f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(133.25f,137f,DScene.eTrigger.show,new Vector3(64.54042f,2f,50.86724f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(133.5f,137.25f,DScene.eTrigger.show,new Vector3(47.84563f,2f,88.24136f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(134f,137.75f,DScene.eTrigger.show,new Vector3(61.64214f,2f,87.19492f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(134.25f,138f,DScene.eTrigger.show,new Vector3(54.35996f,2f,95.16406f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(135.25f,139f,DScene.eTrigger.show,new Vector3(64.93731f,2f,87.63379f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(136.25f,140f,DScene.eTrigger.show,new Vector3(68.43817f,2f,72.92216f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(137.75f,156f,DScene.eTrigger.camera,new Vector3(68.88149f,14.6688f,58.69596f),new Vector3(36.95727f,30.2888f,-0.0001645398f),"easing=InOutQuad","DefaultCamera"),
				new Scene3(138f,141.75f,DScene.eTrigger.show,new Vector3(69.4023f,2f,83.73558f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(138.5f,142.25f,DScene.eTrigger.show,new Vector3(81.63773f,2f,49.37128f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(140.25f,144f,DScene.eTrigger.show,new Vector3(110.628f,2f,43.22366f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(141f,144.75f,DScene.eTrigger.show,new Vector3(47.84563f,2f,94.86308f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(141.75f,146.25f,DScene.eTrigger.time,new Vector3(0,0,128f),new Vector3(0f,0f,0),"time=12/10/1917 07:00\n\n:00\neasing=InOutQuad","Copy of Itis11AM"),
				new Scene3(143.5f,147.25f,DScene.eTrigger.show,new Vector3(54.99689f,2f,81.37128f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(145.5f,149.25f,DScene.eTrigger.show,new Vector3(110.628f,2f,46.94812f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(146.5f,171.75f,DScene.eTrigger.time,new Vector3(0,0,128f),new Vector3(0f,0f,0),"time=12/10/1917 09:00\n\n:00\neasing=InOutQuad","Copy of Itis11AM"),
				new Scene3(146.5f,150.25f,DScene.eTrigger.show,new Vector3(53.15434f,2f,89.09061f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(147.75f,151.5f,DScene.eTrigger.show,new Vector3(65.09001f,2f,95.68484f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(147.75f,151.5f,DScene.eTrigger.show,new Vector3(71.09171f,2f,80.02476f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(150.25f,154f,DScene.eTrigger.show,new Vector3(64.00805f,2f,73.74603f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(151f,154.75f,DScene.eTrigger.show,new Vector3(84.08183f,2f,69.16088f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(151.75f,155.5f,DScene.eTrigger.show,new Vector3(84.08183f,2f,54.59217f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(152.5f,156.25f,DScene.eTrigger.show,new Vector3(75.3106f,2f,59.19012f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(153.25f,157f,DScene.eTrigger.show,new Vector3(73.46823f,2f,63.68484f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(154f,157.75f,DScene.eTrigger.show,new Vector3(69.4023f,2f,86.9794f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(154.5f,158.25f,DScene.eTrigger.show,new Vector3(110.628f,2f,53.36867f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(155.25f,159f,DScene.eTrigger.show,new Vector3(98.08051f,2f,70.99992f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(155.75f,194f,DScene.eTrigger.line,new Vector3(81.99901f,1.258734f,52.30523f),new Vector3(0f,0f,0),"easing=inOutQuad\ncolor=ff0000\npath=81.99901,1.458734,52.30523,77.60507,0.2436022,55.34286,74.44882,0.2710676,61.21209\nwidth=0.2\nfadeIn=1\nfadeOut=1\ndotted=true\nyOffset=1","10TH BRIGADE RETREAT"),
				new Scene3(156f,160.25f,DScene.eTrigger.camera,new Vector3(86.02943f,15.42674f,26.93668f),new Vector3(33.69135f,22.03824f,-0.0001605883f),"easing=InOutQuad","DefaultCamera"),
				new Scene3(156.75f,160.5f,DScene.eTrigger.show,new Vector3(75.3106f,2f,60.62104f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(158.75f,162.5f,DScene.eTrigger.show,new Vector3(98.08051f,2f,52.53164f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(160f,165.5f,DScene.eTrigger.arrow,new Vector3(92.43195f,2.607177f,41.25217f),new Vector3(0f,0f,0),"easing=inOutQuad\ncolor=9DA6C1\npath=92.43195,2.807177,41.25217,95.08537,2.361179,44.00192,95.17947,1.878271,46.0347\nwidth=0.1\nfadeIn=1\nfadeOut=2","Newarrow"),
				new Scene3(160f,163.75f,DScene.eTrigger.show,new Vector3(81.63773f,2f,36.33817f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(160.25f,193.25f,DScene.eTrigger.camera,new Vector3(107.6745f,23.14972f,38.04041f),new Vector3(43.14503f,299.7038f,-0.0002901981f),"easing=InOutQuad","DefaultCamera"),
				new Scene3(162f,165.75f,DScene.eTrigger.show,new Vector3(76.01873f,2f,67.9108f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(164.75f,168.5f,DScene.eTrigger.show,new Vector3(100.8113f,2f,59.52583f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(164.75f,168.5f,DScene.eTrigger.show,new Vector3(105.3174f,2f,44.86783f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(164.75f,168.5f,DScene.eTrigger.show,new Vector3(106.5555f,2f,52.76797f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(168.75f,172.5f,DScene.eTrigger.show,new Vector3(74.84114f,2f,62.86308f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(171.5f,175.25f,DScene.eTrigger.show,new Vector3(95.41248f,2f,65.28647f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(171.75f,203.5f,DScene.eTrigger.time,new Vector3(0,0,128f),new Vector3(0f,0f,0),"time=12/10/1917 12:30\n\n:00\neasing=InOutQuad","Itis11AM"),
				new Scene3(173.75f,177.5f,DScene.eTrigger.show,new Vector3(68.00477f,2f,106.682f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(175.75f,179.5f,DScene.eTrigger.show,new Vector3(84.39489f,2f,76.86783f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(177.75f,181.5f,DScene.eTrigger.show,new Vector3(84.39489f,2f,58.26303f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(181.25f,185f,DScene.eTrigger.show,new Vector3(79.45708f,2f,80.80508f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(184f,192f,DScene.eTrigger.arrow,new Vector3(91.05666f,2.660733f,37.05453f),new Vector3(0f,0f,0),"easing=inOutQuad\ncolor=9DA6C1\npath=91.05666,2.860733,37.05453,96.13905,2.494886,43.69112,100.0209,1.789105,51.36173\nwidth=0.2\nfadeIn=1\nfadeOut=1","Newarrow"),
				new Scene3(184f,187.75f,DScene.eTrigger.show,new Vector3(77.31056f,2f,84.76797f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(185.5f,189.25f,DScene.eTrigger.show,new Vector3(92.66869f,2f,51.61327f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(186f,254.5f,DScene.eTrigger.line,new Vector3(110.2797f,3.578639f,40.35978f),new Vector3(0,0,0),"easing=inOutQuad\ncolor=004BFF\npath=110.2797,5.278639,40.35978,109.4851,5.147043,46.25344,107.6899,4.61074,48.76172,104.7518,4.04608,49.86834,102.2424,3.423312,51.40641,99.16643,2.759529,54.80648,94.1021,3.020725,61.06664,92.03474,3.271556,65.88931,87.96655,2.427955,70.93625,87.2812,1.687109,77.1776,82.50063,1.132934,79.82899,80.81948,0.8465802,83.90375,79.71908,0.5241736,88.5799,76.12107,0.4,93.80681,71.06427,0.3,97.57954,68.3183,0.2,100.6306,61.66046,0.1,103.5337,58.61938,0,106.0063\nwidth=0.2\nfadeIn=2\nfadeOut=3\ndotted=true","TheBlueLine"),
				new Scene3(187f,190.75f,DScene.eTrigger.show,new Vector3(90.62153f,2f,48.80508f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(189.5f,193.25f,DScene.eTrigger.show,new Vector3(84.39489f,2f,62.21155f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(192.25f,196f,DScene.eTrigger.show,new Vector3(77.31056f,2f,76.81981f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(193.25f,196.75f,DScene.eTrigger.camera,new Vector3(47.85638f,15.3247f,99.88539f),new Vector3(28.53466f,121.9723f,-0.0002730821f),"easing=InOutQuad","DefaultCamera"),
				new Scene3(194.75f,198.5f,DScene.eTrigger.show,new Vector3(74.11524f,2f,67.81528f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(196.75f,200.25f,DScene.eTrigger.camera,new Vector3(39.96614f,28.19985f,70.52101f),new Vector3(42.80146f,83.12548f,-0.0004282176f),"easing=InOutQuad","DefaultCamera"),
				new Scene3(197.25f,201f,DScene.eTrigger.show,new Vector3(89.75037f,2f,97.49942f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(199.75f,203.5f,DScene.eTrigger.show,new Vector3(75.05673f,2f,65.49942f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(200.25f,258.75f,DScene.eTrigger.camera,new Vector3(86.49502f,29.26891f,19.24325f),new Vector3(42.62956f,359.2444f,-0.0004295715f),"easing=InOutQuad","DefaultCamera"),
				new Scene3(203f,206.75f,DScene.eTrigger.show,new Vector3(85.74583f,2f,80.9034f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(203.5f,219.25f,DScene.eTrigger.time,new Vector3(0,0,128f),new Vector3(0f,0f,0),"time=12/10/1917 13:30\n\n:00\neasing=InOutQuad","Itis11AM"),
				new Scene3(206.5f,210.25f,DScene.eTrigger.show,new Vector3(78.7796f,2f,93.51093f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(208.5f,212.25f,DScene.eTrigger.show,new Vector3(91.69818f,2f,74.68202f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(209.5f,213.25f,DScene.eTrigger.show,new Vector3(80.90559f,2f,83.56715f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion"),
				new Scene3(210.75f,214.5f,DScene.eTrigger.show,new Vector3(114.7066f,2f,27.52583f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(210.75f,214.5f,DScene.eTrigger.show,new Vector3(82.02152f,2f,79.10168f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion"),
				new Scene3(211f,214.75f,DScene.eTrigger.show,new Vector3(88.31586f,2f,70.26653f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion"),
				new Scene3(211.25f,215f,DScene.eTrigger.show,new Vector3(96.92369f,2f,56.12593f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion"),
				new Scene3(211.75f,215.5f,DScene.eTrigger.show,new Vector3(102.5042f,2f,48.77232f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion"),
				new Scene3(212f,215.75f,DScene.eTrigger.show,new Vector3(65.2645f,2f,78.76367f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Explosion"),
				new Scene3(212.25f,216f,DScene.eTrigger.show,new Vector3(103.7019f,2f,49.78235f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion"),
				new Scene3(212.25f,216f,DScene.eTrigger.show,new Vector3(65.19852f,2f,101.4671f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion"),
				new Scene3(212.5f,216.25f,DScene.eTrigger.show,new Vector3(105.8466f,2f,48.7646f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion"),
				new Scene3(212.75f,216.5f,DScene.eTrigger.show,new Vector3(91.05678f,2f,66.1282f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion"),
				new Scene3(213f,216.75f,DScene.eTrigger.show,new Vector3(109.4595f,2f,35.81528f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(213.25f,217f,DScene.eTrigger.show,new Vector3(86.00531f,2f,76.63755f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion"),
				new Scene3(213.25f,217f,DScene.eTrigger.show,new Vector3(94.84767f,2f,62.52763f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Explosion"),
				new Scene3(213.5f,217.25f,DScene.eTrigger.show,new Vector3(82.85308f,2f,80.77232f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion"),
				new Scene3(213.75f,217.5f,DScene.eTrigger.show,new Vector3(80.67644f,2f,91.52583f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(214f,217.75f,DScene.eTrigger.show,new Vector3(96.91122f,2f,58.10485f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion"),
				new Scene3(214.25f,218f,DScene.eTrigger.show,new Vector3(88.09503f,2f,46.76368f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Explosion"),
				new Scene3(214.5f,218.25f,DScene.eTrigger.show,new Vector3(97.40661f,2f,46.80788f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(214.5f,218.25f,DScene.eTrigger.show,new Vector3(98.90215f,2f,52.39693f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion"),
				new Scene3(214.75f,218.5f,DScene.eTrigger.show,new Vector3(94.57435f,2f,59.87123f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion"),
				new Scene3(214.75f,218.5f,DScene.eTrigger.show,new Vector3(97.90887f,2f,56.20781f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion"),
				new Scene3(215.75f,219.5f,DScene.eTrigger.show,new Vector3(109.4595f,2f,44.40192f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(218.5f,222.25f,DScene.eTrigger.show,new Vector3(72.87375f,2f,101.8889f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(219.25f,226.75f,DScene.eTrigger.time,new Vector3(0,0,128f),new Vector3(0f,0f,0),"time=12/10/1917 15:30\n\n:00\neasing=InOutQuad","Itis11AM"),
				new Scene3(220f,223.75f,DScene.eTrigger.show,new Vector3(102.4364f,2f,49.37446f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion"),
				new Scene3(221.5f,225.25f,DScene.eTrigger.show,new Vector3(102.9151f,2f,51.11396f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Explosion"),
				new Scene3(222f,225.75f,DScene.eTrigger.show,new Vector3(108.0358f,2f,46.16684f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion"),
				new Scene3(222.25f,226f,DScene.eTrigger.show,new Vector3(72.87375f,2f,94.74387f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Explosion"),
				new Scene3(223.75f,227.5f,DScene.eTrigger.show,new Vector3(80.85149f,2f,83.03572f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion"),
				new Scene3(225f,228.75f,DScene.eTrigger.show,new Vector3(98.74833f,2f,54.5504f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion"),
				new Scene3(225.5f,229.25f,DScene.eTrigger.show,new Vector3(88.45279f,2f,78.80788f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(226f,229.75f,DScene.eTrigger.show,new Vector3(97.51015f,2f,48.96327f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion"),
				new Scene3(226f,229.75f,DScene.eTrigger.show,new Vector3(99.94395f,2f,53.74329f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Explosion"),
				new Scene3(226.5f,230.25f,DScene.eTrigger.show,new Vector3(78.69139f,2f,87.79544f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(226.75f,239.25f,DScene.eTrigger.time,new Vector3(0,0,128f),new Vector3(0f,0f,0),"time=12/10/1917 17:30\n\n:00\neasing=InOutQuad","Itis11AM"),
				new Scene3(227.75f,231.5f,DScene.eTrigger.show,new Vector3(88.45279f,2f,88.25175f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(229.75f,233.5f,DScene.eTrigger.show,new Vector3(93.17311f,2f,79.27513f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(234.5f,238.25f,DScene.eTrigger.show,new Vector3(99.14381f,2f,54.88707f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(234.75f,238.5f,DScene.eTrigger.show,new Vector3(106.9303f,2f,49.23933f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(235.25f,239f,DScene.eTrigger.show,new Vector3(73.86795f,2f,94.18181f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(235.5f,239.25f,DScene.eTrigger.show,new Vector3(87.82683f,2f,72.87396f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(235.75f,239.5f,DScene.eTrigger.show,new Vector3(89.28423f,2f,69.46243f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(236f,239.75f,DScene.eTrigger.show,new Vector3(101.2463f,2f,53.23299f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(236.25f,240f,DScene.eTrigger.show,new Vector3(77.37605f,2f,90.59141f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(236.5f,240.25f,DScene.eTrigger.show,new Vector3(107.4474f,2f,48.93015f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(236.75f,240.5f,DScene.eTrigger.show,new Vector3(84.775f,2f,78.13936f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(236.75f,240.5f,DScene.eTrigger.show,new Vector3(87.98937f,2f,88.99307f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(237f,240.75f,DScene.eTrigger.show,new Vector3(79.67745f,2f,87.53109f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(237.25f,241f,DScene.eTrigger.show,new Vector3(75.38067f,2f,92.43085f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(237.5f,241.25f,DScene.eTrigger.show,new Vector3(97.6335f,2f,57.45782f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(237.75f,241.5f,DScene.eTrigger.show,new Vector3(81.65076f,2f,81.77172f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(238f,241.75f,DScene.eTrigger.show,new Vector3(88.9368f,2f,76.16559f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(238.5f,242.25f,DScene.eTrigger.show,new Vector3(94.63891f,2f,60.49434f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(238.75f,242.5f,DScene.eTrigger.show,new Vector3(93.87088f,2f,63.51601f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(239.5f,243.25f,DScene.eTrigger.show,new Vector3(87.15032f,2f,76.43877f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(240f,243.75f,DScene.eTrigger.show,new Vector3(91.74565f,2f,66.77364f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(241f,243.25f,DScene.eTrigger.line,new Vector3(96.13758f,1.165898f,54.00206f),new Vector3(0f,0f,0),"easing=inOutQuad\ncolor=9DA6C1\npath=96.13758,1.665898,54.00206,98.2094,1.888497,53.20638,99.50603,2.014882,51.37908,100.429,2.65646,45.57929,99.31323,3.295524,41.10518,94.71646,3.073967,35.90454\nwidth=0.2\nfadeIn=1\nfadeOut=2\ndotted=true","Newline"),
				new Scene3(242.25f,244.75f,DScene.eTrigger.arrow,new Vector3(99.00298f,2.338331f,39.9367f),new Vector3(0,0,0),"easing=inOutQuad\ncolor=9DA6C1\npath=99.00298,2.438331,39.9367,94.16631,2.915686,38.84554\nwidth=0.2\nfadeIn=1\nfadeOut=2","Newline"),
				new Scene3(242.75f,245.25f,DScene.eTrigger.arrow,new Vector3(100.4301f,2.338331f,46.19752f),new Vector3(0,0,0),"easing=inOutQuad\ncolor=9DA6C1\npath=100.4301,2.438331,46.19752,91.41967,2.341796,41.96103\nwidth=0.2\nfadeIn=1\nfadeOut=2","Newline"),
				new Scene3(243.25f,245.5f,DScene.eTrigger.arrow,new Vector3(99.00298f,2.338331f,51.28361f),new Vector3(0,0,0),"easing=inOutQuad\ncolor=9DA6C1\npath=99.00298,2.438331,51.28361,89.44862,1.589015,44.62594\nwidth=0.2\nfadeIn=1\nfadeOut=2","Newline"),
				new Scene3(243.25f,247f,DScene.eTrigger.show,new Vector3(69.04984f,2f,69.43764f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(243.75f,247.5f,DScene.eTrigger.show,new Vector3(99.35599f,2f,44.62557f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(244.25f,248f,DScene.eTrigger.show,new Vector3(91.53182f,2f,54.40823f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(244.75f,248.5f,DScene.eTrigger.show,new Vector3(99.35599f,2f,39.43287f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(245f,248.75f,DScene.eTrigger.show,new Vector3(78.4791f,2f,53.01377f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(245.25f,249f,DScene.eTrigger.show,new Vector3(60.77293f,2f,79.15729f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(245.75f,249.5f,DScene.eTrigger.show,new Vector3(85.42488f,2f,39.64714f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(247f,250.75f,DScene.eTrigger.show,new Vector3(92.45786f,2f,64.15237f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(248.5f,270.25f,DScene.eTrigger.time,new Vector3(0,0,96f),new Vector3(0f,0f,0),"time=12/10/1917 18:00\n\n:00\neasing=InOutQuad","Itis11AM"),
				new Scene3(251.25f,255f,DScene.eTrigger.show,new Vector3(96.29097f,2f,5.450485f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(253.5f,255.75f,DScene.eTrigger.line,new Vector3(101.3111f,3.594616f,36.87408f),new Vector3(0f,0f,0),"easing=inOutQuad\ncolor=9DA6C1\npath=101.3111,3.694616,36.87408,105.2801,2.904082,30.56847\nwidth=0.2\nfadeIn=1\nfadeOut=2\nyOffset=1\ndotted=true","Newline"),
				new Scene3(253.75f,257.5f,DScene.eTrigger.show,new Vector3(92.45786f,2f,32.15237f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(254.25f,258.75f,DScene.eTrigger.arrow,new Vector3(101.1619f,2.338331f,35.71794f),new Vector3(0,0,0),"easing=inOutQuad\ncolor=9DA6C1\npath=101.1619,2.438331,35.71794,97.27204,3.494509,34.49781\nwidth=0.2\nfadeIn=1\nfadeOut=2","Newline"),
				new Scene3(254.5f,259f,DScene.eTrigger.arrow,new Vector3(104.2682f,2.338331f,30.86892f),new Vector3(0,0,0),"easing=inOutQuad\ncolor=9DA6C1\npath=104.2682,2.438331,30.86892,99.32648,3.683959,31.33353\nwidth=0.2\nfadeIn=1\nfadeOut=2","Newline"),
				new Scene3(256.25f,260f,DScene.eTrigger.show,new Vector3(96.29097f,2f,37.45049f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(258f,261.75f,DScene.eTrigger.show,new Vector3(92.49727f,2f,52.99587f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(258.75f,269.75f,DScene.eTrigger.camera,new Vector3(112.3823f,12.60047f,83.60096f),new Vector3(20.28425f,217.7138f,-0.0003531659f),"easing=InOutQuad","DefaultCamera"),
				new Scene3(261.25f,265f,DScene.eTrigger.show,new Vector3(50.83633f,2f,86.40823f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(264.25f,268f,DScene.eTrigger.show,new Vector3(92.49727f,2f,65.65728f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(266.75f,270.5f,DScene.eTrigger.show,new Vector3(67.25201f,2f,45.02231f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(268f,271.75f,DScene.eTrigger.show,new Vector3(67.25201f,2f,109.0223f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(269.5f,273.25f,DScene.eTrigger.show,new Vector3(83.37205f,2f,63.99102f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(269.75f,289.5f,DScene.eTrigger.camera,new Vector3(131.4191f,24.02343f,106.4491f),new Vector3(23.89388f,229.2302f,-0.0003679185f),"easing=InOutQuad","Copy of DefaultCamera"),
				new Scene3(272.5f,276.25f,DScene.eTrigger.show,new Vector3(96.29097f,2f,69.45049f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(274f,277.75f,DScene.eTrigger.show,new Vector3(97.24205f,2f,44.55264f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(276.5f,280.25f,DScene.eTrigger.show,new Vector3(46.1773f,2f,95.99101f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(280.75f,284.5f,DScene.eTrigger.show,new Vector3(80.85973f,2f,75.31564f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(284f,287.75f,DScene.eTrigger.show,new Vector3(79.13834f,2f,69.83009f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(285.25f,289f,DScene.eTrigger.show,new Vector3(67.25201f,2f,77.02231f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
				new Scene3(1115.5f,119.5f,DScene.eTrigger.show,new Vector3(80.84177f,2f,28.82973f),new Vector3(0f,0f,0),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
			};
		}

		/// <summary>
		/// Returns a new enumerator on each call, so several loops over the same sheet each keep
		/// their own position and do not disturb one another.
		/// </summary>
		public IEnumerator GetEnumerator() { return (IEnumerator) new SheetEnumerator(this); }
		/// <summary>
		/// Reports the current array's size, which is 297 before Init and the number of literal
		/// rows after it. Valid indexes for the indexer run from 0 to Length minus 1.
		/// </summary>
		public int Length { get { return _rows.Length; } }
		/// <summary>
		/// Reads straight from the shared array with no bounds handling of its own. An index below
		/// 0 or at Length or above throws IndexOutOfRangeException, and before Init any valid index
		/// returns null.
		/// </summary>
		public Scene3 this[int idx] { get { return _rows[idx]; } }
		/// <summary>
		/// Hands out the sheet's own array, not a copy. Assigning an element through the returned
		/// array changes what the indexer, the enumerator and Random see, until Init replaces the
		/// array.
		/// </summary>
		public Scene3[] ToArray() { return _rows; }
		/// <summary>
		/// UnityEngine.Random.Range with int arguments excludes its upper bound, so the pick is an
		/// index from 0 to Length minus 1, each equally likely. With the current rows every row,
		/// whatever its trigger kind, can be returned, and before Init the result is null.
		/// </summary>
		public Scene3 Random() { return _rows[UnityEngine.Random.Range(0,_rows.Length)]; }

	}
}
