/*
 * Holds one scene's fixed timeline of Scene2 rows and hands them out as a collection. Init builds
 * the rows. Each row carries a start and an end, a DScene.eTrigger kind (sound, time, camera, line
 * or show), a position vector, a direction vector, a newline-separated key=value argument string,
 * and a note. Init must be called after construction: until then the backing array holds 94 null
 * slots. Reads go through foreach (via the nested enumerator), the indexer, Length, ToArray or
 * Random. Each of these reads the same _rows field, so after a later Init they all see the new
 * rows.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Xml.Serialization;
namespace DataBTypes
{
	/// <summary>
	/// Implements only the non-generic IEnumerable, so foreach yields object items. A loop written
	/// as foreach (Scene2 s in sheet) casts each item, and that cast is how callers get typed rows.
	/// There is no Count or Add; Length and the get-only indexer are the sized, read-side access.
	/// </summary>
	public class SheetScene2:IEnumerable
	{
		/// <summary>
		/// Public field set from a constant when the sheet is constructed; nothing in this class
		/// reads or changes it.
		/// </summary>
		public DateTime updated = new DateTime(2017,8,8,0,2,50);

        /// <summary>
        /// Seven column names, in the same order as the seven arguments each Scene2 constructor
        /// call in Init receives: start, end, trigger, pos, dir, arguments, notes. The array is
        /// public and mutable, so a caller can overwrite an entry. Nothing here ties the names back
        /// to the rows.
        /// </summary>
        public string[] labels = new string[] {"start","end","trigger","pos","dir","arguments","notes"};

        /// <summary>
        /// Sized to 94, the same count as the rows Init writes, but every slot is null until Init
        /// runs. Before that, Length reports 94, the indexer and Random return null, and foreach
        /// yields 94 nulls rather than throwing.
        /// </summary>
        Scene2[] _rows = new Scene2[94];

        /// <summary>
        /// Leaves _rows as the 94 null slots; callers fill the table with a separate Init call.
        /// </summary>
        public SheetScene2() {}

		/// <summary>
		/// Each call allocates a new array and new Scene2 objects and swaps the _rows reference.
		/// Arrays already handed out by ToArray keep pointing at the old rows. The enumerator reads
		/// t._rows on every MoveNext and Current, so an Init during a foreach switches the loop
		/// onto the new array partway through.
		/// </summary>
		public void Init()
		{
            // The rows are listed with non-decreasing start values, and several share a start:
            // five at 0, two at 37, two at 64.25 and two at 76. Nothing in this class sorts them
            // or relies on that order. Ends can run past other rows. For example, the sound row
            // spans 0 to 96, while the last camera row spans 88.75 to 100. The show rows here each
            // span 3.75: 0 to 3.75, 1.75 to 5.5, 92.25 to 96. Camera rows chain end to start: 4 to
            // 28, 28 to 46, 46 to 63.25, and on to 88.75 to 100. Line rows carry a comma-separated
            // path list plus width, color and fade keys in their argument string, and their pos
            // need not equal the path's first numbers. In the FlandersLine2 row, pos starts at
            // 79.2103 while the path starts at 96.72367.
            _rows = new Scene2[]{
	new Scene2(0f,96f,DScene.eTrigger.sound,new Vector3(0f,0f,0f),new Vector3(0f,0f,0f),"url=audio/chapters/passchendaele/FP_ch_3.mp3","<!-- Duration 01m:35s = 95 seconds -->"),
	new Scene2(0f,30.25f,DScene.eTrigger.time,new Vector3(0f,0f,0f),new Vector3(0f,0f,0f),"time=12/10/1917 14:00\n\n:00\neasing=InOutQuad","It is11 AM"),
	new Scene2(0f,4f,DScene.eTrigger.camera,new Vector3(48.68752f,128.6455f,56.72478f),new Vector3(88.86668f,0.2608063f,359.9848f),"easing=InOutQuad","Default Camera"),
	new Scene2(0f,56.75f,DScene.eTrigger.line,new Vector3(-5.581229f,0f,130.9515f),new Vector3(0f,0f,0f),"easing=inOutQuad\ncolor=74B2C3\npath=-5.581229,1.9,130.9515,10.83245,1.8,121.7962,18.21587,1.7,106.1418,27.03641,1.6,99.11185,32.66656,1.5,94.1424,36.8395,1.4,87.73482,39.85358,1.3,82.06674,43.01993,1.2,79.30009,45.88636,1.1,74.51173,51.20278,1,70.00593,57.19479,0.9174411,58.86916,63.38182,1.716149,48.37877,65.60868,1.824182,42.53024,69.71004,1.855479,39.53206,71.72633,1.400277,35.49541,75.68813,1.165949,28.05191,79.77261,1.900136,23.36184,84.33153,2.755323,17.06761,91.49091,3.947808,6.076582,96.634,3.899155,-8.069403\nwidth=0.1\nfadeIn=3\nfadeOut=3","British Front Line"),
	new Scene2(0f,3.75f,DScene.eTrigger.show,new Vector3(78.13325f,2f,35.2168f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(1.75f,5.5f,DScene.eTrigger.show,new Vector3(90.29162f,2f,-42.63325f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(3.25f,7f,DScene.eTrigger.show,new Vector3(74.02763f,2f,69.89077f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(4f,28f,DScene.eTrigger.camera,new Vector3(70.46748f,11.16895f,46.55338f),new Vector3(20.45546f,58.71767f,-0.0002341866f),"easing=InOutQuad","DefaultCamera"),
	new Scene2(4.25f,8f,DScene.eTrigger.show,new Vector3(92.73634f,2f,-3.517136f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(4.75f,8.5f,DScene.eTrigger.show,new Vector3(59.97634f,2f,88.21749f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(7.5f,11.25f,DScene.eTrigger.show,new Vector3(53.70719f,2f,71.95455f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(8.25f,12f,DScene.eTrigger.show,new Vector3(90.29162f,2f,-10.63325f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(8.5f,12.25f,DScene.eTrigger.show,new Vector3(81.99185f,2f,96.44396f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(10f,13.75f,DScene.eTrigger.show,new Vector3(106.275f,2f,81.45583f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(11.25f,15f,DScene.eTrigger.show,new Vector3(84.39548f,2f,84.14426f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(12.5f,16.25f,DScene.eTrigger.show,new Vector3(91.41232f,3f,48.15121f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(13.25f,17f,DScene.eTrigger.show,new Vector3(69.82512f,2f,93.09897f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(14.25f,18f,DScene.eTrigger.show,new Vector3(82.95773f,2f,56.99945f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(14.75f,18.5f,DScene.eTrigger.show,new Vector3(96.67159f,2f,64.03463f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(17.5f,21.25f,DScene.eTrigger.show,new Vector3(74.8335f,2f,76.57386f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(18f,21.75f,DScene.eTrigger.show,new Vector3(115.1025f,2f,66.36442f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(18.5f,22.25f,DScene.eTrigger.show,new Vector3(59.97634f,2f,47.64973f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(20f,23.75f,DScene.eTrigger.show,new Vector3(82.95773f,2f,24.99945f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(20.5f,24.25f,DScene.eTrigger.show,new Vector3(67.0492f,2f,99.06969f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(21.5f,25.25f,DScene.eTrigger.show,new Vector3(64.19678f,2f,39.9362f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(22.5f,26.25f,DScene.eTrigger.show,new Vector3(64.19678f,2f,103.9362f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(24f,27.75f,DScene.eTrigger.show,new Vector3(107.094f,2f,58.76733f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(25.75f,29.5f,DScene.eTrigger.show,new Vector3(85.36033f,2f,90.76733f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(26.25f,30f,DScene.eTrigger.show,new Vector3(100.2814f,2f,79.80022f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(27.5f,31.25f,DScene.eTrigger.show,new Vector3(100.2814f,2f,15.80022f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(28f,46f,DScene.eTrigger.camera,new Vector3(56.04473f,34.49917f,38.10519f),new Vector3(40.91008f,56.65492f,-0.0002824304f),"easing=InOutQuad","DefaultCamera"),
	new Scene2(29f,32.75f,DScene.eTrigger.show,new Vector3(86.46809f,2f,41.61925f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(30.5f,34.25f,DScene.eTrigger.show,new Vector3(99.16609f,2f,73.99921f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(31.5f,35.25f,DScene.eTrigger.show,new Vector3(86.46809f,2f,73.61925f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(32f,35.75f,DScene.eTrigger.show,new Vector3(100.2814f,2f,-16.19978f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(34f,37.75f,DScene.eTrigger.show,new Vector3(79.75459f,2f,18.51305f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(34.5f,38.25f,DScene.eTrigger.show,new Vector3(86.46809f,2f,105.6192f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(34.75f,38.5f,DScene.eTrigger.show,new Vector3(100.2814f,2f,47.80022f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(35f,58f,DScene.eTrigger.line,new Vector3(98.80389f,3.7298f,32.21885f),new Vector3(0f,0f,0f),"easing=inOutQuad\ncolor=ff0000\npath=98.80389,5.3298,32.21885,93.7521,4.082217,41.9491,90.92856,3.006959,45.57524,88.4876,2.568565,47.10988,87.72504,2.148789,49.80861,83.84996,1.554844,53.8126,79.13433,1.447575,57.55379,77.6933,1.487564,61.2877,74.07319,1.548624,66.39101,70.91085,1.526799,69.97388,68.7925,1.185197,73.87982,65.25867,0.5211822,78.85499,61.2197,0.4000605,84.06754,57.17401,0.3,87.68729,55.58278,0.2,91.60391,52.39673,0.1,98.13902,48.91936,0,101.6265\nwidth=0.2\nfadeIn=0.5\nfadeOut=3\ndotted=true","TheRedLine"),
	new Scene2(35.5f,39.25f,DScene.eTrigger.show,new Vector3(67.80158f,2f,46.40609f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(36f,59f,DScene.eTrigger.line,new Vector3(110.2797f,3.578639f,40.35978f),new Vector3(0f,0f,0f),"easing=inOutQuad\ncolor=004BFF\npath=110.2797,5.278639,40.35978,109.4851,5.147043,46.25344,107.6899,4.61074,48.76172,104.7518,4.04608,49.86834,102.2424,3.423312,51.40641,99.16643,2.759529,54.80648,94.1021,3.020725,61.06664,92.03474,3.271556,65.88931,87.96655,2.427955,70.93625,87.2812,1.687109,77.1776,82.50063,1.132934,79.82899,80.81948,0.8465802,83.90375,79.71908,0.5241736,88.5799,76.12107,0.4,93.80681,71.06427,0.3,97.57954,68.3183,0.2,100.6306,61.66046,0.1,103.5337,58.61938,0,106.0063\nwidth=0.2\nfadeIn=0.5\nfadeOut=3\ndotted=true","TheBlueLine"),
	new Scene2(36.75f,40.5f,DScene.eTrigger.show,new Vector3(86.46809f,2f,9.619247f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(37f,60f,DScene.eTrigger.line,new Vector3(128.3012f,2.545981f,49.89237f),new Vector3(0f,0f,0f),"easing=inOutQuad\ncolor=329724\npath=128.3012,4.045981,49.89237,126.0267,4.728086,59.93163,124.9635,4.937081,68.66893,121.2846,5.275639,74.40855,117.3604,4.908698,80.37189,112.5638,4.149068,83.73406,108.0406,3.682513,86.92744,102.8718,3.381645,90.95923,99.71052,2.997789,95.60034,94.58553,1.390252,99.86854,90.15615,0.6080109,102.3726,90.29676,0.560318,104.6856,88.1151,0.5423935,106.9863,85.07269,0.4648355,107.1212,81.74384,0.3757407,107.1137,78.4081,0.3448089,108.3978\nwidth=0.2\nfadeIn=0.5\nfadeOut=3\ndotted=true","TheGreenLine"),
	new Scene2(37f,40.75f,DScene.eTrigger.show,new Vector3(92.73634f,2f,92.48286f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(38.25f,42f,DScene.eTrigger.show,new Vector3(69.82512f,2f,29.09897f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(39.75f,43.5f,DScene.eTrigger.show,new Vector3(79.75459f,2f,50.51305f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(41f,44.75f,DScene.eTrigger.show,new Vector3(67.80158f,2f,78.40609f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(41.75f,45.5f,DScene.eTrigger.show,new Vector3(85.36033f,2f,32.03463f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(43.5f,47.25f,DScene.eTrigger.show,new Vector3(109.2887f,2f,71.80862f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(45.5f,49.25f,DScene.eTrigger.show,new Vector3(45.14495f,2f,79.38856f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(46f,63.25f,DScene.eTrigger.camera,new Vector3(99.21043f,26.25204f,131.8203f),new Vector3(24.40895f,183.3359f,-0.0002445313f),"easing=InOutQuad","DefaultCamera"),
	new Scene2(46.25f,50f,DScene.eTrigger.show,new Vector3(84.39548f,2f,20.14426f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(48.5f,52.25f,DScene.eTrigger.show,new Vector3(60.96882f,2f,63.5928f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(49f,52.75f,DScene.eTrigger.show,new Vector3(91.41232f,2f,16.15121f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(49.75f,53.5f,DScene.eTrigger.show,new Vector3(67.0492f,2f,67.06969f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(51.75f,55.5f,DScene.eTrigger.show,new Vector3(84.39548f,2f,52.14426f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(52.75f,56.5f,DScene.eTrigger.show,new Vector3(79.75459f,2f,-13.48695f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(53.75f,57.5f,DScene.eTrigger.show,new Vector3(109.2887f,2f,61.79818f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(54.75f,58.5f,DScene.eTrigger.show,new Vector3(99.16609f,2f,-22.00079f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(57.5f,61.25f,DScene.eTrigger.show,new Vector3(90.29162f,2f,21.36675f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(58.5f,62.25f,DScene.eTrigger.show,new Vector3(99.16609f,2f,41.99921f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(59.5f,69f,DScene.eTrigger.time,new Vector3(0f,0f,32f),new Vector3(0f,0f,0f),"time=12/10/1917 08:20\n\n:00\neasing=InOutQuad","Copy of It is11 AM"),
	new Scene2(61.75f,65.5f,DScene.eTrigger.show,new Vector3(114.109f,2f,74.95034f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(63.25f,76f,DScene.eTrigger.camera,new Vector3(145.1088f,40.41327f,87.88971f),new Vector3(39.01939f,249.8563f,-0.0002637366f),"easing=InOutQuad","DefaultCamera"),
	new Scene2(63.75f,67.5f,DScene.eTrigger.show,new Vector3(64.19678f,2f,71.9362f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(64.25f,88.75f,DScene.eTrigger.line,new Vector3(70.41709f,1.269179f,42.19307f),new Vector3(0f,0f,0f),"easing=inOutQuad\ncolor=ff0000\npath=70.41709,2.669179,42.19307,71.33503,1.999225,48.06113,71.16903,1.479764,51.93977,69.45007,1.130199,57.96967,67.24821,1.317714,64.10634,61.80687,0.9208421,75.1276,57.36187,0.8,86.75415,55.30662,0.7,97.63757,49.74056,0.83,105.4525,51.60018,0.5,114.4876,52.27685,0.4,120.9675,50.64426,0.3,129.0293,50.17324,0.2,137.8846,51.44043,0.1,158.4297,52.93458,0,167.2059\nwidth=0.15\nfadeOut=3\nfadeIn=1","FlandersLine1"),
	new Scene2(64.25f,88.75f,DScene.eTrigger.line,new Vector3(79.2103f,0.7547859f,61.41238f),new Vector3(0f,0f,0f),"easing=inOutQuad\ncolor=ff0000\npath=96.72367,2.247839,54.05262,103.2905,2.986404,54.46167,110.0525,3.891899,51.61123,114.3689,4.458894,48.38442,116.7224,3.968629,44.79342,122.474,3.004338,38.27185,124.1741,3.023018,31.15754,124.4986,2.183134,23.32858,125.3452,1.592772,11.72317,124.4135,1.080474,4.209611,124.5039,1.570974,-6.196647\nwidth=0.15\nfadeIn=1\nfadeOut=3","FlandersLine2"),
	new Scene2(64.75f,68.5f,DScene.eTrigger.show,new Vector3(59.97634f,2f,79.64973f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(65.25f,69f,DScene.eTrigger.show,new Vector3(69.82512f,2f,61.09897f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(66.25f,70f,DScene.eTrigger.show,new Vector3(40.31399f,2f,97.93878f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(67.75f,71.5f,DScene.eTrigger.show,new Vector3(74.02763f,2f,101.8908f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(68f,71.75f,DScene.eTrigger.show,new Vector3(90.29162f,2f,53.36675f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(69.25f,73f,DScene.eTrigger.show,new Vector3(118.7092f,2f,60.23981f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(70f,73.75f,DScene.eTrigger.show,new Vector3(65.9137f,2f,55.54574f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(71.25f,75f,DScene.eTrigger.show,new Vector3(91.41232f,2f,48.15121f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(73f,76.75f,DScene.eTrigger.show,new Vector3(81.99185f,2f,64.44396f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(74f,77.75f,DScene.eTrigger.show,new Vector3(102.3727f,2f,25.10529f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(76f,88.75f,DScene.eTrigger.camera,new Vector3(168.1512f,46.67548f,48.41332f),new Vector3(33.86274f,273.7487f,-0.0002611573f),"easing=InOutQuad","DefaultCamera"),
	new Scene2(76f,79.75f,DScene.eTrigger.show,new Vector3(92.73634f,2f,60.48286f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(76.75f,80.5f,DScene.eTrigger.show,new Vector3(67.0492f,2f,35.06969f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(78f,81.75f,DScene.eTrigger.show,new Vector3(99.16609f,2f,9.999214f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(79.25f,83f,DScene.eTrigger.show,new Vector3(91.41232f,2f,80.15121f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(81.25f,85f,DScene.eTrigger.show,new Vector3(78.13325f,2f,46.36617f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(82f,85.75f,DScene.eTrigger.show,new Vector3(98.02419f,2f,-3.760185f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(83f,86.75f,DScene.eTrigger.show,new Vector3(92.73634f,2f,28.48286f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(84.25f,88f,DScene.eTrigger.show,new Vector3(96.67159f,2f,96.03463f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(84.75f,88.5f,DScene.eTrigger.show,new Vector3(105.6322f,2f,78.98089f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(86f,89.75f,DScene.eTrigger.show,new Vector3(98.02419f,2f,-35.76019f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(88.25f,92f,DScene.eTrigger.show,new Vector3(102.3727f,2f,57.10529f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(88.75f,100f,DScene.eTrigger.camera,new Vector3(89.07541f,49.73577f,-18.80442f),new Vector3(42.97285f,0.8953786f,-0.0003347101f),"easing=InOutQuad","DefaultCamera"),
	new Scene2(89.25f,93f,DScene.eTrigger.show,new Vector3(74.02763f,2f,37.89077f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(90.5f,94.25f,DScene.eTrigger.show,new Vector3(82.66974f,2f,72.3566f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(91.5f,95.25f,DScene.eTrigger.show,new Vector3(98.02419f,2f,28.23981f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
	new Scene2(92.25f,96f,DScene.eTrigger.show,new Vector3(81.99185f,2f,32.44396f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion")
};
		}


        #region enumerator code
        /// <summary>
        /// Each call returns a new enumerator with its own position, so nested or repeated foreach
        /// loops over the same sheet do not disturb each other.
        /// </summary>
        public IEnumerator GetEnumerator() {
            return new SheetEnumerator(this);
        }

        /// <summary>
        /// Walks the sheet by index instead of copying rows. Its view follows whatever array
        /// t._rows points to at the moment MoveNext or Current runs.
        /// </summary>
        class SheetEnumerator : IEnumerator
        {
            /// <summary>
            /// idx starts at -1, one before the first row, which is the standard IEnumerator
            /// starting state. Reading Current before the first MoveNext indexes -1 and throws
            /// IndexOutOfRangeException.
            /// </summary>
            SheetScene2 t; int idx = -1; 
            /// <summary>
            /// Keeps a reference to the sheet rather than to the array, which is why a later Init
            /// on the same sheet is visible to an enumerator already in use.
            /// </summary>
            public SheetEnumerator(SheetScene2 t) { this.t = t; }
            /// <summary>
            /// idx moves forward only while there is a next slot. With 94 rows, calls take idx from
            /// -1 through 93 and return true 94 times; the 95th call sees 93 &lt; 93 fail and
            /// returns false. On failure idx stays at the last index, so Current still returns the
            /// final row instead of throwing. An empty array gives -1 &lt; -1, which is false, so
            /// the loop body never runs.
            /// </summary>
            public bool MoveNext() { if (idx < t._rows.Length-1) { idx++; return true; } else return false;}
            /// <summary>
            /// Rewinds to the before-first position, so MoveNext must be called again before
            /// Current is valid.
            /// </summary>
            public void Reset() { idx = -1; }
            /// <summary>
            /// Returns the row boxed as object. No bounds check happens beyond the array's own, so
            /// a Current at idx -1, or one made after Init shrank the array below idx, throws
            /// IndexOutOfRangeException.
            /// </summary>
            public object Current { get { return t._rows[idx]; } }
        }

        /// <summary>
        /// Reads the array's length on each call, so it reports 94 both before and after Init. It
        /// cannot tell a filled sheet from one whose slots are still null.
        /// </summary>
        public int Length { get { return _rows.Length; } }

        /// <summary>
        /// Get-only, so rows cannot be replaced one at a time through the sheet. Writes are only
        /// possible through the array ToArray returns.
        /// </summary>
        public Scene2 this[int idx] { 
			get {
				// Relies on the array's own range check: idx below 0 or at or above Length throws
				// IndexOutOfRangeException. Before Init, an in-range idx returns null.
				return _rows[idx];
			}
		}

        /// <summary>
        /// Returns the backing array itself, not a copy. Assigning into it changes what the
        /// indexer, enumerator and Random see, until the next Init replaces the reference.
        /// </summary>
        public Scene2[] ToArray() { return _rows; }

        /// <summary>
        /// Picks one row uniformly from the whole table, with no weighting by trigger kind or time.
        /// It reads _rows afresh on each call.
        /// </summary>
        public Scene2 Random() {
            // The integer overload of UnityEngine.Random.Range excludes its upper bound, so with
            // 94 rows the index falls in 0 to 93 and never runs past the end. It uses Unity's
            // shared random state, so calls elsewhere in the game shift which rows come up here.
            return _rows[UnityEngine.Random.Range(0,_rows.Length)];
        }
        #endregion

	}
}
