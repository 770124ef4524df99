/*
 * Stores a fixed table of timed scene events and gives indexed, enumerated and random access to
 * it. Init fills the private _rows array with one Scene4 per event. Each event is built from a
 * start value, an end value, a trigger kind, two Vector3 values, an arguments string of
 * newline-separated key=value text and a note. Length, the indexer, ToArray, Random and the nested
 * enumerator all read whatever array _rows holds when they are called, so Init has to run first
 * for them to see real rows. The class never parses, validates or sorts the row data; it only
 * stores it and hands it out.
 */
using System.Collections;
using System;
using UnityEngine;

/*
List of scene events THIS IS GENERATED, don't edit this

Sheet name: scene4
Sheets all updated: 09 Aug 2017
This sheet updated: 09 Aug 2017
*/

namespace DataATypes
{
	/// <summary>
	/// The class implements only the non-generic IEnumerable, so foreach over a sheet yields
	/// object. Writing foreach (Scene4 row in sheet) makes the compiler insert a cast for each
	/// element. Every instance builds its own rows in Init, so two sheets never share Scene4
	/// objects or arrays.
	/// </summary>
	public class SheetScene4 : IEnumerable
	{
		/// <summary>
		/// A fixed DateTime built from literal fields. It is public and writable, but nothing in
		/// this class reads or compares it, so changing it has no effect on which rows are built or
		/// returned.
		/// </summary>
		public DateTime updated = new DateTime( 2017, 8, 9, 5, 35, 16);
		/// <summary>
		/// Seven column names. Their count and order match the seven arguments each Scene4 in Init
		/// is constructed from: start, end, trigger, pos, dir, arguments, notes. Nothing here looks
		/// rows up by these names. The array is public and created once per instance, so a caller
		/// that overwrites an element changes it for every reader of that sheet.
		/// </summary>
		public string[] labels = new string[] { "start", "end", "trigger", "pos", "dir", "arguments", "notes" };

		/// <summary>
		/// Until Init runs, this holds a 158-slot array of default Scene4 elements rather than
		/// built rows. In that state Length already reports 158, and the indexer, Random and the
		/// enumerator hand back default elements instead of failing. Init replaces the reference
		/// with a new array, so the 158 here only sets the size seen before Init.
		/// </summary>
		Scene4[] _rows = new Scene4[158];
		/// <summary>
		/// Each call builds a completely new array of new Scene4 objects and swaps it in; rows are
		/// never appended. Calling it twice gives a second, separate set of objects, and any array
		/// a caller got earlier from ToArray still points to the old set. The arguments strings are
		/// stored as one string per row. Each holds key=value lines separated by \n, and camera
		/// rows start with \n, so their first line is empty. A path value is a comma-separated list
		/// of numbers in groups of three; the first line row, for example, lists 14 points (42
		/// numbers), and each arrow row lists 2.
		/// </summary>
		public void Init()
		{
			// Rows are written in non-decreasing order of their first argument. For example, the
			// list starts 0, 0, 0, 2.25, 4, and later five line rows all share 75.25. The indexer
			// and enumerator keep array order, so a consumer walking forward meets events in start
			// order. Time rows chain end to start: 0–2.25, 2.25–11.25, up to 106.5–136.5. Camera
			// rows chain the same way from 0–4 to 122.25–153.5. The first, sound, row spans 0 to
			// 154, and no other row ends later than 153.5.
			_rows = new Scene4[]
			{
				new Scene4(
					0,
					154,
					DScene.eTrigger.sound,
					new Vector3( 0, 0, 0),
					new Vector3( 0, 0, 0),
					"url=audio/chapters/polygon/PW_ch_5.mp3",
					"Duration 02m:32s = 152 seconds"
				),
				new Scene4(
					0,
					2.25f,
					DScene.eTrigger.time,
					new Vector3( 0, 0, 0),
					new Vector3( 0, 0, 0),
					"time=25/09/1917 00:00\n 17:00\neasing=InOutQuad",
					"Midnight"
				),
				new Scene4(
					0,
					4,
					DScene.eTrigger.camera,
					new Vector3( 127.2389f, 14.26257f, -83.89659f),
					new Vector3( 9.041183f, 269.9669f, -0.001264353f),
					"\neasing=inOutQuad",
					@"____"
				),
				new Scene4(
					2.25f,
					11.25f,
					DScene.eTrigger.time,
					new Vector3( 0, 0, 32),
					new Vector3( 0, 0, 0),
					"time=25/09/1917 05:00\n 17:00\neasing=InOutQuad",
					"Midnight"
				),
				new Scene4(
					4,
					12.25f,
					DScene.eTrigger.camera,
					new Vector3( 77.56415f, 21.52258f, -83.88364f),
					new Vector3( 31.21465f, 269.9662f, -0.001467494f),
					"\neasing=inOutQuad",
					@"____"
				),
				new Scene4(
					11.25f,
					30.25f,
					DScene.eTrigger.time,
					new Vector3( 0, 0, 64),
					new Vector3( 0, 0, 0),
					"time=25/09/1917 05:30\n 17:00\neasing=InOutQuad",
					"Midnight"
				),
				new Scene4(
					12.25f,
					24.25f,
					DScene.eTrigger.camera,
					new Vector3( 55.94086f, 22.24345f, -136.049f),
					new Vector3( 26.91753f, 351.4409f, -0.001427649f),
					"\neasing=inOutQuad",
					@"____"
				),
				new Scene4(
					12.25f,
					70.5f,
					DScene.eTrigger.line,
					new Vector3( 20.93213f, 0.2485916f, -125.7132f),
					new Vector3( 0, 0, 0),
					"easing=inOutQuad\ncolor=74B2C3\npath=20.93213,1.548592,-125.7132,27.46896,1.84791,-115.5715,41.50972,1.311327,-109.1204,43.43855,1.349312,-107.2033,43.74747,1.436719,-105.9882,42.57377,2.065541,-101.7588,43.42469,2.146476,-97.79839,42.1749,2.240903,-94.78568,43.73881,2.173911,-91.78455,37.37429,5.286596,-55.40424,37.1296,4.352986,-49.46154,35.89837,3.447766,-44.81151,36.49293,2.890134,-40.28513,25.34955,2.015541,-20.73399\nwidth=0.3\nfadeIn=1\nfadeOut=1\ndotted=true",
					"Front Line 25th Sept"
				),
				new Scene4(
					18.75f,
					22.5f,
					DScene.eTrigger.show,
					new Vector3( 56.43299f, 4, -91.84267f),
					new Vector3( 0, 0, 0),
					"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab",
					"Explosion"
				),
				new Scene4(
					19,
					22.75f,
					DScene.eTrigger.show,
					new Vector3( 60.50485f, 4, -93.70158f),
					new Vector3( 0, 0, 0),
					"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab",
					"Explosion"
				),
				new Scene4(
					19.25f,
					23,
					DScene.eTrigger.show,
					new Vector3( 54.25742f, 4, -97.03087f),
					new Vector3( 0, 0, 0),
					"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab",
					"Explosion"
				),
				new Scene4(
					19.5f,
					23.25f,
					DScene.eTrigger.show,
					new Vector3( 50.59834f, 2, -90),
					new Vector3( 0, 0, 0),
					"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab",
					"Explosion"
				),
				new Scene4(
					19.75f,
					23.5f,
					DScene.eTrigger.show,
					new Vector3( 48.34782f, 4, -82.91562f),
					new Vector3( 0, 0, 0),
					"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab",
					"Explosion"
				),
				new Scene4(
					19.75f,
					23.5f,
					DScene.eTrigger.show,
					new Vector3( 50.59834f, 4, -79.03548f),
					new Vector3( 0, 0, 0),
					"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab",
					"Explosion"
				),
				new Scene4(
					20.25f,
					24,
					DScene.eTrigger.show,
					new Vector3( 48.34782f, 4, -91.49493f),
					new Vector3( 0, 0, 0),
					"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab",
					"Explosion"
				),
				new Scene4(
					20.5f,
					24.25f,
					DScene.eTrigger.show,
					new Vector3( 46.32331f, 4, -81.33391f),
					new Vector3( 0, 0, 0),
					"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab",
					"Explosion"
				),
				new Scene4(
					21.25f,
					25,
					DScene.eTrigger.show,
					new Vector3( 54.25742f, 4, -82.30598f),
					new Vector3( 0, 0, 0),
					"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab",
					"Explosion"
				),
				new Scene4(
					22,
					25.75f,
					DScene.eTrigger.show,
					new Vector3( 54.25742f, 2, -80),
					new Vector3( 0, 0, 0),
					"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab",
					"Explosion"
				),
				new Scene4(
					22.5f,
					26.25f,
					DScene.eTrigger.show,
					new Vector3( 50.37077f, 4, -85.46858f),
					new Vector3( 0, 0, 0),
					"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab",
					"Explosion"
				),
				new Scene4(
					22.75f,
					26.5f,
					DScene.eTrigger.show,
					new Vector3( 50.37077f, 4, -94.90181f),
					new Vector3( 0, 0, 0),
					"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab",
					"Explosion"
				),
				new Scene4(
					23.25f,
					27,
					DScene.eTrigger.show,
					new Vector3( 58.38689f, 4, -89.61238f),
					new Vector3( 0, 0, 0),
					"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab",
					"Explosion"
				),
				new Scene4(
					23.75f,
					27.5f,
					DScene.eTrigger.show,
					new Vector3( 55.3818f, 4, -87.21539f),
					new Vector3( 0, 0, 0),
					"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab",
					"Explosion"
				),
				new Scene4(
					24,
					27.75f,
					DScene.eTrigger.show,
					new Vector3( 50.51949f, 4, -100.2007f),
					new Vector3( 0, 0, 0),
					"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab",
					"Explosion"
				),
				new Scene4(
					24.25f,
					44,
					DScene.eTrigger.camera,
					new Vector3( 33.25462f, 39.68541f, -128.6146f),
					new Vector3( 42.38732f, 13.27015f, -0.001691122f),
					"\neasing=inOutQuad",
					@"__"
				),
				new Scene4(
					30.25f,
					46.25f,
					DScene.eTrigger.time,
					new Vector3( 0, 0, 128),
					new Vector3( 0, 0, 0),
					"time=25/09/1917 09:30\n 17:00\neasing=InOutQuad",
					"Midnight"
				),
				new Scene4(
					30.75f,
					33.75f,
					DScene.eTrigger.show,
					new Vector3( 40.39185f, 1.703888f, -84.91556f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"New show"
				),
				new Scene4(
					31,
					34,
					DScene.eTrigger.show,
					new Vector3( 44.36497f, 1.703888f, -90.04759f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"New show"
				),
				new Scene4(
					31.25f,
					34.25f,
					DScene.eTrigger.show,
					new Vector3( 42.96976f, 1.703888f, -98.09303f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"New show"
				),
				new Scene4(
					31.5f,
					34.5f,
					DScene.eTrigger.show,
					new Vector3( 42.32182f, 1.703888f, -89.92566f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"New show"
				),
				new Scene4(
					31.75f,
					34.75f,
					DScene.eTrigger.show,
					new Vector3( 41.27365f, 1.703888f, -97.11769f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"New show"
				),
				new Scene4(
					32,
					35,
					DScene.eTrigger.show,
					new Vector3( 41.2447f, 1.703888f, -92.00418f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"New show"
				),
				new Scene4(
					32.25f,
					35.25f,
					DScene.eTrigger.show,
					new Vector3( 41.95508f, 1.703888f, -100.7802f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"New show"
				),
				new Scene4(
					32.25f,
					35.25f,
					DScene.eTrigger.show,
					new Vector3( 42.48317f, 1.703888f, -88.33299f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"New show"
				),
				new Scene4(
					32.5f,
					35.5f,
					DScene.eTrigger.show,
					new Vector3( 41.2447f, 1.703888f, -99.48368f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"New show"
				),
				new Scene4(
					32.5f,
					35.5f,
					DScene.eTrigger.show,
					new Vector3( 42.48317f, 1.703888f, -86.17461f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"New show"
				),
				new Scene4(
					32.75f,
					35.75f,
					DScene.eTrigger.show,
					new Vector3( 41.27365f, 1.703888f, -105.0924f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"New show"
				),
				new Scene4(
					33.75f,
					36.75f,
					DScene.eTrigger.show,
					new Vector3( 41.95508f, 1.703888f, -93.36993f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"New show"
				),
				new Scene4(
					34,
					37,
					DScene.eTrigger.show,
					new Vector3( 37.34383f, 2, -100.418f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"New show"
				),
				new Scene4(
					35.25f,
					38.25f,
					DScene.eTrigger.show,
					new Vector3( 40.32933f, 1.703888f, -88.17509f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"New show"
				),
				new Scene4(
					35.5f,
					38.5f,
					DScene.eTrigger.show,
					new Vector3( 38.08141f, 2, -97.72144f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"New show"
				),
				new Scene4(
					35.5f,
					38.5f,
					DScene.eTrigger.show,
					new Vector3( 42.96976f, 2, -105.2976f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"New show"
				),
				new Scene4(
					35.75f,
					38.75f,
					DScene.eTrigger.show,
					new Vector3( 42.32182f, 1.703888f, -103.5786f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"New show"
				),
				new Scene4(
					36.5f,
					39.5f,
					DScene.eTrigger.show,
					new Vector3( 42.96976f, 2, -93.1957f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"New show"
				),
				new Scene4(
					36.75f,
					39.75f,
					DScene.eTrigger.show,
					new Vector3( 38.08141f, 2, -88.10941f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"New show"
				),
				new Scene4(
					37,
					48,
					DScene.eTrigger.arrow,
					new Vector3( 50.70233f, 1.519646f, -103.8307f),
					new Vector3( 0, 0, 0),
					"easing=inOutQuad\ncolor=B90101\npath=50.70233,1.619646,-103.8307,25.4845,2.941278,-96.08722\nwidth=0.2\nfadeIn=1\nfadeOut=3\nyOffset=2",
					"New arrow"
				),
				new Scene4(
					37,
					48,
					DScene.eTrigger.arrow,
					new Vector3( 52.73671f, 2.125048f, -94.70713f),
					new Vector3( 0, 0, 0),
					"easing=inOutQuad\ncolor=B90101\npath=52.73671,2.225048,-94.70713,29.4458,3.333364,-92.75239\nwidth=0.2\nfadeIn=1\nfadeOut=3\nyOffset=2",
					"New arrow"
				),
				new Scene4(
					37,
					48,
					DScene.eTrigger.arrow,
					new Vector3( 54.71832f, 3.927191f, -77.46099f),
					new Vector3( 0, 0, 0),
					"easing=inOutQuad\ncolor=B90101\npath=54.71832,4.027191,-77.46099,27.38238,4.00556,-80.9851\nwidth=0.2\nfadeIn=1\nfadeOut=3\nyOffset=2",
					"New arrow"
				),
				new Scene4(
					37,
					48,
					DScene.eTrigger.arrow,
					new Vector3( 55.99171f, 3.314331f, -85.59116f),
					new Vector3( 0, 0, 0),
					"easing=inOutQuad\ncolor=B90101\npath=55.99171,3.414331,-85.59116,29.20318,3.736577,-86.40858\nwidth=0.2\nfadeIn=1\nfadeOut=3\nyOffset=2",
					"New arrow"
				),
				new Scene4(
					37,
					40,
					DScene.eTrigger.show,
					new Vector3( 37.34383f, 2, -90.17421f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"New show"
				),
				new Scene4(
					37.25f,
					40.25f,
					DScene.eTrigger.show,
					new Vector3( 37.34383f, 2, -94.23184f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"New show"
				),
				new Scene4(
					37.5f,
					40.5f,
					DScene.eTrigger.show,
					new Vector3( 41.26806f, 2, -93.76476f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"New show"
				),
				new Scene4(
					37.5f,
					40.5f,
					DScene.eTrigger.show,
					new Vector3( 42.96976f, 2, -85.06366f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"New show"
				),
				new Scene4(
					38.25f,
					41.25f,
					DScene.eTrigger.show,
					new Vector3( 38.08141f, 2, -92.88249f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"New show"
				),
				new Scene4(
					38.5f,
					41.5f,
					DScene.eTrigger.show,
					new Vector3( 40.26585f, 2, -89.5329f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"New show"
				),
				new Scene4(
					39.5f,
					42.5f,
					DScene.eTrigger.show,
					new Vector3( 44.02206f, 1.703888f, -105.0174f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"New show"
				),
				new Scene4(
					39.75f,
					42.75f,
					DScene.eTrigger.show,
					new Vector3( 39.22758f, 2, -79.73851f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"New show"
				),
				new Scene4(
					39.75f,
					42.75f,
					DScene.eTrigger.show,
					new Vector3( 40.12394f, 2, -90.85659f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"New show"
				),
				new Scene4(
					40.25f,
					43.25f,
					DScene.eTrigger.show,
					new Vector3( 40.12394f, 2, -94.91703f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"New show"
				),
				new Scene4(
					44,
					60.5f,
					DScene.eTrigger.camera,
					new Vector3( 16.25806f, 42.44105f, -60.83705f),
					new Vector3( 54.24752f, 118.6366f, -0.002074944f),
					"\neasing=inOutQuad",
					@"___"
				),
				new Scene4(
					46.25f,
					72.25f,
					DScene.eTrigger.time,
					new Vector3( 0, 0, 128),
					new Vector3( 0, 0, 0),
					"time=25/09/1917 14:30\n 17:00\neasing=InOutQuad",
					"Midnight"
				),
				new Scene4(
					47.75f,
					50.75f,
					DScene.eTrigger.show,
					new Vector3( 28.31067f, 3, -90.94823f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					48.5f,
					51.5f,
					DScene.eTrigger.show,
					new Vector3( 34.63859f, 3, -88.08692f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					49.25f,
					52.25f,
					DScene.eTrigger.show,
					new Vector3( 36.22879f, 3, -90.96003f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					50.75f,
					53.75f,
					DScene.eTrigger.show,
					new Vector3( 34.95288f, 3, -78.23277f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					51.5f,
					54.5f,
					DScene.eTrigger.show,
					new Vector3( 34.63859f, 3, -70.42616f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					52.5f,
					55.5f,
					DScene.eTrigger.show,
					new Vector3( 42.79821f, 3, -65.96281f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					52.75f,
					55.75f,
					DScene.eTrigger.show,
					new Vector3( 34.95288f, 3, -65.67662f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					53.5f,
					56.5f,
					DScene.eTrigger.show,
					new Vector3( 45.53552f, 3, -60.49577f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					54,
					57,
					DScene.eTrigger.arrow,
					new Vector3( 28.97969f, 4.336095f, -71.13221f),
					new Vector3( 0, 0, 0),
					"easing=inOutQuad\ncolor=5078EE\npath=28.97969,4.436095,-71.13221,27.30938,4.194818,-76.80599\nwidth=0.1\nfadeIn=1\nfadeOut=1",
					"Newarrow"
				),
				new Scene4(
					54,
					57,
					DScene.eTrigger.arrow,
					new Vector3( 31.08244f, 4.110084f, -71.53882f),
					new Vector3( 0, 0, 0),
					"easing=inOutQuad\ncolor=5078EE\npath=31.08244,4.210084,-71.53882,30.73263,3.972845,-76.05384\nwidth=0.1\nfadeIn=1\nfadeOut=1",
					"Newarrow"
				),
				new Scene4(
					54,
					57,
					DScene.eTrigger.arrow,
					new Vector3( 32.55755f, 3.917345f, -71.73882f),
					new Vector3( 0, 0, 0),
					"easing=inOutQuad\ncolor=5078EE\npath=32.55755,4.017345,-71.73882,32.47998,3.709413,-75.86226\nwidth=0.1\nfadeIn=1\nfadeOut=1",
					"Newarrow"
				),
				new Scene4(
					54,
					57,
					DScene.eTrigger.arrow,
					new Vector3( 34.12629f, 3.718298f, -39.48296f),
					new Vector3( 0, 0, 0),
					"easing=inOutQuad\ncolor=5078EE\npath=34.12629,3.818298,-71.48296,34.38755,3.41792,-75.64307\nwidth=0.1\nfadeIn=1\nfadeOut=1",
					"Newarrow"
				),
				new Scene4(
					54,
					57,
					DScene.eTrigger.arrow,
					new Vector3( 34.12629f, 3.718298f, -71.48296f),
					new Vector3( 0, 0, 0),
					"easing=inOutQuad\ncolor=5078EE\npath=28.97969,4.436095,-71.13221,27.30938,4.194818,-76.80599\nwidth=0.1\nfadeIn=1\nfadeOut=1",
					"Newarrow"
				),
				new Scene4(
					54,
					57,
					DScene.eTrigger.arrow,
					new Vector3( 35.69897f, 3.438653f, -71.9277f),
					new Vector3( 0, 0, 0),
					"easing=inOutQuad\ncolor=5078EE\npath=35.69897,3.538653,-71.9277,36.80248,3.044511,-75.3511\nwidth=0.1\nfadeIn=1\nfadeOut=1",
					"Newarrow"
				),
				new Scene4(
					54,
					57,
					DScene.eTrigger.arrow,
					new Vector3( 37.88586f, 3.210902f, -71.18716f),
					new Vector3( 0, 0, 0),
					"easing=inOutQuad\ncolor=5078EE\npath=37.88586,3.310902,-71.18716,38.82508,2.975063,-74.92644\nwidth=0.1\nfadeIn=1\nfadeOut=1",
					"Newarrow"
				),
				new Scene4(
					54,
					57,
					DScene.eTrigger.arrow,
					new Vector3( 39.63885f, 3.397523f, -70.25151f),
					new Vector3( 0, 0, 0),
					"easing=inOutQuad\ncolor=5078EE\npath=39.63885,3.497523,-70.25151,40.19582,3.049366,-74.7153\nwidth=0.1\nfadeIn=1\nfadeOut=1",
					"Newarrow"
				),
				new Scene4(
					54,
					57,
					DScene.eTrigger.show,
					new Vector3( 42.79821f, 3, -88.25752f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					55.25f,
					58.25f,
					DScene.eTrigger.show,
					new Vector3( 45.53552f, 3, -82.09412f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					56,
					59,
					DScene.eTrigger.show,
					new Vector3( 36.22879f, 3, -80.49566f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					57,
					60,
					DScene.eTrigger.show,
					new Vector3( 39.89383f, 3, -61.31937f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					57.5f,
					60.5f,
					DScene.eTrigger.show,
					new Vector3( 43.90185f, 3, -66.45289f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					59.25f,
					62.25f,
					DScene.eTrigger.show,
					new Vector3( 37.73903f, 3, -84.32657f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					59.75f,
					62.75f,
					DScene.eTrigger.show,
					new Vector3( 39.89383f, 3, -102.4262f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					60.5f,
					77,
					DScene.eTrigger.camera,
					new Vector3( 50.35498f, 28.79407f, -31.00216f),
					new Vector3( 34.65245f, 182.4076f, -0.001481892f),
					"\neasing=inOutQuad",
					@"___"
				),
				new Scene4(
					61.25f,
					70.5f,
					DScene.eTrigger.line,
					new Vector3( 40.89802f, 3.131978f, -74.07533f),
					new Vector3( 0, 0, 0),
					"easing=inOutQuad\ncolor=ff0000\npath=40.89802,3.531978,-74.07533,36.01637,3.372507,-77.1469,25.01628,4.368344,-80.6423,23.66574,2.801874,-97.39741,43.00857,0.3500378,-107.2924\ndotted=true\nwidth=0.3\nfadeIn=1\nfadeOut=0.75\nyOffset=0.5",
					"Newline"
				),
				new Scene4(
					72.25f,
					106.5f,
					DScene.eTrigger.time,
					new Vector3( 0, 0, 128),
					new Vector3( 0, 0, 0),
					"time=25/09/1917 21:30\n 17:00\neasing=InOutQuad",
					"Midnight"
				),
				new Scene4(
					75.25f,
					81,
					DScene.eTrigger.line,
					new Vector3( 65.94744f, 1.404386f, -107.1415f),
					new Vector3( 0, 0, 0),
					"easing=inOutQuad\ncolor=ff0000\npath=65.94744,1.504386,-107.1415,23.56965,1.427072,-113.5015\nwidth=0.36\nfadeIn=1\nfadeOut=1\ncurveHeight=14",
					"Newline"
				),
				new Scene4(
					75.25f,
					81,
					DScene.eTrigger.line,
					new Vector3( 70.5996f, 1.228878f, -94.02803f),
					new Vector3( 0, 0, 0),
					"easing=inOutQuad\ncolor=ff0000\npath=70.5996,1.328878,-94.02803,34.76821,2.638836,-91.10744\nwidth=0.36\nfadeIn=1\nfadeOut=1\ncurveHeight=16",
					"Newline"
				),
				new Scene4(
					75.25f,
					81,
					DScene.eTrigger.line,
					new Vector3( 72.41472f, 0.9483368f, -101.8089f),
					new Vector3( 0, 0, 0),
					"easing=inOutQuad\ncolor=ff0000\npath=72.41472,1.048337,-101.8089,32.60702,1.495738,-105.9101\nwidth=0.36\nfadeIn=1\nfadeOut=1\ncurveHeight=16",
					"Newline"
				),
				new Scene4(
					75.25f,
					81,
					DScene.eTrigger.line,
					new Vector3( 79.16103f, 3.239142f, -64.79089f),
					new Vector3( 0, 0, 0),
					"easing=inOutQuad\ncolor=ff0000\npath=79.16103,7.039142,-64.79089,76.05618,12.70581,-65.33286,72.95134,17.98443,-65.87484,69.84649,22.51342,-66.41681,66.74164,25.98228,-66.95879,63.6368,28.15273,-67.50076,60.53194,28.87501,-68.04272,57.42709,28.09802,-68.5847,54.32224,25.87286,-69.12667,51.2174,22.3493,-69.66865,48.11255,17.76559,-70.21062,45.0077,12.43225,-70.75259,41.90285,6.710878,-71.29456\nwidth=0.36\nfadeIn=1\nfadeOut=1\ncurveHeight=18",
					"Newline"
				),
				new Scene4(
					75.25f,
					81,
					DScene.eTrigger.line,
					new Vector3( 80.42677f, 3.239142f, -69.97726f),
					new Vector3( 0, 0, 0),
					"easing=inOutQuad\ncolor=ff0000\npath=80.42677,3.339142,-69.97726,43.1686,3.010956,-76.4809\nwidth=0.36\nfadeIn=1\nfadeOut=1\ncurveHeight=14",
					"Newline"
				),
				new Scene4(
					75.5f,
					78.5f,
					DScene.eTrigger.show,
					new Vector3( 21.57087f, 0.7439958f, -112.7228f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					75.75f,
					78.75f,
					DScene.eTrigger.show,
					new Vector3( 21.9645f, 0.7439958f, -112.4077f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					76,
					79,
					DScene.eTrigger.show,
					new Vector3( 38.84842f, 1.703888f, -91.86989f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					76.25f,
					79.25f,
					DScene.eTrigger.show,
					new Vector3( 41.53326f, 1.703888f, -87.52617f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					76.5f,
					79.5f,
					DScene.eTrigger.show,
					new Vector3( 41.53326f, 1.703888f, -70.76528f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					76.75f,
					79.75f,
					DScene.eTrigger.show,
					new Vector3( 41.53326f, 1.703888f, -77.00414f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					77,
					84.25f,
					DScene.eTrigger.camera,
					new Vector3( 73.24913f, 21.53252f, -54.84263f),
					new Vector3( 26.57374f, 226.5829f, -0.001358425f),
					"\neasing=inOutQuad",
					@"_"
				),
				new Scene4(
					77,
					80,
					DScene.eTrigger.show,
					new Vector3( 44.35831f, 0.7439958f, -79.53824f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					77.25f,
					80.25f,
					DScene.eTrigger.show,
					new Vector3( 22.98945f, 0.7439958f, -113.1456f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					77.5f,
					80.5f,
					DScene.eTrigger.show,
					new Vector3( 30.78492f, 0.7439958f, -106.729f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					77.75f,
					80.75f,
					DScene.eTrigger.show,
					new Vector3( 33.88671f, 0.7439958f, -92.44005f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					78,
					81,
					DScene.eTrigger.show,
					new Vector3( 34.11521f, 0.7439958f, -92.88763f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					78.25f,
					81.25f,
					DScene.eTrigger.show,
					new Vector3( 41.53326f, 1.703888f, -82.62f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					78.5f,
					81.5f,
					DScene.eTrigger.show,
					new Vector3( 42.43164f, 0.7439958f, -78.47293f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					78.5f,
					81.5f,
					DScene.eTrigger.show,
					new Vector3( 43.73915f, 0.7439958f, -77.5666f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					78.75f,
					81.75f,
					DScene.eTrigger.show,
					new Vector3( 32.30474f, 1.703888f, -105.5492f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					78.75f,
					81.75f,
					DScene.eTrigger.show,
					new Vector3( 47.12595f, 0.7439958f, -72.75496f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					79,
					82,
					DScene.eTrigger.show,
					new Vector3( 28.89071f, 0.7439958f, -93.6796f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					79,
					82,
					DScene.eTrigger.show,
					new Vector3( 28.89071f, 3, -85.49991f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					79.25f,
					82.25f,
					DScene.eTrigger.show,
					new Vector3( 22.54909f, 1.703888f, -113.3664f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					79.25f,
					82.25f,
					DScene.eTrigger.show,
					new Vector3( 42.43164f, 0.7439958f, -79.54893f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					79.5f,
					82.5f,
					DScene.eTrigger.show,
					new Vector3( 22.49841f, 3, -111.3605f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					79.5f,
					82.5f,
					DScene.eTrigger.show,
					new Vector3( 24.04504f, 3, -111.3531f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					79.5f,
					82.5f,
					DScene.eTrigger.show,
					new Vector3( 32.37091f, 3, -90.02106f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					79.75f,
					82.75f,
					DScene.eTrigger.show,
					new Vector3( 32.30474f, 1.703888f, -101.095f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					79.75f,
					82.75f,
					DScene.eTrigger.show,
					new Vector3( 32.37091f, 3, -103.7475f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					79.75f,
					82.75f,
					DScene.eTrigger.show,
					new Vector3( 46.27983f, 0.7439958f, -72.224f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					80,
					83,
					DScene.eTrigger.show,
					new Vector3( 30.78193f, 3, -79.35308f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					80,
					83,
					DScene.eTrigger.show,
					new Vector3( 34.58689f, 0.7439958f, -92.14099f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					80,
					83,
					DScene.eTrigger.show,
					new Vector3( 35.42195f, 3, -79.36051f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					80.25f,
					83.25f,
					DScene.eTrigger.show,
					new Vector3( 29.3712f, 3, -104.4347f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					80.25f,
					83.25f,
					DScene.eTrigger.show,
					new Vector3( 29.3712f, 3, -86.92977f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					80.25f,
					83.25f,
					DScene.eTrigger.show,
					new Vector3( 32.16973f, 3, -90.79808f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					80.5f,
					83.5f,
					DScene.eTrigger.show,
					new Vector3( 29.3712f, 3, -85.48477f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					80.5f,
					83.5f,
					DScene.eTrigger.show,
					new Vector3( 32.16973f, 3, -103.0639f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					80.5f,
					83.5f,
					DScene.eTrigger.show,
					new Vector3( 43.4514f, 0.7439958f, -77.36864f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					80.75f,
					83.75f,
					DScene.eTrigger.show,
					new Vector3( 29.84464f, 0.7439958f, -106.9853f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					81.5f,
					84.5f,
					DScene.eTrigger.show,
					new Vector3( 31.85371f, 0.7439958f, -106.9528f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					84.25f,
					92.25f,
					DScene.eTrigger.camera,
					new Vector3( 58.61024f, 16.38794f, -64.89151f),
					new Vector3( 38.77774f, 262.6789f, -0.001544189f),
					"\neasing=inOutQuad",
					@"_"
				),
				new Scene4(
					86.75f,
					89.75f,
					DScene.eTrigger.show,
					new Vector3( 34.58689f, 5, -100.0061f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					89.25f,
					92.25f,
					DScene.eTrigger.show,
					new Vector3( -10.46353f, 5, -24.09612f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					92.25f,
					105.75f,
					DScene.eTrigger.camera,
					new Vector3( 78.97372f, 23.58985f, -111.7744f),
					new Vector3( 30.18338f, 300.1507f, -0.001390658f),
					"\neasing=inOutQuad",
					@"_"
				),
				new Scene4(
					92.25f,
					95.25f,
					DScene.eTrigger.show,
					new Vector3( 30.483f, 5, -96.74475f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					94.75f,
					97.75f,
					DScene.eTrigger.show,
					new Vector3( 56.49043f, 5, -116.9633f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					97,
					100,
					DScene.eTrigger.show,
					new Vector3( -5.760593f, 5, -84.96333f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					99,
					102,
					DScene.eTrigger.show,
					new Vector3( 34.58689f, 5, -60.14099f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					101.75f,
					104.75f,
					DScene.eTrigger.show,
					new Vector3( 37.56511f, 5, -66.34113f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					105.75f,
					122.25f,
					DScene.eTrigger.camera,
					new Vector3( -13.17583f, 37.38002f, -135.8202f),
					new Vector3( 33.44926f, 40.53281f, -0.001420271f),
					"\neasing=inOutQuad",
					@"_"
				),
				new Scene4(
					105.75f,
					108.75f,
					DScene.eTrigger.show,
					new Vector3( 30.483f, 5, -89.70514f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					106.5f,
					136.5f,
					DScene.eTrigger.time,
					new Vector3( 0, 0, 96),
					new Vector3( 0, 0, 0),
					"time=25/09/1917 23:59\n 17:00\neasing=InOutQuad",
					"Midnight"
				),
				new Scene4(
					108.5f,
					111.5f,
					DScene.eTrigger.show,
					new Vector3( 41.48958f, 5, -81.24461f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					111,
					114,
					DScene.eTrigger.show,
					new Vector3( 33.64349f, 5, -83.35561f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					112,
					115,
					DScene.eTrigger.show,
					new Vector3( 33.64349f, 5, -48.18475f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					114.75f,
					117.75f,
					DScene.eTrigger.show,
					new Vector3( 19.28531f, 5, -84.22746f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					116.75f,
					119.75f,
					DScene.eTrigger.show,
					new Vector3( 26.10073f, 5, -34.34113f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					120,
					123,
					DScene.eTrigger.show,
					new Vector3( 19.28531f, 3, -30.18602f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					122,
					125,
					DScene.eTrigger.show,
					new Vector3( -27.74049f, 3, -80.18475f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					122.25f,
					153.5f,
					DScene.eTrigger.camera,
					new Vector3( -12.90874f, 10.89059f, -83.23452f),
					new Vector3( 31.90233f, 277.8052f, -0.001426057f),
					"\neasing=inOutQuad",
					@"_"
				),
				new Scene4(
					124.25f,
					127.25f,
					DScene.eTrigger.show,
					new Vector3( 64.54373f, 3, -90.05281f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					127.25f,
					130.25f,
					DScene.eTrigger.show,
					new Vector3( 19.39071f, 3, -98.26443f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					131,
					134,
					DScene.eTrigger.show,
					new Vector3( 6.2311f, 3, -85.53392f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					132.75f,
					135.75f,
					DScene.eTrigger.show,
					new Vector3( -26.0049f, 3, -78.6396f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					135.5f,
					138.5f,
					DScene.eTrigger.show,
					new Vector3( 6.2311f, 3, -95.33397f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					137.75f,
					140.75f,
					DScene.eTrigger.show,
					new Vector3( -2.567614f, 3, -72.40126f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					140,
					143,
					DScene.eTrigger.show,
					new Vector3( -15.0506f, 3, -83.92165f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					143.75f,
					146.75f,
					DScene.eTrigger.show,
					new Vector3( -7.313282f, 3, -82.37801f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
				new Scene4(
					147.25f,
					150.25f,
					DScene.eTrigger.show,
					new Vector3( -42.35484f, 3, -74.43494f),
					new Vector3( 0, 0, 0),
					"name=myObject\nprefab=models/model_scene_explosion.prefab",
					"Newshow"
				),
			};
		}

		/// <summary>
		/// Returns a new SheetEnumerator on every call, so nested or repeated foreach loops over
		/// the same sheet each keep their own position. The enumerator keeps a reference to the
		/// sheet, not to the array, so it reads _rows afresh at each step.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			// No snapshot is taken. If Init runs while a loop is in progress, the loop carries on
			// at the same index into the newly built array and uses the new array's length as its
			// bound.
			return new SheetEnumerator(this);
		}

		/// <summary>
		/// The size of whatever array _rows currently holds: 158 before Init, then the number of
		/// rows Init built. Valid indexer arguments run from 0 to Length - 1, and Random uses this
		/// same array length as its exclusive upper bound.
		/// </summary>
		public int Length
		{
			get
			{
				// Read on every access rather than cached, so a value fetched before Init differs
				// from one fetched after it.
				return _rows.Length;
			}
		}

		/// <summary>
		/// A read-only indexer with no setter, so rows cannot be replaced through it; ToArray is
		/// the only member here that exposes the array for writing. The index is not clamped or
		/// wrapped.
		/// </summary>
		public Scene4 this[ int idx ]
		{
			get
			{
				// Plain array access. With 158 slots, this[157] returns the last element, while
				// this[158] or this[-1] throws IndexOutOfRangeException.
				return _rows[ idx ];
			}
		}

		/// <summary>
		/// Despite its name, this returns the live internal array, not a copy. Assigning an element
		/// through the returned array changes what the indexer, Random and the enumerator return.
		/// That lasts until Init swaps in a new array, after which the returned array is detached
		/// from the sheet.
		/// </summary>
		public Scene4[] ToArray()
		{
			// The same reference as the field, so two ToArray calls between Init calls return the
			// identical array object.
			return _rows;
		}

		/// <summary>
		/// Picks one row using Unity's shared random generator. It advances the same sequence as
		/// every other UnityEngine.Random call in the program, so the choice repeats only when that
		/// generator's state is set the same way beforehand, for example with Random.InitState.
		/// </summary>
		public Scene4 Random()
		{
			// The integer overload of Range excludes its upper bound, so every index from 0 to
			// Length - 1 can come back and Length itself cannot. With 158 slots, the result lies
			// between 0 and 157. On an empty array, Range(0, 0) returns 0 and the array access
			// then throws IndexOutOfRangeException.
			return _rows[ UnityEngine.Random.Range( 0, _rows.Length ) ];
		}

		/// <summary>
		/// A cursor over one sheet's rows, reachable only through GetEnumerator. It implements the
		/// non-generic IEnumerator and not IDisposable, so a foreach over the sheet has nothing to
		/// dispose when the loop ends.
		/// </summary>
		private class SheetEnumerator : IEnumerator
		{
			/// <summary>
			/// The sheet being walked, not its array. Holding it keeps the sheet reachable while
			/// the cursor lives and lets each step see the array Init most recently stored.
			/// </summary>
			SheetScene4 t;
			/// <summary>
			/// -1 means "before the first row": the first successful MoveNext moves it to 0.
			/// Reading Current while it is still -1 indexes the array at -1 and throws
			/// IndexOutOfRangeException.
			/// </summary>
			int idx = -1;
			/// <summary>
			/// Only stores the sheet. Nothing is read from _rows here, so a cursor created before
			/// Init is valid and would walk the default slots.
			/// </summary>
			public SheetEnumerator( SheetScene4 t )
			{
				this.t = t;
			}

			/// <summary>
			/// Advances one row and reports whether a row is available. Example with 3 rows: idx
			/// goes -1→0, 0→1 and 1→2, returning true each time; the next call finds 2 &lt; 2 false
			/// and returns false. With an empty array the first call already compares -1 &lt; -1,
			/// which is false, so a foreach runs zero times.
			/// </summary>
			public bool MoveNext()
			{
				// Compares against the last valid index of the current array, recomputed on every
				// call. Because idx is only incremented while below that bound, it never moves
				// past Length - 1 and cannot overflow.
				if( idx < t._rows.Length - 1 )
				{
					// Incremented only after the bound check, so after every true result idx
					// points at a row that exists in the array at that moment.
					idx++;
					return true;
				}
				// idx is left unchanged when the end is reached, so later calls keep returning
				// false without further change.
				return false;
			}

			/// <summary>
			/// Puts the cursor back before the first row, so the next MoveNext yields row 0 again.
			/// The sheet reference is kept, and foreach never calls this; only code that drives the
			/// enumerator by hand does.
			/// </summary>
			public void Reset()
			{
				// The same starting value the field initializer uses, so a reset cursor behaves
				// exactly like a freshly created one.
				idx = -1;
			}

			/// <summary>
			/// Typed as object by IEnumerator. Callers outside foreach must cast the result to
			/// Scene4 themselves.
			/// </summary>
			public object Current
			{
				// Reads the sheet's current array at the current index on every access, without
				// caching. It is meaningful only after a MoveNext that returned true.
				get { return t._rows[ idx ]; }
			}
		}
	}
}
