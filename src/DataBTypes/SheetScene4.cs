/*
 * Holds one scene's fixed timeline as an array of Scene4 rows, each with a start, an end, a
 * trigger kind, a position, a direction, a newline-separated key=value argument string and a note.
 * Init replaces the placeholder array with the literal rows. Length, the indexer, ToArray, Random
 * and foreach through the nested enumerator all read that same _rows field. Until Init runs, every
 * one of them sees the 118 default entries from the field initializer, so callers must call Init
 * before reading.
 */
using System;
using System.Collections;
using UnityEngine;
namespace DataBTypes {
	/// <summary>
	/// Implements only the non-generic IEnumerable, so foreach over a SheetScene4 yields object
	/// values that the loop casts to Scene4. Use the indexer or ToArray to get typed access without
	/// a cast.
	/// </summary>
	public class SheetScene4 : IEnumerable {

		/// <summary>
		/// A fixed timestamp set by the initializer. No code in this class reads it or changes it.
		/// </summary>
		public DateTime updated = new DateTime(2017, 8, 8, 0, 2, 50); // Last updated

		/// <summary>
		/// Names the seven columns in the same order as the seven Scene4 constructor arguments used
		/// in Init: start, end, trigger, pos, dir, arguments, notes. Keep the two in step if a
		/// column is added or moved. Nothing in this class reads the array itself.
		/// </summary>
		public string[] labels = new string[] { "start", "end", "trigger", "pos", "dir", "arguments", "notes" };


		/// <summary>
		/// Starts as 118 default Scene4 entries, which are only placeholders. Init swaps in a new
		/// array whose length is however many rows the literal holds, so Length can differ before
		/// and after Init. The enumerator, the indexer, Random and ToArray read this field each
		/// time they are used, so they always see whichever array is current.
		/// </summary>
		Scene4[] _rows = new Scene4[118];


		/// <summary>
		/// Returns a new SheetEnumerator bound to this sheet. It is not a snapshot: the enumerator
		/// reads _rows on every step, so a later Init call changes what an enumeration in progress
		/// sees.
		/// </summary>
		public IEnumerator GetEnumerator() {
			return new SheetEnumerator(this);
		}


		/// <summary>
		/// Replaces _rows with a freshly built array on each call and discards the previous array.
		/// A second call rebuilds identical rows. An array obtained earlier through ToArray still
		/// points at the old rows.
		/// </summary>
		public void Init() {


			// Rows are listed with non-decreasing start values, from 0 up to 139.25. Explosion
			// rows use trigger show, a y position of 2, a zero direction and the same prefab
			// argument; the first one runs from 0.75 to 4.5, a span of 3.75. Camera rows chain end
			// to start, for example 0 to 3.25, 3.25 to 13.5 and then 13.5 to 16, with one gap
			// between 120.5 and 123.5. The three line rows share the span 57 to 85. Their path
			// argument is a comma-separated list of x,y,z triples whose first x and z match the
			// row's pos. Arguments use "\n" between key=value pairs.
			_rows = new Scene4[] {
				new Scene4(0, 148.25f, DScene.eTrigger.sound, new Vector3(0, 0, 0), new Vector3(0, 0, 0), "url=audio/chapters/passchendaele/FP_ch_5.mp3", "<!-- Duration 02m:25s = 145 seconds -->"),
				new Scene4(0, 6.5f, DScene.eTrigger.time, new Vector3(0, 0, 0), new Vector3(0, 0, 0), "time=12/10/1917 15:00\n\n:00\neasing=InOutQuad", "Aftermath"),
				new Scene4(0, 3.25f, DScene.eTrigger.camera, new Vector3(77.63689f, 14.82278f, 60.98499f), new Vector3(31.11254f, 89.31357f, -0.0002433216f), "easing=InOutQuad", "Default Camera"),
				new Scene4(0.75f, 4.5f, DScene.eTrigger.show, new Vector3(83.06918f, 2f, -12.19002f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(2f, 5.75f, DScene.eTrigger.show, new Vector3(104.8926f, 2f, -77.36f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(3.25f, 13.5f, DScene.eTrigger.camera, new Vector3(33.14583f, 52.38657f, 11.96355f), new Vector3(46.58242f, 48.74811f, -0.0003080643f), "easing=InOutQuad", "DefaultCamera"),
				new Scene4(3.25f, 7f, DScene.eTrigger.show, new Vector3(20.8215f, 2f, -13.90163f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(5.5f, 9.25f, DScene.eTrigger.show, new Vector3(35.53593f, 2f, 24.43642f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(8.25f, 12f, DScene.eTrigger.show, new Vector3(104.8926f, 2f, 18.64f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(9f, 12.75f, DScene.eTrigger.show, new Vector3(81.77573f, 2f, 7.916153f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(10.75f, 14.5f, DScene.eTrigger.show, new Vector3(105.0248f, 2f, 68.60008f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(11.5f, 15.25f, DScene.eTrigger.show, new Vector3(67.64224f, 2f, 87.64723f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(12.5f, 16.25f, DScene.eTrigger.show, new Vector3(81.77573f, 2f, 39.91615f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(13.5f, 16f, DScene.eTrigger.camera, new Vector3(30.65696f, 52.80599f, 12.08234f), new Vector3(41.42602f, 328.4768f, -0.0002675833f), "easing=InOutQuad", "Camera"),
				new Scene4(13.5f, 17.25f, DScene.eTrigger.show, new Vector3(20.8215f, 2f, -45.90163f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(15.5f, 19.25f, DScene.eTrigger.show, new Vector3(35.53593f, 2f, 56.43642f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(15.75f, 19.5f, DScene.eTrigger.show, new Vector3(81.44153f, 2f, -33.60054f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(16f, 29.5f, DScene.eTrigger.camera, new Vector3(28.98524f, 46.93969f, 16.45035f), new Vector3(39.36329f, 53.38911f, -0.000278282f), "easing=InOutQuad", "Camera"),
				new Scene4(17f, 20.75f, DScene.eTrigger.show, new Vector3(54.66748f, 2f, 55.21843f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(18f, 21.75f, DScene.eTrigger.show, new Vector3(35.53593f, 2f, 88.43642f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(20f, 23.75f, DScene.eTrigger.show, new Vector3(81.77573f, 2f, 71.91615f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(20.75f, 24.5f, DScene.eTrigger.show, new Vector3(48.29771f, 2f, 17.24001f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(22.25f, 26f, DScene.eTrigger.show, new Vector3(54.66748f, 2f, 87.21843f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(23.5f, 27.25f, DScene.eTrigger.show, new Vector3(48.29771f, 2f, 49.24001f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(24f, 27.75f, DScene.eTrigger.show, new Vector3(54.66748f, 2f, -40.78157f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(24.75f, 28.5f, DScene.eTrigger.show, new Vector3(76.10706f, 2f, 58.01274f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(26.5f, 30.25f, DScene.eTrigger.show, new Vector3(49.07632f, 2f, 55.24937f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(28.25f, 32f, DScene.eTrigger.show, new Vector3(48.29771f, 2f, 81.24001f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(29f, 32.75f, DScene.eTrigger.show, new Vector3(67.64224f, 2f, 23.64723f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(29.5f, 37.25f, DScene.eTrigger.camera, new Vector3(34.28753f, 18.8687f, 41.24475f), new Vector3(27.15928f, 59.74898f, -0.0002590853f), "easing=InOutQuad", "Camera"),
				new Scene4(31f, 34.75f, DScene.eTrigger.show, new Vector3(83.06918f, 2f, 19.80998f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(32.25f, 36f, DScene.eTrigger.show, new Vector3(83.06918f, 2f, -44.19002f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(33f, 36.75f, DScene.eTrigger.show, new Vector3(81.44153f, 2f, 62.39946f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(34f, 37.75f, DScene.eTrigger.show, new Vector3(76.10706f, 2f, -5.987259f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(35f, 38.75f, DScene.eTrigger.show, new Vector3(49.07632f, 2f, 23.24937f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(35.5f, 39.25f, DScene.eTrigger.show, new Vector3(67.80158f, 2f, 46.40609f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(36.75f, 40.5f, DScene.eTrigger.show, new Vector3(86.46809f, 2f, 9.619247f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(37.25f, 49.25f, DScene.eTrigger.camera, new Vector3(32.40887f, 19.0615f, 38.07204f), new Vector3(30.42514f, 238.0641f, -0.0002574316f), "easing=InOutQuad", "Camera"),
				new Scene4(38f, 41.75f, DScene.eTrigger.show, new Vector3(54.66748f, 2f, -8.78157f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(38.25f, 42f, DScene.eTrigger.show, new Vector3(76.10706f, 2f, 90.01274f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(38.75f, 42.5f, DScene.eTrigger.show, new Vector3(49.07632f, 2f, 87.24937f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(40f, 43.75f, DScene.eTrigger.show, new Vector3(83.06918f, 2f, 51.80998f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(40.5f, 44.25f, DScene.eTrigger.show, new Vector3(76.10706f, 2f, -37.98726f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(42.25f, 46f, DScene.eTrigger.show, new Vector3(48.29771f, 2f, -46.75999f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(43f, 46.75f, DScene.eTrigger.show, new Vector3(48.29771f, 2f, -14.75999f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(43f, 46.75f, DScene.eTrigger.show, new Vector3(54.66748f, 2f, 119.2184f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(44.25f, 48f, DScene.eTrigger.show, new Vector3(81.44153f, 2f, 94.39946f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(45.5f, 49.25f, DScene.eTrigger.show, new Vector3(81.44153f, 2f, 30.39946f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(46f, 49.75f, DScene.eTrigger.show, new Vector3(20.8215f, 2f, 50.09837f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(47.5f, 51.25f, DScene.eTrigger.show, new Vector3(20.8215f, 2f, 18.09837f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(48.25f, 52f, DScene.eTrigger.show, new Vector3(104.8926f, 2f, -45.36f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(48.75f, 52.5f, DScene.eTrigger.show, new Vector3(67.64224f, 2f, 55.64723f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(49.25f, 58.5f, DScene.eTrigger.camera, new Vector3(0.6493449f, 18.8299f, 35.6852f), new Vector3(26.12804f, 53.73313f, -0.0002301297f), "easing=InOutQuad", "Camera"),
				new Scene4(50.75f, 54.5f, DScene.eTrigger.show, new Vector3(81.44153f, 2f, -1.60054f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(51.5f, 55.25f, DScene.eTrigger.show, new Vector3(104.8926f, 2f, -13.36f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(52.75f, 56.5f, DScene.eTrigger.show, new Vector3(76.10706f, 2f, 26.01274f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(53.25f, 57f, DScene.eTrigger.show, new Vector3(20.8215f, 2f, 82.09837f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(54.25f, 58f, DScene.eTrigger.show, new Vector3(104.8926f, 2f, 50.64f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(55.25f, 59f, DScene.eTrigger.show, new Vector3(59.02012f, 2f, 93.29472f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(57f, 85f, DScene.eTrigger.line, new Vector3(110.2797f, 3.578639f, 40.35978f), new Vector3(0, 0, 0), "easing=inOutQuad\ncolor=004BFF\npath=110.2797,5.278639,40.35978,109.4851,5.147043,46.25344,107.6899,4.61074,48.76172,104.7518,4.04608,49.86834,102.2424,3.423312,51.40641,99.16643,2.759529,54.80648,94.1021,3.020725,61.06664,92.03474,3.271556,65.88931,87.96655,2.427955,70.93625,87.2812,1.687109,77.1776,82.50063,1.132934,79.82899,80.81948,0.8465802,83.90375,79.71908,0.5241736,88.5799,76.12107,0.4,93.80681,71.06427,0.3,97.57954,68.3183,0.2,100.6306,61.66046,0.1,103.5337,58.61938,0,106.0063\nwidth=0.2\nfadeIn=0.5\nfadeOut=3\ndotted=true", "TheBlueLine"),
				new Scene4(57f, 85f, DScene.eTrigger.line, new Vector3(128.3012f, 2.545981f, 49.89237f), new Vector3(0, 0, 0), "easing=inOutQuad\ncolor=329724\npath=128.3012,4.045981,49.89237,126.0267,4.728086,59.93163,124.9635,4.937081,68.66893,121.2846,5.275639,74.40855,117.3604,4.908698,80.37189,112.5638,4.149068,83.73406,108.0406,3.682513,86.92744,102.8718,3.381645,90.95923,99.71052,2.997789,95.60034,94.58553,1.390252,99.86854,90.15615,0.6080109,102.3726,90.29676,0.560318,104.6856,88.1151,0.5423935,106.9863,85.07269,0.4648355,107.1212,81.74384,0.3757407,107.1137,78.4081,0.3448089,108.3978\nwidth=0.2\nfadeIn=0.5\nfadeOut=3\ndotted=true", "TheGreenLine"),
				new Scene4(57f, 85f, DScene.eTrigger.line, new Vector3(98.80389f, 3.7298f, 32.21885f), new Vector3(0, 0, 0), "easing=inOutQuad\ncolor=ff0000\npath=98.80389,5.3298,32.21885,93.7521,4.082217,41.9491,90.92856,3.006959,45.57524,88.4876,2.568565,47.10988,87.72504,2.148789,49.80861,83.84996,1.554844,53.8126,79.13433,1.447575,57.55379,77.6933,1.487564,61.2877,74.07319,1.548624,66.39101,70.91085,1.526799,69.97388,68.7925,1.185197,73.87982,65.25867,0.5211822,78.85499,61.2197,0.4000605,84.06754,57.17401,0.3,87.68729,55.58278,0.2,91.60391,52.39673,0.1,98.13902,48.91936,0,101.6265\nwidth=0.2\nfadeIn=0.5\nfadeOut=3\ndotted=true", "TheRedLine"),
				new Scene4(57.25f, 61f, DScene.eTrigger.show, new Vector3(66.01396f, 2f, 81.45267f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(58.5f, 65.5f, DScene.eTrigger.camera, new Vector3(48.55083f, 14.85362f, 51.12066f), new Vector3(20.45576f, 70.06252f, -0.0002013827f), "easing=InOutQuad", "Camera"),
				new Scene4(58.5f, 62.25f, DScene.eTrigger.show, new Vector3(62.91776f, 2f, 86.46167f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(59.25f, 63f, DScene.eTrigger.show, new Vector3(35.53593f, 2f, -7.563583f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(59.25f, 63f, DScene.eTrigger.show, new Vector3(83.92668f, 2f, 58.38922f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(59.5f, 63.25f, DScene.eTrigger.show, new Vector3(70.47108f, 2f, 76.76993f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(60f, 63.75f, DScene.eTrigger.show, new Vector3(74.32878f, 2f, 70.73563f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(60.5f, 64.25f, DScene.eTrigger.show, new Vector3(76.10706f, 2f, 31.42884f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(60.75f, 64.5f, DScene.eTrigger.show, new Vector3(78.42993f, 2f, 64.76288f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(61f, 64.75f, DScene.eTrigger.show, new Vector3(83.06918f, 2f, 83.80998f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(61f, 64.75f, DScene.eTrigger.show, new Vector3(98.27435f, 2f, 45.46272f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(61.25f, 65f, DScene.eTrigger.show, new Vector3(76.66869f, 2f, 67.85298f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(61.75f, 65.5f, DScene.eTrigger.show, new Vector3(93.11444f, 2f, 50.93465f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(62.5f, 66.25f, DScene.eTrigger.show, new Vector3(88.41407f, 2f, 54.78249f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(63f, 66.75f, DScene.eTrigger.show, new Vector3(100.7423f, 2f, 50.19565f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(64.25f, 68f, DScene.eTrigger.show, new Vector3(90.40633f, 2f, 62.99662f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(64.75f, 68.5f, DScene.eTrigger.show, new Vector3(64.13007f, 2f, 101.1263f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(65.25f, 69f, DScene.eTrigger.show, new Vector3(68.65076f, 2f, 96.94952f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(65.5f, 77.5f, DScene.eTrigger.camera, new Vector3(89.97458f, 41.92126f, 65.23566f), new Vector3(69.09988f, 71.26524f, -0.0006653281f), "easing=InOutQuad", "Camera"),
				new Scene4(65.5f, 69.25f, DScene.eTrigger.show, new Vector3(78.03952f, 2f, 85.29269f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(66f, 69.75f, DScene.eTrigger.show, new Vector3(80.04105f, 2f, 81.18494f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(66.5f, 70.25f, DScene.eTrigger.show, new Vector3(85.47973f, 2f, 71.7764f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(66.75f, 70.5f, DScene.eTrigger.show, new Vector3(90.40633f, 2f, 66.13535f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(67.25f, 71f, DScene.eTrigger.show, new Vector3(85.47973f, 2f, 76.15523f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(68f, 71.75f, DScene.eTrigger.show, new Vector3(72.53493f, 2f, 93.22752f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(68.25f, 72f, DScene.eTrigger.show, new Vector3(87.41721f, 2f, 69.17084f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(68.5f, 72.25f, DScene.eTrigger.show, new Vector3(72.17488f, 2f, 101.816f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(68.5f, 72.25f, DScene.eTrigger.show, new Vector3(82.41255f, 2f, 77.46145f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(69f, 72.75f, DScene.eTrigger.show, new Vector3(92.31325f, 2f, 72.34314f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(69.25f, 73f, DScene.eTrigger.show, new Vector3(95.17818f, 2f, 57.19886f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(69.5f, 73.25f, DScene.eTrigger.show, new Vector3(100.3137f, 2f, 65.4225f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(69.75f, 73.5f, DScene.eTrigger.show, new Vector3(100.6403f, 2f, 59.12869f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(70.25f, 74f, DScene.eTrigger.show, new Vector3(103.9074f, 2f, 54.20999f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(70.25f, 74f, DScene.eTrigger.show, new Vector3(96.6243f, 2f, 66.60441f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(70.5f, 74.25f, DScene.eTrigger.show, new Vector3(100.4506f, 2f, 69.75775f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(70.75f, 74.5f, DScene.eTrigger.show, new Vector3(108.1255f, 2f, 73.8929f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(71f, 74.75f, DScene.eTrigger.show, new Vector3(85.52898f, 2f, 80.41911f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(72f, 75.75f, DScene.eTrigger.show, new Vector3(100.4506f, 2f, 67.62491f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(72f, 75.75f, DScene.eTrigger.show, new Vector3(90.86488f, 2f, 78.99211f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(72.5f, 76.25f, DScene.eTrigger.show, new Vector3(83.69528f, 2f, 87.62509f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(72.75f, 76.5f, DScene.eTrigger.show, new Vector3(107.8268f, 2f, 58.98465f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(73.25f, 77f, DScene.eTrigger.show, new Vector3(103.9074f, 2f, 64.7627f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(74f, 77.75f, DScene.eTrigger.show, new Vector3(108.1255f, 2f, 70.01089f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(77.5f, 89.25f, DScene.eTrigger.camera, new Vector3(81.89421f, 64.26541f, 62.49514f), new Vector3(69.09988f, 71.26524f, -0.0006653281f), "easing=InOutQuad", "Camera"),
				new Scene4(78f, 81.75f, DScene.eTrigger.show, new Vector3(100.4506f, 2f, 76.22083f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(78.25f, 82f, DScene.eTrigger.show, new Vector3(104.6722f, 2f, 73.96901f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(78.75f, 82.5f, DScene.eTrigger.show, new Vector3(92.31325f, 2f, 76.77072f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(80f, 83.75f, DScene.eTrigger.show, new Vector3(96.6243f, 2f, 63.36966f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(82.25f, 86f, DScene.eTrigger.show, new Vector3(76.72337f, 2f, 97.36651f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene4(89.25f, 102.5f, DScene.eTrigger.camera, new Vector3(113.9519f, 20.22657f, 43.99725f), new Vector3(27.67492f, 1.13558f, -0.0002813867f), "easing=InOutQuad", "Camera"),
				new Scene4(102.5f, 110.5f, DScene.eTrigger.camera, new Vector3(102.1609f, 14.00417f, 44.61352f), new Vector3(21.1432f, 36.37253f, -0.0002682112f), "easing=InOutQuad", "Camera"),
				new Scene4(110.5f, 120.5f, DScene.eTrigger.camera, new Vector3(111.3458f, 10.59189f, 74.33597f), new Vector3(12.20508f, 9.214381f, -0.0002573601f), "easing=InOutQuad", "Camera"),
				new Scene4(123.5f, 145.25f, DScene.eTrigger.time, new Vector3(0, 0, 32), new Vector3(0, 0, 0), "time=12/10/1917 08:00\n\n:00\neasing=InOutQuad", "Copy of Aftermath"),
				new Scene4(123.5f, 131.25f, DScene.eTrigger.camera, new Vector3(10.39104f, 12.26327f, -88.13928f), new Vector3(6.189016f, 40.49799f, -0.0002468989f), "easing=InOutQuad", "Camera"),
				new Scene4(131.25f, 139.25f, DScene.eTrigger.camera, new Vector3(-178.1316f, 14.89935f, -50.5386f), new Vector3(5.157686f, 90.17344f, -0.0002483866f), "easing=InOutQuad", "Camera"),
				new Scene4(139.25f, 147.25f, DScene.eTrigger.camera, new Vector3(-239.3566f, 47.52942f, 2.910513f), new Vector3(26.64361f, 88.28257f, -0.0002617258f), "easing=InOutQuad", "Camera"),

			};
		}





		
		// Minimalistic IEnumerator for iterating with foreach
		private class SheetEnumerator : IEnumerator {
			/// <summary>
			/// Starts one before the first row, so the first MoveNext lands on index 0. Reading
			/// Current before any MoveNext indexes -1 and throws IndexOutOfRangeException.
			/// </summary>
			int idx = -1;
			/// <summary>
			/// The sheet being enumerated. The enumerator keeps the sheet rather than its array, so
			/// each step goes through t._rows as it stands at that moment.
			/// </summary>
			SheetScene4 t;
			/// <summary>
			/// The nested class can read the private _rows field of the sheet it is given.
			/// </summary>
			public SheetEnumerator(SheetScene4 t) { this.t = t; }
			/// <summary>
			/// Advances only while a next row exists. For a length of 3, successive calls move idx
			/// from -1 to 0, 1 and 2, returning true each time; the fourth call returns false and
			/// leaves idx at 2. Because idx is not moved past the end, Current still returns the
			/// last row after MoveNext has returned false.
			/// </summary>
			public bool MoveNext() {
				// Compares against the current array length on every call. For an empty array the
				// limit is -1, so the first call already returns false.
				if (idx < t._rows.Length - 1) {
					idx++;
					return true;
				} else {
					return false;
				}
			}
			/// <summary>
			/// Returning to -1 restores the state before the first MoveNext, so the next MoveNext
			/// yields index 0 again.
			/// </summary>
			public void Reset() {
				idx = -1;
			}
			/// <summary>
			/// Returns the row at idx in whatever array _rows holds at the time of reading, boxed
			/// as object for the non-generic interface.
			/// </summary>
			public object Current {
				get {
					return t._rows[idx];
				}
			}
		}

		
		/// <summary>
		/// Reports the current array's size: 118 before Init, and the literal's row count after it.
		/// </summary>
		public int Length {
			get {
				return _rows.Length;
			}
		}

		/// <summary>
		/// Read-only positional access with no bounds handling of its own. An index below 0 or at
		/// or above Length throws IndexOutOfRangeException from the array access.
		/// </summary>
		public Scene4 this[int idx] {
			get {
				return _rows[idx];
			}
		}

		/// <summary>
		/// Returns the internal array itself rather than a copy, so writing to an element of the
		/// result changes the row the indexer, the enumerator and Random will return. After a later
		/// Init call, the returned array is detached from the sheet.
		/// </summary>
		public Scene4[] ToArray() {
			return _rows;
		}


		/// <summary>
		/// Picks one row uniformly from the current array. Before Init, this returns one of the 118
		/// default entries.
		/// </summary>
		public Scene4 Random() {
			// UnityEngine.Random.Range with int arguments excludes the maximum, so passing Length
			// yields an index from 0 to Length - 1. For a length of 118 that is 0 to 117.
			return _rows[UnityEngine.Random.Range(0, _rows.Length)];
		}

	}
}
