/*
 * Holds one scene's timeline as a fixed table of Scene0 rows. Each row gives a start and end
 * value, a DScene.eTrigger kind, a position and a direction vector, a block of newline-separated
 * key=value arguments and a free-text note. Until Init builds the real array, the table is null
 * slots. After Init, Length, the indexer, ToArray, Random and foreach all read that same _rows
 * field, so they stay consistent with each other. Nothing here parses the argument text, sorts
 * rows or checks their values: the class stores them and hands them out in the order written.
 */
using UnityEngine;
using System;
using System.Collections;
namespace DataBTypes {
	/// <summary>
	/// Implements only the non-generic IEnumerable, so foreach yields object and a typed loop such
	/// as foreach (Scene0 row in sheet) casts each item. The table mixes six DScene.eTrigger kinds:
	/// sound, time, camera, arrow, line and show. dir is non-zero only on camera rows. Time rows
	/// put their only pos value in z, rising by 32 from one time row to the next, from 0 up to 256.
	/// Arrow rows begin their path with the row's pos x and z and a slightly raised y: pos
	/// 57.77519, 3, -43.39633 starts path 57.77519, 3.3, -43.39633.
	/// </summary>
	public class SheetScene0 : IEnumerable {
		/// <summary>
		/// Fixed timestamp set when the sheet is created and never changed or read by any member
		/// here. It is built from date and time components, so its Kind is
		/// DateTimeKind.Unspecified. Comparing it with DateTime.UtcNow or DateTime.Now leaves the
		/// caller to decide which zone it is meant in, since no conversion is applied.
		/// </summary>
		public DateTime updated = new DateTime (2017, 8, 8, 0, 2, 50);
		/// <summary>
		/// Column names matching, position for position, the seven arguments that every Scene0
		/// constructor call in Init passes: start, end, trigger, pos, dir, arguments, notes.
		/// Reordering either side alone breaks that pairing. The arguments column holds key=value
		/// pairs one per line, such as easing, color, path, fadeIn, fadeOut, width, yOffset,
		/// prefab, dotted, url and time. Line breaks inside those @ literals are part of the value,
		/// so indenting their continuation lines would put leading spaces into the next key. Public
		/// and mutable; no member here reads it.
		/// </summary>
		public string[] labels = new string[] {
			"start",
			"end",
			"trigger",
			"pos",
			"dir",
			"arguments",
			"notes"
		};
		/// <summary>
		/// Backing store for every accessor. Until Init runs it holds 325 null slots: Length
		/// reports 325, the indexer and enumerator return null, and Random returns null. Field
		/// initializers run before the constructor body, which is why this array exists even though
		/// the constructor is empty. Init assigns a new array rather than filling this one, so
		/// these slots are discarded. Length then comes from the literal's own row count, not from
		/// 325.
		/// </summary>
		Scene0[] _rows = new Scene0[325];
		/// <summary>
		/// Does no work and does not load rows, so a new sheet must have Init called before its
		/// data is usable. Creation stays cheap because the large row literal is only evaluated
		/// when Init runs.
		/// </summary>
		public SheetScene0 () { }
		/// <summary>
		/// Builds the whole table first, then stores it in _rows with one reference assignment, so
		/// a reader gets either the old array or the complete new one. Each call allocates new
		/// Scene0 objects. Arrays already taken from ToArray keep the old rows, while a live
		/// enumerator reads the new array on its next step. Order is exactly as written: nothing
		/// sorts by start or checks that start is below end. Values pass through untouched,
		/// including easing written InOutQuad on camera and time rows but inOutQuad on the others,
		/// so case handling rests with whoever reads them.
		/// </summary>
		public void Init(){
			// Camera rows after the first two chain end to start: 31.5 to 38, then 38 to 54.25,
			// through to the last, which ends at 226.75, just inside the sound row's span of 0 to
			// 227. Show rows come in waves sharing one window, such as 120 to 123.75, a span of
			// 3.75, all loading the same prefab at different pos values. The ten red arrows at
			// 38.25 to 46.25 reappear at 180 to 190.25 with identical pos and path but width 0.25
			// instead of 0.36. Editing one set leaves the other unchanged.
			_rows = new Scene0[] {
				new Scene0(0f, 227f, DScene.eTrigger.sound, new Vector3(0f, 0f, 0f), new Vector3(0f, 0f, 0f), "url=audio/chapters/passchendaele/FP_ch_1.mp3", "244"),
				new Scene0(0f, 2.5f, DScene.eTrigger.time, new Vector3(0f, 0f, 0f), new Vector3(0f, 0f, 0f), @"time=11/10/1917 20:56
easing=InOutQuad", "It is11 AM"),
				new Scene0(0f, 7.5f, DScene.eTrigger.camera, new Vector3(77.36519f, 38.1163f, -20.84708f), new Vector3(8.0786f, 269.0039f, -0.0002384346f), "easing=InOutQuad", "Default Camera"),
				new Scene0(10f, 20.25f, DScene.eTrigger.time, new Vector3(0f, 0f, 32f), new Vector3(0f, 0f, 0f), @"time=12/10/1917 08:40
easing=InOutQuad", "It is11 AM"),
				new Scene0(10f, 31.5f, DScene.eTrigger.camera, new Vector3(69.1353f, 16.25679f, -27.46197f), new Vector3(22.34525f, 3.885744f, -0.0002405799f), "easing=InOutQuad", "Camera"),
				new Scene0(-19f, -16f, DScene.eTrigger.arrow, new Vector3(57.77519f, 3f, -43.39633f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
color=9DA6C1
path=57.77519,3.3,-43.39633,70.19285,4.185701,-43.23808,80.63439,3.251288,-40.2642,89.5274,3.170136,-40.59604
fadeIn=1
fadeOut=3
width=0.25
yOffset=4", "New arrow"),
				new Scene0(31.5f, 38f, DScene.eTrigger.camera, new Vector3(86.87151f, 15.32475f, 181.6699f), new Vector3(11.68829f, 201.2803f, -0.0002404132f), "easing=InOutQuad", "Camera"),
				new Scene0(38f, 54.25f, DScene.eTrigger.camera, new Vector3(148.4229f, 33.5254f, 120.0293f), new Vector3(26.64251f, 240.2987f, -0.0002664992f), "easing=InOutQuad", "Camera"),
				new Scene0(38.25f, 46.25f, DScene.eTrigger.arrow, new Vector3(103.5394f, 0.302942f, 147.7238f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
color=ff0000
path=103.5394,0.402942,147.7238,35.95054,0,117.5797
fadeIn=1
fadeOut=1
yOffset=4
width=0.36", "New arrow"),
				new Scene0(38.25f, 46.25f, DScene.eTrigger.arrow, new Vector3(103.5394f, -5.652995f, 145.2499f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
color=ff0000
path=103.5394,-5.552995,145.2499,49.53824,0,109.7692
fadeIn=1
fadeOut=1
yOffset=4
width=0.36", "New arrow"),
				new Scene0(38.25f, 46.25f, DScene.eTrigger.arrow, new Vector3(106.2467f, 6.411882f, 151.6829f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
color=ff0000
path=106.2467,6.511882,151.6829,22.17992,0,134.681
fadeIn=1
fadeOut=1
yOffset=4
width=0.36", "New arrow"),
				new Scene0(38.25f, 46.25f, DScene.eTrigger.arrow, new Vector3(119.6492f, 2.159594f, 141.0728f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
color=ff0000
path=119.6492,2.259594,141.0728,65.44255,0,94.5274
fadeIn=1
fadeOut=1
yOffset=4
width=0.36", "New arrow"),
				new Scene0(38.25f, 46.25f, DScene.eTrigger.arrow, new Vector3(123.9155f, 1.590972f, 134.5405f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
color=ff0000
path=123.9155,1.690972,134.5405,80.28902,0.01895483,91.58184
fadeIn=1
fadeOut=1
yOffset=4
width=0.36", "New arrow"),
				new Scene0(38.25f, 46.25f, DScene.eTrigger.arrow, new Vector3(133.0177f, 3.750258f, 129.1494f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
color=ff0000
path=133.0177,3.850258,129.1494,88.44463,0.7716994,87.92485
fadeIn=1
fadeOut=1
yOffset=4
width=0.36", "New arrow"),
				new Scene0(38.25f, 46.25f, DScene.eTrigger.arrow, new Vector3(141.8033f, 5.122191f, 122.1325f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
color=ff0000
path=141.8033,5.222191,122.1325,98.45153,1.719914,85.51007
fadeIn=1
fadeOut=1
yOffset=4
width=0.36", "New arrow"),
				new Scene0(38.25f, 46.25f, DScene.eTrigger.arrow, new Vector3(149.6145f, 5.122191f, 111.7543f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
color=ff0000
path=149.6145,5.222191,111.7543,108.0317,2.867065,79.71584
fadeIn=1
fadeOut=1
yOffset=4
width=0.36", "New arrow"),
				new Scene0(38.25f, 46.25f, DScene.eTrigger.arrow, new Vector3(154.6966f, 3.396247f, 78.80624f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
color=ff0000
path=154.6966,3.496247,78.80624,93.4918,2.878592,39.16965
fadeIn=1
fadeOut=1
yOffset=4
width=0.36", "New arrow"),
				new Scene0(38.25f, 46.25f, DScene.eTrigger.arrow, new Vector3(157.5773f, 3.890091f, 102.0042f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
color=ff0000
path=157.5773,3.990091,102.0042,118.7261,4.026703,75.49632
fadeIn=1
fadeOut=1
yOffset=4
width=0.36", "New arrow"),
				new Scene0(54.25f, 62.75f, DScene.eTrigger.camera, new Vector3(63.03014f, 10.73765f, -35.92147f), new Vector3(16.67306f, 14.43882f, -0.0002370708f), "easing=InOutQuad", "Camera"),
				new Scene0(62.75f, 67.25f, DScene.eTrigger.camera, new Vector3(-24.88218f, 13.23187f, 127.1087f), new Vector3(12.54776f, 105.5391f, -0.0002370342f), "easing=InOutQuad", "Camera"),
				new Scene0(67.25f, 72f, DScene.eTrigger.camera, new Vector3(84.80077f, 8.279032f, 123.343f), new Vector3(11.68833f, 142.151f, -0.0002430288f), "easing=InOutQuad", "Camera"),
				new Scene0(72f, 75.75f, DScene.eTrigger.camera, new Vector3(-152.4108f, 22.22361f, -65.20009f), new Vector3(27.33004f, 69.09894f, -0.0002517949f), "easing=InOutQuad", "Camera"),
				new Scene0(73.75f, 102f, DScene.eTrigger.time, new Vector3(0f, 0f, 64f), new Vector3(0f, 0f, 0f), @"time=12/10/1917 05:20
easing=InOutQuad", "Itis11AM"),
				new Scene0(75.75f, 81.25f, DScene.eTrigger.camera, new Vector3(-91.06256f, 5.111301f, -81.18584f), new Vector3(14.09473f, 47.61311f, -0.0002169878f), "easing=InOutQuad", "Camera"),
				new Scene0(81.25f, 83f, DScene.eTrigger.camera, new Vector3(-72.31229f, 41.28291f, -65.09491f), new Vector3(35.06538f, 58.09821f, -0.0002054905f), "easing=InOutQuad", "Camera"),
				new Scene0(83f, 99f, DScene.eTrigger.camera, new Vector3(12.30347f, 38.24665f, -13.47365f), new Vector3(44.17532f, 83.19369f, -0.000259509f), "easing=InOutQuad", "Camera"),
				new Scene0(99f, 104.25f, DScene.eTrigger.camera, new Vector3(41.13039f, 63.86622f, -82.02976f), new Vector3(57.7543f, 29.39296f, -0.0002960319f), "easing=InOutQuad", "Camera"),
				new Scene0(102f, 117f, DScene.eTrigger.time, new Vector3(0f, 0f, 96f), new Vector3(0f, 0f, 0f), @"time=12/10/1917 05:40
easing=InOutQuad", "Itis11AM"),
				new Scene0(104.25f, 111.25f, DScene.eTrigger.camera, new Vector3(27.44663f, 31.1996f, -87.90186f), new Vector3(32.83064f, 32.4871f, -0.0001879715f), "easing=InOutQuad", "Camera"),
				new Scene0(109f, 148f, DScene.eTrigger.line, new Vector3(52.73441f, 2.741027f, -88.96698f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
color=74B2C3
path=52.73441,4.741027,-88.96698,56.60859,5.893669,-77.33517,58.71244,5.790193,-77.98022,60.42749,5.739044,-73.49572,60.7937,5.772333,-68.55863,59.14943,5.672437,-68.5412,63.36466,5.513277,-63.99771,65.44865,5.349388,-59.42209,67.15568,5.266278,-53.37498,64.95932,5.273153,-48.07359,62.88865,5.15164,-40.14859,65.50277,4.986624,-37.61903,65.45236,4.819222,-35.59962,52.7718,3.01458,-22.54486,49.99312,2.069461,-11.99124,49.56141,1.221608,-7.230837,39.58361,0.434386,-3.013035,32.2219,0.3056272,2.762661,31.76039,0.2017391,13.3434,26.14071,0.2950323,17.85506,23.20863,0.2636195,19.08858
width=0.25
fadeIn=2
fadeOut=3", "BroosdeindeAlliedFrontLine"),
				new Scene0(110f, 113.75f, DScene.eTrigger.show, new Vector3(78.13364f, -10.71263f, -38.45546f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(110.25f, 114f, DScene.eTrigger.show, new Vector3(65.69933f, 2f, -46.78546f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(110.5f, 114.25f, DScene.eTrigger.show, new Vector3(65.69933f, -10.71263f, -26.29919f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(111f, 114.75f, DScene.eTrigger.show, new Vector3(68.04879f, 3.361679f, -59.93798f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(111.25f, 118.25f, DScene.eTrigger.camera, new Vector3(32.76683f, 13.35015f, -54.13615f), new Vector3(9.453959f, 46.0663f, -0.0001553625f), "easing=InOutQuad", "Camera"),
				new Scene0(111.5f, 115.25f, DScene.eTrigger.show, new Vector3(63.80405f, -10.71263f, -23.48523f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(111.75f, 115.5f, DScene.eTrigger.show, new Vector3(83.19942f, -10.71263f, -65.84654f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(112f, 115.75f, DScene.eTrigger.show, new Vector3(65.69933f, 2f, -64.2089f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(112.75f, 116.5f, DScene.eTrigger.show, new Vector3(45.75246f, 4.189973f, -7.142534f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(113.5f, 117.25f, DScene.eTrigger.show, new Vector3(67.65181f, -10.71263f, -18.4031f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(113.75f, 117.5f, DScene.eTrigger.show, new Vector3(55.8812f, -10.71263f, -4.074051f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(113.75f, 117.5f, DScene.eTrigger.show, new Vector3(73.09787f, -10.71263f, -30.62845f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(114f, 117.75f, DScene.eTrigger.show, new Vector3(49.96156f, -10.71263f, -1.842459f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(114f, 117.75f, DScene.eTrigger.show, new Vector3(77.77968f, -10.71263f, -34.51344f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(114.25f, 118f, DScene.eTrigger.show, new Vector3(45.75246f, -10.71263f, 1.371548f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(114.25f, 118f, DScene.eTrigger.show, new Vector3(45.75246f, 4.189973f, -7.968254f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(114.75f, 118.5f, DScene.eTrigger.show, new Vector3(39.79118f, 2f, -4.903877f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Copy of Copy of Copy of Copy of Explosion"),
				new Scene0(114.75f, 118.5f, DScene.eTrigger.show, new Vector3(45.76598f, -11.61982f, 5.840294f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Copy of Copy of Explosion"),
				new Scene0(114.75f, 118.5f, DScene.eTrigger.show, new Vector3(61.66209f, -11.61982f, -2.38105f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Copy of Explosion"),
				new Scene0(115f, 118.75f, DScene.eTrigger.show, new Vector3(57.83503f, 3.361679f, -27.85746f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(115.25f, 119f, DScene.eTrigger.show, new Vector3(50.68164f, -10.71263f, -3.162136f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(115.25f, 119f, DScene.eTrigger.show, new Vector3(61.66209f, -10.71263f, -7.047729f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(115.5f, 119.25f, DScene.eTrigger.show, new Vector3(40.59849f, -10.71263f, 2.707905f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(115.5f, 119.25f, DScene.eTrigger.show, new Vector3(58.15203f, -2.93365f, -20.073f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Copy of Copy of Explosion"),
				new Scene0(115.5f, 119.25f, DScene.eTrigger.show, new Vector3(58.15203f, 4.189973f, -31.33231f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Copy of Explosion"),
				new Scene0(115.75f, 119.5f, DScene.eTrigger.show, new Vector3(43.49485f, 2f, -5.35006f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Copy of Copy of Copy of Copy of Explosion"),
				new Scene0(115.75f, 119.5f, DScene.eTrigger.show, new Vector3(69.37244f, 2f, -37.35006f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Copy of Copy of Copy of Explosion"),
				new Scene0(116f, 119.75f, DScene.eTrigger.show, new Vector3(38.71999f, 2f, -4.720047f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Copy of Copy of Copy of Copy of Copy of Explosion"),
				new Scene0(116.25f, 120f, DScene.eTrigger.show, new Vector3(96.45706f, -30.48668f, -43.03561f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Copy of Copy of Copy of Explosion"),
				new Scene0(117f, 132f, DScene.eTrigger.time, new Vector3(0f, 0f, 128f), new Vector3(0f, 0f, 0f), @"time=12/10/1917 06:00
easing=InOutQuad", "Itis11AM"),
				new Scene0(118.25f, 125.25f, DScene.eTrigger.camera, new Vector3(44.63747f, 38.93585f, -42.27473f), new Vector3(48.64428f, 41.59706f, -0.0002364659f), "easing=InOutQuad", "Camera"),
				new Scene0(120f, 123.75f, DScene.eTrigger.show, new Vector3(32.03662f, 2f, 17.17897f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(120f, 123.75f, DScene.eTrigger.show, new Vector3(34.90923f, 2f, 14.18945f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(120f, 123.75f, DScene.eTrigger.show, new Vector3(37.47609f, 2f, 9.606819f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(120f, 123.75f, DScene.eTrigger.show, new Vector3(38.15455f, 2f, 6.461189f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(120f, 123.75f, DScene.eTrigger.show, new Vector3(39.15067f, 2f, 2.830315f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(120f, 123.75f, DScene.eTrigger.show, new Vector3(41.40312f, 2f, -0.3154144f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(120f, 123.75f, DScene.eTrigger.show, new Vector3(43.88617f, 2f, -1.758974f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(120f, 123.75f, DScene.eTrigger.show, new Vector3(46.54311f, 2f, -3.007935f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(120f, 123.75f, DScene.eTrigger.show, new Vector3(49.41486f, 2f, -4.088249f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(120f, 123.75f, DScene.eTrigger.show, new Vector3(53.15232f, 2f, -5.450989f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(120f, 123.75f, DScene.eTrigger.show, new Vector3(54.27641f, 2f, -9.221977f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(120f, 123.75f, DScene.eTrigger.show, new Vector3(55.40552f, 2f, -12.77043f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(120f, 123.75f, DScene.eTrigger.show, new Vector3(55.68597f, 2f, -15.20567f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(120f, 123.75f, DScene.eTrigger.show, new Vector3(55.90408f, 2f, -20.23094f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(120f, 123.75f, DScene.eTrigger.show, new Vector3(57.44223f, 2f, -23.50065f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(120f, 123.75f, DScene.eTrigger.show, new Vector3(58.862f, 2f, -83.83398f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(120f, 123.75f, DScene.eTrigger.show, new Vector3(59.36037f, 2f, -24.77456f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(120f, 123.75f, DScene.eTrigger.show, new Vector3(59.36251f, 2f, -86.95027f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(120f, 123.75f, DScene.eTrigger.show, new Vector3(60.81226f, 2f, -81.65433f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(120f, 123.75f, DScene.eTrigger.show, new Vector3(61.08656f, 2f, -26.43166f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(120f, 123.75f, DScene.eTrigger.show, new Vector3(61.65813f, 2f, -79.46194f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(120f, 123.75f, DScene.eTrigger.show, new Vector3(62.44945f, 2f, -76.60738f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(120f, 123.75f, DScene.eTrigger.show, new Vector3(62.64132f, 2f, -28.04721f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(120f, 123.75f, DScene.eTrigger.show, new Vector3(63.71194f, 2f, -30.42862f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(120f, 123.75f, DScene.eTrigger.show, new Vector3(63.87926f, 2f, -73.59855f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(120f, 123.75f, DScene.eTrigger.show, new Vector3(65.35582f, 2f, -70.44673f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(120f, 123.75f, DScene.eTrigger.show, new Vector3(65.73388f, 2f, -67.42957f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(120f, 123.75f, DScene.eTrigger.show, new Vector3(66.11176f, 2f, -32.40427f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(120f, 123.75f, DScene.eTrigger.show, new Vector3(66.74389f, 2f, -65.35825f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(120f, 123.75f, DScene.eTrigger.show, new Vector3(67.70461f, 2f, -63.39934f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(120f, 123.75f, DScene.eTrigger.show, new Vector3(68.13081f, 2f, -35.13041f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(120f, 123.75f, DScene.eTrigger.show, new Vector3(68.89413f, 2f, -61.12381f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(120f, 123.75f, DScene.eTrigger.show, new Vector3(69.11089f, 2f, -38.44673f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(120f, 123.75f, DScene.eTrigger.show, new Vector3(69.47012f, 2f, -41.31533f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(120f, 123.75f, DScene.eTrigger.show, new Vector3(69.65364f, 2f, -47.09762f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(120f, 123.75f, DScene.eTrigger.show, new Vector3(69.904f, 2f, -57.7731f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(120f, 123.75f, DScene.eTrigger.show, new Vector3(70.26566f, 2f, -50.21591f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(120f, 123.75f, DScene.eTrigger.show, new Vector3(70.40502f, 2f, -55.50065f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(123f, 126.75f, DScene.eTrigger.show, new Vector3(36.03662f, 2f, 19.17897f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(123f, 126.75f, DScene.eTrigger.show, new Vector3(38.90923f, 2f, 16.18945f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(123f, 126.75f, DScene.eTrigger.show, new Vector3(41.47609f, 2f, 11.60682f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(123f, 126.75f, DScene.eTrigger.show, new Vector3(42.15455f, 2f, 8.461189f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(123f, 126.75f, DScene.eTrigger.show, new Vector3(43.15067f, 2f, 4.83f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(123f, 126.75f, DScene.eTrigger.show, new Vector3(47.88617f, 2f, 1.758974f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(123f, 126.75f, DScene.eTrigger.show, new Vector3(50.54311f, 2f, -1.007935f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(123f, 126.75f, DScene.eTrigger.show, new Vector3(53.41486f, 2f, -2.088249f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(123f, 126.75f, DScene.eTrigger.show, new Vector3(57.15232f, 2f, -3.450989f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(123f, 126.75f, DScene.eTrigger.show, new Vector3(58.27641f, 2f, -7.221977f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(123f, 126.75f, DScene.eTrigger.show, new Vector3(59.40552f, 2f, -14.77043f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(123f, 126.75f, DScene.eTrigger.show, new Vector3(59.68597f, 2f, -13.20567f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(123f, 126.75f, DScene.eTrigger.show, new Vector3(59.90408f, 2f, -18.23094f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(123f, 126.75f, DScene.eTrigger.show, new Vector3(61.44223f, 2f, -21.50065f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(123f, 126.75f, DScene.eTrigger.show, new Vector3(62.862f, 2f, -81.83398f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(123f, 126.75f, DScene.eTrigger.show, new Vector3(63.36037f, 2f, -22.77456f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(123f, 126.75f, DScene.eTrigger.show, new Vector3(63.36251f, 2f, -84.95027f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(123f, 126.75f, DScene.eTrigger.show, new Vector3(64.81226f, 2f, -79.65433f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(123f, 126.75f, DScene.eTrigger.show, new Vector3(64.91453f, 2f, -7.265579f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(123f, 126.75f, DScene.eTrigger.show, new Vector3(65.08656f, 2f, -24.43166f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(123f, 126.75f, DScene.eTrigger.show, new Vector3(65.65813f, 2f, -77.46194f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(123f, 126.75f, DScene.eTrigger.show, new Vector3(66.44945f, 2f, -74.60738f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(123f, 126.75f, DScene.eTrigger.show, new Vector3(66.64132f, 2f, -26.04721f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(123f, 126.75f, DScene.eTrigger.show, new Vector3(67.71194f, 2f, -28.42862f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(123f, 126.75f, DScene.eTrigger.show, new Vector3(67.87926f, 2f, -71.59855f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(123f, 126.75f, DScene.eTrigger.show, new Vector3(69.35582f, 2f, -68.44673f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(123f, 126.75f, DScene.eTrigger.show, new Vector3(69.73388f, 2f, -65.42957f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(123f, 126.75f, DScene.eTrigger.show, new Vector3(70.11176f, 2f, -30.40427f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(123f, 126.75f, DScene.eTrigger.show, new Vector3(70.74389f, 2f, -63.35825f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(123f, 126.75f, DScene.eTrigger.show, new Vector3(71.70461f, 2f, -61.39934f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(123f, 126.75f, DScene.eTrigger.show, new Vector3(72.13081f, 2f, -33.13041f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(123f, 126.75f, DScene.eTrigger.show, new Vector3(72.89413f, 2f, -59.12381f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(123f, 126.75f, DScene.eTrigger.show, new Vector3(73.11089f, 2f, -36.44673f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(123f, 126.75f, DScene.eTrigger.show, new Vector3(73.47012f, 2f, -38.31533f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(123f, 126.75f, DScene.eTrigger.show, new Vector3(73.65364f, 2f, -45.09762f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(123f, 126.75f, DScene.eTrigger.show, new Vector3(73.904f, 2f, -54.7731f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(123f, 126.75f, DScene.eTrigger.show, new Vector3(74.26566f, 2f, -48.21591f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(123f, 126.75f, DScene.eTrigger.show, new Vector3(74.40502f, 2f, -53.50065f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(125f, 143.25f, DScene.eTrigger.arrow, new Vector3(27.00385f, 1.157809f, -12.94161f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
color=9DA6C1
path=27.00385,1.457809,-12.94161,50.91016,0.6439076,-0.9447554,65.32553,1.214343,6.05412,74.65526,1.675182,13.90638
fadeIn=1
fadeOut=3
width=0.25
yOffset=2", "Anzac Arrow 1"),
				new Scene0(125f, 143.25f, DScene.eTrigger.arrow, new Vector3(37.67936f, 1.087838f, -16.76171f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
color=9DA6C1
path=37.67936,1.387838,-16.76171,59.2906,1.492052,-3.927001,69.96011,1.82395,1.537428,82.27903,2.16264,1.852166
fadeIn=1
fadeOut=3
width=0.25
yOffset=2", "Anzac Arrow 2"),
				new Scene0(125f, 143.25f, DScene.eTrigger.arrow, new Vector3(42.41059f, 1.858495f, -23.8209f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
color=9DA6C1
path=42.41059,2.258495,-23.8209,58.20425,2.26161,-12.07702,66.78629,2.257012,-9.055772,77.41305,2.420128,-8.634664,83.86028,2.485547,-8.840108
fadeIn=1
fadeOut=3
width=0.25
yOffset=2", "Anzac Arrow 3"),
				new Scene0(125f, 143.25f, DScene.eTrigger.arrow, new Vector3(48.78951f, 2.080076f, -29.03849f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
color=9DA6C1
path=48.78951,2.380076,-29.03849,63.1792,2.546071,-17.92555,72.54897,2.011355,-14.18318,84.56966,3.180403,-16.14196
fadeIn=1
fadeOut=3
width=0.25
yOffset=2", "anzac arrow done 1"),
				new Scene0(125f, 143.25f, DScene.eTrigger.arrow, new Vector3(51.54691f, 2.080076f, -34.21546f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
color=9DA6C1
path=51.54691,2.380076,-34.21546,64.58944,3.118151,-26.27679,77.2986,3.611425,-25.18702,87.38493,4.146219,-26.62983
fadeIn=1
fadeOut=3
width=0.25
yOffset=2", "anzac arrow done 2"),
				new Scene0(125f, 143.25f, DScene.eTrigger.arrow, new Vector3(53.9055f, 3f, -38.56767f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
color=9DA6C1
path=53.9055,3.4,-38.56767,63.33806,4.34749,-36.91978,70.534,4.223364,-36.56446,78.41726,3.936535,-33.05779,86.71483,3.689603,-34.80325
fadeIn=1
fadeOut=3
width=0.25
yOffset=2", "anzac arrow done 3"),
				new Scene0(125f, 143.25f, DScene.eTrigger.arrow, new Vector3(58.26171f, 3f, -67.54628f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
color=9DA6C1
path=58.26171,3.2,-67.54628,72.87789,3.785351,-71.65299,86.24055,2.620911,-73.40317
fadeIn=1
fadeOut=3
width=0.25
yOffset=2", "Anzac Arrow 4"),
				new Scene0(125f, 143.25f, DScene.eTrigger.arrow, new Vector3(61.55175f, 3f, -51.24876f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
color=9DA6C1
path=61.55175,3.3,-51.24876,72.32093,4.019232,-52.97497,85.84535,2.311926,-52.48756,98.16077,1.774229,-50.71862
fadeIn=1
fadeOut=3
width=0.25
yOffset=2", "anzac arrow done 4"),
				new Scene0(125f, 143.25f, DScene.eTrigger.arrow, new Vector3(61.55175f, 3f, -60.70128f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
color=9DA6C1
path=61.55175,3.2,-60.70128,76.81095,3.751282,-63.64457,93.38496,1.620379,-63.29803
fadeIn=1
fadeOut=3
width=0.25
yOffset=2", "anzac arrow done 5"),
				new Scene0(125.25f, 132.75f, DScene.eTrigger.camera, new Vector3(45.88668f, 7.985725f, -18.30227f), new Vector3(359.4845f, 51.3949f, -0.000137343f), "easing=InOutQuad", "Camera"),
				new Scene0(126f, 129.75f, DScene.eTrigger.show, new Vector3(47.15067f, 2f, 6.83f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(126f, 129.75f, DScene.eTrigger.show, new Vector3(51.88617f, 2f, 3.758974f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(126f, 129.75f, DScene.eTrigger.show, new Vector3(53.41486f, 2f, -2.088249f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(126f, 129.75f, DScene.eTrigger.show, new Vector3(54.54311f, 2f, 1.007935f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(126f, 129.75f, DScene.eTrigger.show, new Vector3(61.15232f, 2f, -1.450989f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(126f, 129.75f, DScene.eTrigger.show, new Vector3(62.27641f, 2f, -5.221977f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(126f, 129.75f, DScene.eTrigger.show, new Vector3(63.40552f, 2f, -12.77043f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(126f, 129.75f, DScene.eTrigger.show, new Vector3(63.68597f, 2f, -11.20567f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(126f, 129.75f, DScene.eTrigger.show, new Vector3(63.90408f, 2f, -16.23094f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(126f, 129.75f, DScene.eTrigger.show, new Vector3(65.44223f, 2f, -19.50065f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(126f, 129.75f, DScene.eTrigger.show, new Vector3(66.862f, 2f, -79.83398f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(126f, 129.75f, DScene.eTrigger.show, new Vector3(67.36037f, 2f, -20.77456f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(126f, 129.75f, DScene.eTrigger.show, new Vector3(67.36251f, 2f, -82.95027f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(126f, 129.75f, DScene.eTrigger.show, new Vector3(67.68504f, 2f, -6.066818f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(126f, 129.75f, DScene.eTrigger.show, new Vector3(68.81226f, 2f, -77.65433f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(126f, 129.75f, DScene.eTrigger.show, new Vector3(69.08656f, 2f, -22.43166f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(126f, 129.75f, DScene.eTrigger.show, new Vector3(69.65813f, 2f, -75.46194f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(126f, 129.75f, DScene.eTrigger.show, new Vector3(70.44945f, 2f, -72.60738f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(126f, 129.75f, DScene.eTrigger.show, new Vector3(70.64132f, 2f, -24.04721f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(126f, 129.75f, DScene.eTrigger.show, new Vector3(71.71194f, 2f, -26.42862f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(126f, 129.75f, DScene.eTrigger.show, new Vector3(71.87926f, 2f, -69.59855f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(126f, 129.75f, DScene.eTrigger.show, new Vector3(73.35582f, 2f, -66.44673f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(126f, 129.75f, DScene.eTrigger.show, new Vector3(73.73388f, 2f, -63.42957f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(126f, 129.75f, DScene.eTrigger.show, new Vector3(74.11176f, 2f, -28.40427f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(126f, 129.75f, DScene.eTrigger.show, new Vector3(74.74389f, 2f, -61.35825f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(126f, 129.75f, DScene.eTrigger.show, new Vector3(75.70461f, 2f, -59.39934f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(126f, 129.75f, DScene.eTrigger.show, new Vector3(76.13081f, 2f, -31.13041f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(126f, 129.75f, DScene.eTrigger.show, new Vector3(76.89413f, 2f, -57.12381f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(126f, 129.75f, DScene.eTrigger.show, new Vector3(77.11089f, 2f, -34.44673f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(126f, 129.75f, DScene.eTrigger.show, new Vector3(77.47012f, 2f, -36.31533f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(126f, 129.75f, DScene.eTrigger.show, new Vector3(77.65364f, 2f, -43.09762f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(126f, 129.75f, DScene.eTrigger.show, new Vector3(77.904f, 2f, -52.7731f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(126f, 129.75f, DScene.eTrigger.show, new Vector3(78.26566f, 2f, -50.21591f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(126f, 129.75f, DScene.eTrigger.show, new Vector3(78.40502f, 2f, -51.50065f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(129f, 132.75f, DScene.eTrigger.show, new Vector3(45.03662f, 2f, 24.17897f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(129f, 132.75f, DScene.eTrigger.show, new Vector3(47.90923f, 2f, 21.18945f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(129f, 132.75f, DScene.eTrigger.show, new Vector3(50.47609f, 2f, 16.60682f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(129f, 132.75f, DScene.eTrigger.show, new Vector3(51.15455f, 2f, 13.46119f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(129f, 132.75f, DScene.eTrigger.show, new Vector3(52.15067f, 2f, 9.83f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(129f, 132.75f, DScene.eTrigger.show, new Vector3(56.88617f, 2f, 6.758974f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(129f, 132.75f, DScene.eTrigger.show, new Vector3(58.41486f, 2f, 1.088249f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(129f, 132.75f, DScene.eTrigger.show, new Vector3(59.54311f, 2f, 4.007935f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(129f, 132.75f, DScene.eTrigger.show, new Vector3(66.15232f, 2f, 2.450989f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(129f, 132.75f, DScene.eTrigger.show, new Vector3(67.27641f, 2f, -2.221977f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(129f, 132.75f, DScene.eTrigger.show, new Vector3(68.40552f, 2f, -9.77043f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(129f, 132.75f, DScene.eTrigger.show, new Vector3(68.68597f, 2f, -8.20567f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(129f, 132.75f, DScene.eTrigger.show, new Vector3(68.90408f, 2f, -13.23094f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(129f, 132.75f, DScene.eTrigger.show, new Vector3(70.20088f, 2f, -3.948288f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(129f, 132.75f, DScene.eTrigger.show, new Vector3(70.44223f, 2f, -16.50065f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(129f, 132.75f, DScene.eTrigger.show, new Vector3(71.862f, 2f, -76.83398f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(129f, 132.75f, DScene.eTrigger.show, new Vector3(72.36037f, 2f, -17.77456f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(129f, 132.75f, DScene.eTrigger.show, new Vector3(72.36251f, 2f, -79.95027f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(129f, 132.75f, DScene.eTrigger.show, new Vector3(72.65364f, 2f, -40.09762f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(129f, 132.75f, DScene.eTrigger.show, new Vector3(73.26566f, 2f, -47.21591f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(129f, 132.75f, DScene.eTrigger.show, new Vector3(73.81226f, 2f, -74.65433f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(129f, 132.75f, DScene.eTrigger.show, new Vector3(74.08656f, 2f, -19.43166f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(129f, 132.75f, DScene.eTrigger.show, new Vector3(74.65813f, 2f, -72.46194f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(129f, 132.75f, DScene.eTrigger.show, new Vector3(75.44945f, 2f, -69.60738f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(129f, 132.75f, DScene.eTrigger.show, new Vector3(75.64132f, 2f, -21.04721f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(129f, 132.75f, DScene.eTrigger.show, new Vector3(76.71194f, 2f, -23.42862f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(129f, 132.75f, DScene.eTrigger.show, new Vector3(76.87926f, 2f, -66.59855f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(129f, 132.75f, DScene.eTrigger.show, new Vector3(78.35582f, 2f, -63.44673f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(129f, 132.75f, DScene.eTrigger.show, new Vector3(78.73388f, 2f, -60.42957f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(129f, 132.75f, DScene.eTrigger.show, new Vector3(79.11176f, 2f, -25.40427f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(129f, 132.75f, DScene.eTrigger.show, new Vector3(79.74389f, 2f, -58.35825f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(129f, 132.75f, DScene.eTrigger.show, new Vector3(80.70461f, 2f, -57.39934f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(129f, 132.75f, DScene.eTrigger.show, new Vector3(81.13081f, 2f, -28.13041f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(129f, 132.75f, DScene.eTrigger.show, new Vector3(81.89413f, 2f, -53.12381f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(129f, 132.75f, DScene.eTrigger.show, new Vector3(82.11089f, 2f, -31.44673f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(129f, 132.75f, DScene.eTrigger.show, new Vector3(82.47012f, 2f, -33.31533f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(129f, 132.75f, DScene.eTrigger.show, new Vector3(82.904f, 2f, -49.7731f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(129f, 132.75f, DScene.eTrigger.show, new Vector3(83.40502f, 2f, -48.50065f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(132f, 144.5f, DScene.eTrigger.time, new Vector3(0f, 0f, 160f), new Vector3(0f, 0f, 0f), @"time=12/10/1917 08:00
easing=InOutQuad", "Copy of Itis11AM"),
				new Scene0(132f, 135.75f, DScene.eTrigger.show, new Vector3(50.03662f, 2f, 27.17897f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(132f, 135.75f, DScene.eTrigger.show, new Vector3(52.90923f, 2f, 24.18945f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(132f, 135.75f, DScene.eTrigger.show, new Vector3(55.47609f, 2f, 19.60682f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(132f, 135.75f, DScene.eTrigger.show, new Vector3(56.15455f, 2f, 16.46119f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(132f, 135.75f, DScene.eTrigger.show, new Vector3(57.15067f, 2f, 11.83f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(132f, 135.75f, DScene.eTrigger.show, new Vector3(61.88617f, 2f, 9.758974f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(132f, 135.75f, DScene.eTrigger.show, new Vector3(63.41486f, 2f, 4.088249f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(132f, 135.75f, DScene.eTrigger.show, new Vector3(64.54311f, 2f, 7.007935f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(132f, 135.75f, DScene.eTrigger.show, new Vector3(71.15232f, 2f, 5.450989f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(132f, 135.75f, DScene.eTrigger.show, new Vector3(72.27641f, 2f, 1.221977f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(132f, 135.75f, DScene.eTrigger.show, new Vector3(73.40552f, 2f, -6.77043f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(132f, 135.75f, DScene.eTrigger.show, new Vector3(73.68597f, 2f, -5.20567f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(132f, 135.75f, DScene.eTrigger.show, new Vector3(73.90408f, 2f, -10.23094f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(132f, 135.75f, DScene.eTrigger.show, new Vector3(75.44223f, 2f, -13.50065f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(132f, 135.75f, DScene.eTrigger.show, new Vector3(76.862f, 2f, -73.83398f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(132f, 135.75f, DScene.eTrigger.show, new Vector3(77.36037f, 2f, -14.77456f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(132f, 135.75f, DScene.eTrigger.show, new Vector3(77.36251f, 2f, -76.95027f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(132f, 135.75f, DScene.eTrigger.show, new Vector3(77.65364f, 2f, -37.09762f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(132f, 135.75f, DScene.eTrigger.show, new Vector3(78.26566f, 2f, -44.21591f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(132f, 135.75f, DScene.eTrigger.show, new Vector3(78.81226f, 2f, -71.65433f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(132f, 135.75f, DScene.eTrigger.show, new Vector3(79.08656f, 2f, -16.43166f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(132f, 135.75f, DScene.eTrigger.show, new Vector3(79.65813f, 2f, -69.46194f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(132f, 135.75f, DScene.eTrigger.show, new Vector3(80.44945f, 2f, -66.60738f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(132f, 135.75f, DScene.eTrigger.show, new Vector3(80.64132f, 2f, -18.04721f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(132f, 135.75f, DScene.eTrigger.show, new Vector3(81.71194f, 2f, -20.42862f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(132f, 135.75f, DScene.eTrigger.show, new Vector3(81.87926f, 2f, -63.59855f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(132f, 135.75f, DScene.eTrigger.show, new Vector3(82.46362f, 2f, -6.640805f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(132f, 135.75f, DScene.eTrigger.show, new Vector3(83.35582f, 2f, -60.44673f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(132f, 135.75f, DScene.eTrigger.show, new Vector3(83.73388f, 2f, -57.42957f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(132f, 135.75f, DScene.eTrigger.show, new Vector3(84.11176f, 2f, -22.40427f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(132f, 135.75f, DScene.eTrigger.show, new Vector3(84.74389f, 2f, -55.35825f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(132f, 135.75f, DScene.eTrigger.show, new Vector3(85.70461f, 2f, -54.39934f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(132f, 135.75f, DScene.eTrigger.show, new Vector3(86.13081f, 2f, -25.13041f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(132f, 135.75f, DScene.eTrigger.show, new Vector3(86.89413f, 2f, -50.12381f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(132f, 135.75f, DScene.eTrigger.show, new Vector3(87.11089f, 2f, -28.44673f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(132f, 135.75f, DScene.eTrigger.show, new Vector3(87.47012f, 2f, -30.31533f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(132f, 135.75f, DScene.eTrigger.show, new Vector3(87.904f, 2f, -46.7731f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(132f, 135.75f, DScene.eTrigger.show, new Vector3(88.40502f, 2f, -45.50065f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(132.75f, 139.75f, DScene.eTrigger.camera, new Vector3(137.4996f, 24.25587f, 5.271928f), new Vector3(20.62669f, 243.9086f, -0.00016603f), "easing=InOutQuad", "Camera"),
				new Scene0(135f, 138.75f, DScene.eTrigger.show, new Vector3(55.03662f, 2f, 30.17897f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(135f, 138.75f, DScene.eTrigger.show, new Vector3(57.90923f, 2f, 27.18945f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(135f, 138.75f, DScene.eTrigger.show, new Vector3(58.54811f, 2f, -10.07352f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(135f, 138.75f, DScene.eTrigger.show, new Vector3(60.47609f, 2f, 22.60682f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(135f, 138.75f, DScene.eTrigger.show, new Vector3(61.15455f, 2f, 19.46119f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(135f, 138.75f, DScene.eTrigger.show, new Vector3(62.15067f, 2f, 14.83f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(135f, 138.75f, DScene.eTrigger.show, new Vector3(66.88617f, 2f, 12.75897f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(135f, 138.75f, DScene.eTrigger.show, new Vector3(69.54311f, 2f, 10.00793f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(135f, 138.75f, DScene.eTrigger.show, new Vector3(70.41486f, 2f, 10.08825f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(135f, 138.75f, DScene.eTrigger.show, new Vector3(76.15232f, 2f, 8.450989f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(135f, 138.75f, DScene.eTrigger.show, new Vector3(77.27641f, 2f, 4.221977f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(135f, 138.75f, DScene.eTrigger.show, new Vector3(78.40552f, 2f, -3.77043f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(135f, 138.75f, DScene.eTrigger.show, new Vector3(78.68597f, 2f, -2.20567f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(135f, 138.75f, DScene.eTrigger.show, new Vector3(78.90408f, 2f, -7.23094f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(135f, 138.75f, DScene.eTrigger.show, new Vector3(81.862f, 2f, -70.83398f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(135f, 138.75f, DScene.eTrigger.show, new Vector3(82.36037f, 2f, -11.77456f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(135f, 138.75f, DScene.eTrigger.show, new Vector3(82.36251f, 2f, -73.95027f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(135f, 138.75f, DScene.eTrigger.show, new Vector3(82.65364f, 2f, -34.09762f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(135f, 138.75f, DScene.eTrigger.show, new Vector3(83.26566f, 2f, -41.21591f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(135f, 138.75f, DScene.eTrigger.show, new Vector3(83.81226f, 2f, -68.65433f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(135f, 138.75f, DScene.eTrigger.show, new Vector3(84.08656f, 2f, -13.43166f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(135f, 138.75f, DScene.eTrigger.show, new Vector3(84.65813f, 2f, -66.46194f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(135f, 138.75f, DScene.eTrigger.show, new Vector3(85.44223f, 2f, -10.50065f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(135f, 138.75f, DScene.eTrigger.show, new Vector3(85.44945f, 2f, -63.60738f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(135f, 138.75f, DScene.eTrigger.show, new Vector3(85.64132f, 2f, -15.04721f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(135f, 138.75f, DScene.eTrigger.show, new Vector3(86.71194f, 2f, -17.42862f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(135f, 138.75f, DScene.eTrigger.show, new Vector3(86.87926f, 2f, -60.59855f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(135f, 138.75f, DScene.eTrigger.show, new Vector3(88.40502f, 2f, -42.50065f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(135f, 138.75f, DScene.eTrigger.show, new Vector3(88.35582f, 2f, -57.44673f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(135f, 138.75f, DScene.eTrigger.show, new Vector3(89.11176f, 2f, -19.40427f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(135f, 138.75f, DScene.eTrigger.show, new Vector3(89.74389f, 2f, -52.35825f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(135f, 138.75f, DScene.eTrigger.show, new Vector3(89.73388f, 2f, -54.42957f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(135f, 138.75f, DScene.eTrigger.show, new Vector3(90.70461f, 2f, -51.39934f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(135f, 138.75f, DScene.eTrigger.show, new Vector3(91.13081f, 2f, -22.13041f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(135f, 138.75f, DScene.eTrigger.show, new Vector3(91.89413f, 2f, -47.12381f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(135f, 138.75f, DScene.eTrigger.show, new Vector3(92.11089f, 2f, -25.44673f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(135f, 138.75f, DScene.eTrigger.show, new Vector3(92.47012f, 2f, -27.31533f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(135f, 138.75f, DScene.eTrigger.show, new Vector3(92.904f, 2f, -43.7731f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
prefab=models/model_scene_explosion.prefab", "Explosion"),
				new Scene0(135.25f, 143.25f, DScene.eTrigger.arrow, new Vector3(123.3908f, 3.887065f, 36.03452f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
color=ff0000
path=123.3908,4.087065,36.03452,101.4139,3.248328,25.37947,89.73462,3.418116,18.20089
fadeIn=1
fadeOut=1
yOffset=4
width=0.25", "New arrow"),
				new Scene0(135.25f, 143.25f, DScene.eTrigger.arrow, new Vector3(123.3908f, 3.887065f, 55.30739f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
color=ff0000
path=123.3908,3.987065,55.30739,86.22713,2.640589,21.97201
fadeIn=1
fadeOut=1
yOffset=4
width=0.25", "New arrow"),
				new Scene0(135.25f, 143.25f, DScene.eTrigger.arrow, new Vector3(127.5504f, 3.887065f, 14.3699f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
color=ff0000
path=127.5504,3.987065,14.3699,96.07278,4.159666,-18.56122
fadeIn=1
fadeOut=1
yOffset=4
width=0.25", "New arrow"),
				new Scene0(135.25f, 143.25f, DScene.eTrigger.arrow, new Vector3(127.5504f, 3.887065f, 22.84578f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
color=ff0000
path=127.5504,3.987065,22.84578,88.97688,3.021937,-8.84346
fadeIn=1
fadeOut=1
yOffset=4
width=0.25", "New arrow"),
				new Scene0(135.25f, 143.25f, DScene.eTrigger.arrow, new Vector3(127.5504f, 3.887065f, 30.61255f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
color=ff0000
path=127.5504,4.087065,30.61255,103.2779,2.847165,16.88908,88.83626,3.17642,3.856069
fadeIn=1
fadeOut=1
yOffset=4
width=0.25", "New arrow"),
				new Scene0(139.75f, 150.25f, DScene.eTrigger.camera, new Vector3(112.6787f, 33.89082f, -111.201f), new Vector3(23.89255f, 323.1487f, -0.0001732187f), "easing=InOutQuad", "Camera"),
				new Scene0(144.5f, 148.5f, DScene.eTrigger.time, new Vector3(0f, 0f, 192f), new Vector3(0f, 0f, 0f), @"time=12/10/1917 09:10
easing=InOutQuad", "Copy of Copy of Itis11AM"),
				new Scene0(145f, 166.5f, DScene.eTrigger.line, new Vector3(72.73149f, 2.569331f, -83.3688f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
color=ff0000
path=72.73149,3.669331,-83.3688,77.79491,4.736363,-75.16816,79.60815,4.184872,-65.53045,82.35143,4.00264,-62.01307,77.0727,4.221053,-38.86093,74.01185,4.165979,-27.62205,72.57117,3.779989,-26.30574,74.762,2.746378,-16.08134,71.27842,2.240945,-11.81955,68.07019,1.95062,0.2111223,64.46684,1.408442,11.86987,57.81219,1.155854,18.78822
width=0.25
fadeIn=1
fadeOut=1
dotted=true
yOffset=2", "BroodseindeRedLine"),
				new Scene0(150.25f, 157.25f, DScene.eTrigger.camera, new Vector3(34.81197f, 48.45861f, -90.33163f), new Vector3(30.08051f, 12.82407f, -0.0001845043f), "easing=InOutQuad", "Camera"),
				new Scene0(152.5f, 166.5f, DScene.eTrigger.line, new Vector3(79.11499f, 3.956416f, -72.99116f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
color=004BFF
path=79.11495,11.15643,-72.99115,91.40826,3.557645,-68.86478,101.2113,2.896249,-52.45692,100.1993,3.824473,-47.8771,95.62424,4.687548,-43.41988,86.98411,4.72246,-37.54371,87.58556,5.091167,-34.37304,89.10042,5.174074,-31.13618,86.70444,5.086872,-23.78001,85.83372,4.627311,-19.70558,86.9548,4.1946,-14.67107,86.4983,3.760625,-11.35223,84.05549,3.057579,-5.062963,84.12431,2.863711,-1.558517,85.30076,2.759403,0.5365016,86.07854,3.10125,3.636711,83.34333,2.863861,5.936496,81.51858,2.447648,15.1205,81.48795,2.13802,18.9628,82.46769,2.134968,19.87177
width=0.25
fadeIn=1
fadeOut=1
dotted=true", "BroodseindeBlueLine"),
				new Scene0(157.25f, 171.25f, DScene.eTrigger.time, new Vector3(0f, 0f, 224f), new Vector3(0f, 0f, 0f), @"time=12/10/1917 14:10
easing=InOutQuad", "Copy of Copy of Copy of Itis11AM"),
				new Scene0(157.25f, 167.25f, DScene.eTrigger.camera, new Vector3(90.09383f, 11.47168f, -8.023365f), new Vector3(20.11107f, 25.5438f, -0.000157748f), "easing=InOutQuad", "Camera"),
				new Scene0(167.25f, 174.5f, DScene.eTrigger.camera, new Vector3(121.3042f, 72.22841f, 20.11155f), new Vector3(34.37772f, 243.7367f, -0.0001924094f), "easing=InOutQuad", "Camera"),
				new Scene0(174.25f, 188.25f, DScene.eTrigger.time, new Vector3(0f, 0f, 256f), new Vector3(0f, 0f, 0f), @"time=12/10/1917 18:00
easing=InOutQuad", "Copy of Copy of Copy of Copy of Itis11AM"),
				new Scene0(174.5f, 182.5f, DScene.eTrigger.camera, new Vector3(30.63354f, 61.52254f, -29.53418f), new Vector3(47.61306f, 30.52843f, -0.0002304984f), "easing=InOutQuad", "Camera"),
				new Scene0(180f, 190.25f, DScene.eTrigger.arrow, new Vector3(103.5394f, 0.302942f, 147.7238f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
color=ff0000
path=103.5394,0.402942,147.7238,35.95054,0,117.5797
fadeIn=1
fadeOut=1
yOffset=4
width=0.25", "ein"),
				new Scene0(180f, 190.25f, DScene.eTrigger.arrow, new Vector3(103.5394f, -5.652995f, 145.2499f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
color=ff0000
path=103.5394,-5.552995,145.2499,49.53824,0,109.7692
fadeIn=1
fadeOut=1
yOffset=4
width=0.25", "ein"),
				new Scene0(180f, 190.25f, DScene.eTrigger.arrow, new Vector3(106.2467f, 6.411882f, 151.6829f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
color=ff0000
path=106.2467,6.511882,151.6829,22.17992,0,134.681
fadeIn=1
fadeOut=1
yOffset=4
width=0.25", "ein"),
				new Scene0(180f, 190.25f, DScene.eTrigger.arrow, new Vector3(119.6492f, 2.159594f, 141.0728f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
color=ff0000
path=119.6492,2.259594,141.0728,65.44255,0,94.5274
fadeIn=1
fadeOut=1
yOffset=4
width=0.25", "ein"),
				new Scene0(180f, 190.25f, DScene.eTrigger.arrow, new Vector3(123.9155f, 1.590972f, 134.5405f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
color=ff0000
path=123.9155,1.690972,134.5405,80.28902,0.01895483,91.58184
fadeIn=1
fadeOut=1
yOffset=4
width=0.25", "ein"),
				new Scene0(180f, 190.25f, DScene.eTrigger.arrow, new Vector3(133.0177f, 3.750258f, 129.1494f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
color=ff0000
path=133.0177,3.850258,129.1494,88.44463,0.7716994,87.92485
fadeIn=1
fadeOut=1
yOffset=4
width=0.25", "ein"),
				new Scene0(180f, 190.25f, DScene.eTrigger.arrow, new Vector3(141.8033f, 5.122191f, 122.1325f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
color=ff0000
path=141.8033,5.222191,122.1325,98.45153,1.719914,85.51007
fadeIn=1
fadeOut=1
yOffset=4
width=0.25", "ein"),
				new Scene0(180f, 190.25f, DScene.eTrigger.arrow, new Vector3(149.6145f, 5.122191f, 111.7543f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
color=ff0000
path=149.6145,5.222191,111.7543,108.0317,2.867065,79.71584
fadeIn=1
fadeOut=1
yOffset=4
width=0.25", "ein"),
				new Scene0(180f, 190.25f, DScene.eTrigger.arrow, new Vector3(154.6966f, 3.396247f, 78.80624f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
color=ff0000
path=154.6966,3.496247,78.80624,93.4918,2.878592,39.16965
fadeIn=1
fadeOut=1
yOffset=4
width=0.25", "ein"),
				new Scene0(180f, 190.25f, DScene.eTrigger.arrow, new Vector3(157.5773f, 3.890091f, 102.0042f), new Vector3(0f, 0f, 0f), @"easing=inOutQuad
color=ff0000
path=157.5773,3.990091,102.0042,118.7261,4.026703,75.49632
fadeIn=1
fadeOut=1
yOffset=4
width=0.25", "ein"),
				new Scene0(182.5f, 193.25f, DScene.eTrigger.camera, new Vector3(232.2204f, 74.31389f, 143.5174f), new Vector3(29.90874f, 236.7933f, -0.0001447874f), "easing=InOutQuad", "Camera"),
				new Scene0(193.25f, 207f, DScene.eTrigger.camera, new Vector3(160.3563f, 30.48369f, 53.08888f), new Vector3(18.22035f, 261.889f, -0.0001537018f), "easing=InOutQuad", "Camera"),
				new Scene0(207f, 226.75f, DScene.eTrigger.camera, new Vector3(-3.81533f, 16.24534f, 151.4612f), new Vector3(13.57939f, 156.694f, -0.0001488764f), "easing=InOutQuad", "Copy of Camera")
			};
		}

		/// <summary>
		/// Gives each caller its own SheetEnumerator, so two loops over the same sheet, nested or
		/// interleaved, keep independent positions. The enumerator holds the sheet rather than the
		/// array, so it sees whatever _rows holds at each step. Before Init that means 325 nulls;
		/// after Init it means the loaded rows.
		/// </summary>
		public IEnumerator GetEnumerator () {
			// Passing this rather than _rows is what lets a later Init show through to a running
			// loop. Handing over the array would tie the loop to the rows that existed when it
			// began.
			return new SheetEnumerator (this);
		}

		/// <summary>
		/// Reads the live array on every call: 325 before Init, the literal's row count after.
		/// Valid indexes for the indexer run from 0 to Length - 1. A value cached before Init will
		/// be wrong afterwards.
		/// </summary>
		public int Length { get { return _rows.Length; } }

		/// <summary>
		/// Read-only lookup by position; there is no setter and no lookup by name, trigger or time.
		/// Positions follow the literal order in Init: index 0 is the sound row spanning 0 to 227,
		/// index 1 the first time row, and index 2 the first camera row, 0 to 7.5. Inserting a row
		/// in Init shifts every later index.
		/// </summary>
		public Scene0 this[int idx] {
			// Indexes outside 0 to Length - 1, including negative ones, raise
			// IndexOutOfRangeException from the array access itself. Nothing clamps or wraps the
			// index. Before Init any index from 0 to 324 returns null instead of throwing.
			get { return _rows[idx]; }
		}

		/// <summary>
		/// Returns the backing array itself, not a copy. Writing an element of the result replaces
		/// that row for the indexer, enumerators and Random too. Calling Array.Sort on it reorders
		/// the sheet in place. After a later Init, the returned array is detached and no longer
		/// reflects the sheet, though it still holds the rows it had.
		/// </summary>
		public Scene0[] ToArray(){
			// Returning the field directly allocates nothing, which is what produces the
			// shared-array behaviour described above.
			return _rows;
		}

		/// <summary>
		/// Picks one row uniformly using Unity's shared random generator, so each call advances the
		/// same sequence as every other UnityEngine.Random call. Seeding through Random.InitState
		/// elsewhere makes the pick repeatable. Before Init it returns null from one of the 325
		/// empty slots.
		/// </summary>
		public Scene0 Random () {
			// The full UnityEngine.Random name is required. Inside this class the bare name Random
			// refers to this method, and with System imported it would also meet System.Random.
			// Range with integer bounds excludes the maximum: with 10 rows the index is one of 0
			// to 9 and never equals Length. On an empty array every index is out of range, so the
			// access would throw.
			return _rows[UnityEngine.Random.Range (0, _rows.Length)];
		}

		/// <summary>
		/// Forward-only cursor over a sheet's rows. It is nested so it can read the private _rows
		/// field directly. It starts before the first row and moves one row per MoveNext until
		/// Reset puts it back.
		/// </summary>
		class SheetEnumerator : IEnumerator {
			/// <summary>
			/// The sheet being walked, not a copy of its array. Every MoveNext and Current goes
			/// back through t._rows, so the loop follows any array that Init swaps in.
			/// </summary>
			private SheetScene0 t;
			/// <summary>
			/// Index of the current row. -1 means the cursor sits before the first row, which is
			/// its state after construction and after Reset.
			/// </summary>
			int idx = -1;
			/// <summary>
			/// Only records the sheet; no row is read until MoveNext. An enumerator created before
			/// Init and stepped after it therefore sees the loaded rows.
			/// </summary>
			public SheetEnumerator (SheetScene0 t) {
				// The sheet reference is not checked here. A null sheet would fail only on the
				// first MoveNext, when t._rows is read.
				this.t = t;
			}
			/// <summary>
			/// Advances one row while another exists and reports whether it did. Trace with 3 rows:
			/// idx goes -1 to 0, then 1, then 2, returning true each time. At idx 2 the test 2 &lt;
			/// 2 fails and false is returned. With 0 rows, the first test -1 &lt; -1 fails, so the
			/// loop body never runs.
			/// </summary>
			public bool MoveNext () {
				// Compares against Length - 1 of the array that is current at this moment. If Init
				// swaps in a longer or shorter array mid-loop, the bound changes with it.
				if (idx < t._rows.Length - 1) {
					// Incrementing before returning true means Current already names the new row
					// when the caller reads it.
					idx++;
					return true;
				}
				// On false, idx is left where it was, so it stays on the last row rather than
				// moving past the end. Each further MoveNext keeps returning false until Reset.
				return false;
			}

			/// <summary>
			/// Puts the cursor back before the first row so the same enumerator can walk the sheet
			/// again. The next MoveNext lands on index 0 of whatever array _rows holds at that
			/// time.
			/// </summary>
			public void Reset () {
				idx = -1;
			}

			/// <summary>
			/// Typed as object to satisfy the non-generic IEnumerator. A foreach with a Scene0 loop
			/// variable casts this back.
			/// </summary>
			public object Current {
				get {
					// Reads the live array at idx with no check of its own. Before the first
					// MoveNext, idx is -1, so this throws IndexOutOfRangeException. Before Init it
					// returns null.
					return t._rows[idx];
				}
			}
		}
	}
}
