/*
 * Holds a fixed, hand-entered table of Scene1 rows and exposes it as a sheet that can be counted,
 * indexed, copied out by reference, sampled at random and walked with foreach. A new instance
 * starts with 265 default-valued slots, and Init swaps in the literal table, so Init must run
 * before any row carries real data. After that, Length, the indexer, ToArray, Random and the
 * enumerator all read the same _rows array. Nothing here sorts, validates or copies it. The nested
 * enumerator steps through that array by index and re-reads the field on every access, so calling
 * Init during a loop changes what later steps see.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DataATypes {
	/// <summary>
	/// Implements only the non-generic IEnumerable, so foreach receives each row as object. A loop
	/// written as foreach (Scene1 r in sheet) inserts a cast for every item. There is no way to
	/// add, remove or replace a single row from outside: the only writers of _rows are its
	/// initializer and Init.
	/// </summary>
	public class SheetScene1: IEnumerable {
		/// <summary>
		/// Fixed timestamp assigned when the instance is created. No member of this class reads or
		/// changes it, and Init leaves it untouched, so it says nothing about when Init last ran.
		/// </summary>
		public DateTime updated = new DateTime(2017, 8, 9, 5, 35, 16);
		/// <summary>
		/// Seven column names that match, in count and order, the seven values passed to every
		/// Scene1 in Init: start, end, trigger, pos, dir, arguments and notes. Nothing in this
		/// class reads the array, so reordering it changes no behaviour here. It is a public,
		/// mutable field, though, so any code that maps names to constructor positions through it
		/// depends on this order staying in step with the table.
		/// </summary>
		public string[] labels = new string[] {"start","end","trigger","pos","dir","arguments","notes"};

		/// <summary>
		/// Backing store shared by every accessor and by the enumerator. Until Init runs it holds
		/// 265 default(Scene1) values rather than table rows, so Length already reports 265 and the
		/// indexer, ToArray and Random hand back those defaults. Init replaces the reference
		/// instead of filling these slots, so this initial array is simply discarded once Init has
		/// run.
		/// </summary>
		private Scene1[] _rows = new Scene1[265];
		
		/// <summary>
		/// Leaves the sheet in its placeholder state: it does not call Init. Code that creates a
		/// SheetScene1 must call Init itself before reading rows, or it gets the default-valued
		/// slots that _rows starts with.
		/// </summary>
		public SheetScene1() {
		
		}

		/// <summary>
		/// Builds a new array from the literal rows below and points _rows at it. The previous
		/// array is not modified, so any array obtained earlier through ToArray still refers to the
		/// old contents. Each call creates fresh Scene1 objects, so calling Init again discards any
		/// changes made through ToArray or the indexer's returned rows. Rows keep exactly the order
		/// written here. Nothing sorts them by start time, so code that needs time order must sort
		/// or scan on its own.
		/// </summary>
		public void Init() {
			// Each row is Scene1(start, end, trigger, pos, dir, arguments, notes). The arguments
			// are newline-separated key=value text such as easing, color, path, fadeIn, fadeOut,
			// width, dotted, yOffset, curveHeight, prefab, url and time, and they are stored as
			// written with no parsing here. Apart from one camera row with negative start and end,
			// each camera row ends where the next one begins, for example 0–4.5, then 4.5–16, then
			// 16–33.5. Show rows such as 32–37.5 and 32.25–37.75 each span 5.5. In the arrow at
			// pos (-188.6648, 0, 77.46766), the path begins -188.6648,0.3,77.46766, which repeats
			// pos.x and pos.z.
			_rows = new Scene1[] {
				new Scene1( 0f, 205f,DScene.eTrigger.sound,new Vector3(301.1526f, 0.2000024f ,101.6289f),new Vector3(0f, 0f ,0f),"url=audio/chapters/polygon/PW_ch_2.mp3","Duration 03m:25s = 205 seconds" ),
				new Scene1( 0f, 3f,DScene.eTrigger.time,new Vector3(-54.15528f, 0f ,27.0748f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\ncolor=ff0000\npath=-54.15528,27.0748,-54.155281,27.07481\ntime=25/09/1917 11:00","Time" ),
				new Scene1( 0f, 4.5f,DScene.eTrigger.camera,new Vector3(-7.342146f, 462.629f ,1.77349f),new Vector3(89.72804f, 0.2537038f ,359.977f),"easing=inOutQuad","Copy of New camera" ),
				new Scene1( 2.75f, 10f,DScene.eTrigger.line,new Vector3(-95f, 2f ,-154.6795f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\ncolor=52659F\npath=-95.20361,27.10001,-153.3494,-67.77462,26.73226,-128.7535,-52.41771,26.10419,-107.1137,-44.12713,26.29399,-89.11279,-41.67772,24.59266,-73.89408,-50.0411,23.48283,-49.30536,-59.50317,23.71349,-32.1979,-75.25594,22.4,-17.55356,-89.52335,22.3,-16.40458,-102.6569,22.2,-2.580428,-124.2975,22.1,16.17623,-143.8553,22,48.637,-159.0466,21.9,78.60831,-176.0314,21.8,124.8324,-190.8022,21.70001,176.0168\nfadeOut=3\nfadeIn=1.5\ndotted=true\nwidth=2","Copy of Copy of Copy of New line" ),
				new Scene1( 3.5f, 5.5f,DScene.eTrigger.line,new Vector3(-85.96431f, 2f ,-150.1584f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\ncolor=52659F\npath=-85.96432,20.70001,-150.1581,-58.53526,20.33226,-125.5623,-43.17831,19.70419,-103.9221,-34.88773,19.89399,-85.92147,-32.43834,18.19266,-70.7028,-40.80175,17.08284,-46.11398,-50.26379,17.31349,-29.00653,-66.01656,16.00001,-14.36218,-80.28401,15.90001,-13.21321,-93.41775,15.80001,0.6109152,-115.0585,15.70001,19.36759,-134.6164,15.60001,51.82838,-149.8075,15.50001,81.79963,-166.7923,15.40001,128.0238,-181.5634,15.30002,179.2082\nfadeOut=1\nfadeIn=1\ndotted=true\nwidth=1.5","Copy of Copy of New line" ),
           new Scene1( 4f, 6f,DScene.eTrigger.line,new Vector3(-74.00337f, 2f ,-146.7869f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\ncolor=52659F\npath=-74.00317,23.20001,-146.7872,-46.57437,22.83226,-122.1916,-31.21743,22.20419,-100.5516,-22.92687,22.39399,-82.54995,-20.47743,20.69266,-67.33134,-28.84086,19.58283,-42.7426,-38.30289,19.81349,-25.6351,-54.05566,18.5,-10.99074,-68.32304,18.4,-9.841763,-81.4567,18.3,3.982368,-103.0977,18.2,22.739,-122.6554,18.1,55.19979,-137.8469,18,85.17101,-154.8316,17.9,131.3941,-169.6024,17.80001,182.5788\nfadeOut=1\nfadeIn=1\ndotted=true\nwidth=1.5","Copy of Copy of Copy of Copy of New line" ),
				new Scene1( 4.5f, 16f,DScene.eTrigger.camera,new Vector3(-7.338939f, 310.8636f ,2.49764f),new Vector3(89.72661f, 0.2537022f ,359.977f),"easing=inOutQuad","New camera" ),
				new Scene1( 5.25f, 10.5f,DScene.eTrigger.arrow,new Vector3(-121.6726f, 2f ,-63.44538f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\ncolor=89B0D2\npath=-76.68106,0.2052228,-51.70615,-23.67038,0.1019403,-22.7319,12.5801,0.5382149,0.3679614\nfadeIn=0.5\nwidth=6\nfadeOut=4","New arrow" ),
				new Scene1( 5.25f, 10.5f,DScene.eTrigger.arrow,new Vector3(-188.6648f, 0f ,77.46766f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\ncolor=89B0D2\npath=-188.6648,0.3,77.46766,-107.4281,0.2,81.23186,-66.33122,0.1,109.4117,-49.96248,0,124.598\nfadeIn=0.5\nfadeOut=2\nwidth=6","Copy of New arrow" ),
				new Scene1( 5.25f, 10.5f,DScene.eTrigger.arrow,new Vector3(-188.6648f, 0f ,9.543312f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\ncolor=89B0D2\npath=-188.6648,9.300005,9.543303,-100.6085,9.200005,8.234927,-48.23821,9.100004,40.8246,-26.46287,9.000004,58.36323\nfadeIn=0.5\nfadeOut=2\nwidth=6","New arrow" ),
				new Scene1( 6f, 10f,DScene.eTrigger.line,new Vector3(-169.1193f, 0.2f ,-81.46936f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\ncolor=A1A4A4\npath=-169.1191,13.30001,-81.46932,-105.9243,11.2,-92.71706,-82.71363,11.1,-95.05453,-57.89499,11,-91.95441,-27.46736,10.9,-73.77838,1.882761,10.8,-42.32269,27.22524,10.7,-26.8645\ndotted=true\nwidth=0.7\nfadeIn=3\nfadeOut=3","Copy of Copy of Copy of New line" ),
				new Scene1( 6f, 10f,DScene.eTrigger.line,new Vector3(-209.4234f, 0.2f ,110.3251f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\ncolor=A1A4A4\npath=-209.4234,-5.7,110.3251,-168.4588,0.2,94.82018,-105.7736,0.1,111.2089,-62.02271,0,142.633\ndotted=true\nwidth=0.7\nfadeIn=3\nfadeOut=3","New line" ),
				new Scene1( 6f, 10f,DScene.eTrigger.line,new Vector3(-209.4234f, 0.2f ,-25.54343f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\ncolor=A1A4A4\npath=-209.4234,12.50001,-25.5435,-146.2287,10.4,-36.79148,-123.0177,10.3,-39.12906,-98.19919,10.2,-36.02866,-67.77155,10.1,-17.85254,-38.42138,10,13.60316,-13.07894,9.9,29.06136\ndotted=true\nwidth=0.7\nfadeIn=3\nfadeOut=3","Copy of Copy of New line" ),
				new Scene1( 6f, 10f,DScene.eTrigger.line,new Vector3(-209.4234f, 0.2f ,60.83786f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\ncolor=A1A4A4\npath=-209.4234,10.90001,60.83791,-146.2287,8.800003,49.58992,-123.0177,8.700003,47.25235,-98.19919,8.600002,50.35278,-67.77155,8.500002,68.52889,-38.42138,8.400002,99.98441,-13.07894,8.300001,115.4427\ndotted=true\nwidth=0.7\nfadeIn=3\nfadeOut=3","Copy of New line" ),
				new Scene1( 6f, 10.25f,DScene.eTrigger.line,new Vector3(-169.1193f, 2f ,-142.2454f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\ncolor=A1A4A4\npath=-169.1193,2.4,-142.2454,-74.95702,4.50326,-160.9431,-43.74635,4.265606,-146.4096,6.126373,0.1773078,-153.5952,44.53979,0,-156.9366\ndotted=true\nwidth=0.7\nfadeIn=3\nfadeOut=3","Copy of Copy of Copy of Copy of New line" ),
				new Scene1( 9f, 14.25f,DScene.eTrigger.arrow,new Vector3(-121.6726f, 8f ,-125.3429f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\ncolor=89B0D2\npath=-121.6726,2.3,-125.3429,-25.59503,4.075087,-115.051,36.74437,3.394244,-71.65969,68.87183,3.996788,-43.46251\nfadeIn=0.5\nwidth=6\nfadeOut=2\nyOffset=15","Copy of New arrow" ),
				new Scene1( 13f, 14.75f,DScene.eTrigger.arrow,new Vector3(-188.6648f, 0f ,119.9548f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\ncolor=89B0D2\npath=-188.6648,0.2,119.9548,-119.0077,0.1,126.2096,-84.08669,0,144.1135\nfadeIn=0.5\nfadeOut=2\nwidth=6","Copy of Copy of New arrow" ),
				new Scene1( 16f, 33.5f,DScene.eTrigger.camera,new Vector3(-236.3062f, 86.6694f ,-76.64632f),new Vector3(30.76888f, 60.953f ,-3.080285e-05f),"easing=inOutQuad","New camera" ),
				new Scene1( 27.5f, 30.5f,DScene.eTrigger.time,new Vector3(-54.15528f, 0f ,59.0748f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\ncolor=ff0000\npath=-54.15528,27.0748,-54.155281,27.07481\ntime=25/09/1917 06:00","Copy of New line" ),
				new Scene1( 32f, 37.5f,DScene.eTrigger.show,new Vector3(-70.75564f, 2f ,27.4288f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 32.25f, 37.75f,DScene.eTrigger.show,new Vector3(-119.0615f, 2f ,55.31923f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Explosion" ),
				new Scene1( 32.75f, 38.25f,DScene.eTrigger.show,new Vector3(-57.48138f, 2f ,-28.39931f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 33f, 38.5f,DScene.eTrigger.show,new Vector3(-93.50352f, 2f ,33.65633f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Explosion" ),
				new Scene1( 33.25f, 38.75f,DScene.eTrigger.show,new Vector3(-68.436f, 2f ,-14.2644f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 33.5f, 43f,DScene.eTrigger.camera,new Vector3(-163.1036f, 48.52679f ,36.90212f),new Vector3(39.19339f, 53.0457f ,-0.0001938848f),"easing=inOutQuad","Copy of New camera" ),
				new Scene1( 33.5f, 39f,DScene.eTrigger.show,new Vector3(-83.42701f, 2f ,22.63881f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 33.75f, 39.25f,DScene.eTrigger.show,new Vector3(-78.07688f, 2f ,32.94035f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 34f, 39.5f,DScene.eTrigger.show,new Vector3(-136.743f, 2f ,109.4866f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 34.25f, 39.75f,DScene.eTrigger.show,new Vector3(-128.5706f, 2f ,53.93945f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Explosion" ),
				new Scene1( 34.5f, 40f,DScene.eTrigger.show,new Vector3(-49.25535f, 2f ,-15.62585f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 34.5f, 40f,DScene.eTrigger.show,new Vector3(-82.51184f, 2f ,14.14601f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Explosion" ),
				new Scene1( 34.75f, 40.25f,DScene.eTrigger.show,new Vector3(-62.33287f, 2f ,-6.61235f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Explosion" ),
				new Scene1( 34.75f, 40.25f,DScene.eTrigger.show,new Vector3(-89.77415f, 2f ,39.77768f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 35f, 40.5f,DScene.eTrigger.show,new Vector3(-115.0878f, 2f ,76.29004f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Explosion" ),
				new Scene1( 35.25f, 40.75f,DScene.eTrigger.show,new Vector3(-100.3165f, -11.55586f ,36.62816f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 35.5f, 41f,DScene.eTrigger.show,new Vector3(-101.7321f, 2f ,68.65567f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Explosion" ),
				new Scene1( 36f, 41.5f,DScene.eTrigger.show,new Vector3(-103.7263f, 2f ,45.73413f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion" ),
				new Scene1( 36.25f, 41.75f,DScene.eTrigger.show,new Vector3(-63.8546f, 2f ,27.34856f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Explosion" ),
				new Scene1( 36.5f, 45.25f,DScene.eTrigger.arrow,new Vector3(-183.3211f, -19.19644f ,23.73502f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\ncolor=89B0D2\npath=-183.3211,-9.396441,23.73503,-147.7832,-11.49643,20.55405,-118.3024,-11.59644,15.91873,-102.9037,-11.69643,23.498\nfadeIn=0.5\nwidth=3\nfadeOut=1\nyOffset=5","Copy of Copy of Copy of Copy of Copy of New arrow" ),
				new Scene1( 36.5f, 45.25f,DScene.eTrigger.arrow,new Vector3(-183.3211f, 2f ,64.77823f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\ncolor=89B0D2\npath=-183.3211,8.700003,64.7783,-158.0329,6.6,62.46712,-127.6577,6.5,64.53023\nfadeIn=0.5\nwidth=3\nfadeOut=1\nyOffset=5","Copy of Copy of Copy of New arrow" ),
				new Scene1( 36.5f, 45.25f,DScene.eTrigger.arrow,new Vector3(-183.3211f, 2f ,88.30788f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\ncolor=89B0D2\npath=-183.3211,2.2,88.30788,-158.0329,0.1,85.99663,-127.6577,0,88.05975\nfadeIn=0.5\nwidth=3\nfadeOut=1\nyOffset=5","Copy of Copy of New arrow" ),
				new Scene1( 36.5f, 45.25f,DScene.eTrigger.arrow,new Vector3(-197.0295f, 2f ,41.01236f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\ncolor=89B0D2\npath=-197.0289,7,41.01236,-161.4911,4.9,37.83141,-132.0103,4.8,33.19606,-116.6115,4.7,40.77537\nfadeIn=0.5\nwidth=3\nfadeOut=1\nyOffset=5","Copy of Copy of Copy of Copy of New arrow" ),
				new Scene1( 36.75f, 42.25f,DScene.eTrigger.show,new Vector3(-56.64976f, 2f ,35.4574f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Explosion" ),
				new Scene1( 37f, 42.5f,DScene.eTrigger.show,new Vector3(-136.743f, 2f ,77.48661f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Explosion" ),
				new Scene1( 37f, 42.5f,DScene.eTrigger.show,new Vector3(-90.65168f, 2f ,26.52251f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 37.25f, 42.75f,DScene.eTrigger.show,new Vector3(-136.2746f, 2f ,67.93307f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 37.25f, 42.75f,DScene.eTrigger.show,new Vector3(-42.32989f, 2f ,-52.04512f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Explosion" ),
				new Scene1( 37.5f, 43f,DScene.eTrigger.show,new Vector3(-35.75832f, 2f ,-31.73613f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 37.75f, 43.25f,DScene.eTrigger.show,new Vector3(-124.0652f, 2f ,90.85044f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 38.25f, 43.75f,DScene.eTrigger.show,new Vector3(0.7114029f, -24.25952f ,-107.7098f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 38.25f, 43.75f,DScene.eTrigger.show,new Vector3(-52.22266f, 2f ,-21.44938f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 38.75f, 44.25f,DScene.eTrigger.show,new Vector3(-139.9315f, 2f ,109.8915f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Explosion" ),
				new Scene1( 39.5f, 45f,DScene.eTrigger.show,new Vector3(-19.54726f, 2f ,-35.30505f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 39.75f, 45.25f,DScene.eTrigger.show,new Vector3(-120.636f, 2f ,80.62267f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 40f, 45.5f,DScene.eTrigger.show,new Vector3(-105.7427f, 2f ,49.78566f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 40f, 45.5f,DScene.eTrigger.show,new Vector3(-17.1267f, 2f ,-6.250683f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 40f, 45.5f,DScene.eTrigger.show,new Vector3(-66.57758f, 2f ,7.796265f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 40.25f, 45.75f,DScene.eTrigger.show,new Vector3(-49.6162f, 2f ,34.30685f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Explosion" ),
				new Scene1( 40.5f, 46f,DScene.eTrigger.show,new Vector3(-84.12612f, 0f ,1.804535f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 40.75f, 46.25f,DScene.eTrigger.show,new Vector3(-17.1267f, 2f ,-21.06182f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 41f, 46.5f,DScene.eTrigger.show,new Vector3(-140.0972f, 2f ,88.29588f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Explosion" ),
				new Scene1( 41.25f, 46.75f,DScene.eTrigger.show,new Vector3(-53.56721f, 2f ,18.39107f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Explosion" ),
				new Scene1( 41.5f, 47f,DScene.eTrigger.show,new Vector3(-121.5439f, 2f ,38.02105f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion" ),
				new Scene1( 41.75f, 47.25f,DScene.eTrigger.show,new Vector3(-91.01003f, 2f ,25.87888f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 42f, 47.5f,DScene.eTrigger.show,new Vector3(-91.56371f, 2f ,15.29738f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Explosion" ),
				new Scene1( 42.25f, 47.75f,DScene.eTrigger.show,new Vector3(-114.7746f, 2f ,73.85168f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Explosion" ),
				new Scene1( 42.25f, 47.75f,DScene.eTrigger.show,new Vector3(-131.8928f, 2f ,89.04379f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Explosion" ),
				new Scene1( 42.25f, 47.75f,DScene.eTrigger.show,new Vector3(-71.99393f, 2f ,42.77774f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 42.5f, 48f,DScene.eTrigger.show,new Vector3(-75.22071f, 3f ,27.16916f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 42.75f, 48.25f,DScene.eTrigger.show,new Vector3(-44.71028f, 2f ,-1.183304f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Explosion" ),
				new Scene1( 43f, 49.5f,DScene.eTrigger.camera,new Vector3(-197.525f, 53.13317f ,43.0406f),new Vector3(36.2694f, 68.85983f ,-0.0001630785f),"easing=inOutQuad","New camera" ),
				new Scene1( 43f, 48.5f,DScene.eTrigger.show,new Vector3(-194.4152f, 2f ,142.7507f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Explosion" ),
				new Scene1( 43.25f, 48.75f,DScene.eTrigger.show,new Vector3(-34.11172f, 2f ,-20.53126f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 44f, 49.5f,DScene.eTrigger.show,new Vector3(-131.9424f, 2f ,78.87878f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 44f, 49.5f,DScene.eTrigger.show,new Vector3(-138.1217f, 2f ,97.41156f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Explosion" ),
				new Scene1( 44f, 49.5f,DScene.eTrigger.show,new Vector3(-77.12057f, 2f ,8.248657f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 44.25f, 49.75f,DScene.eTrigger.show,new Vector3(-106.8672f, 2f ,41.50882f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 44.75f, 50.25f,DScene.eTrigger.show,new Vector3(-86.59631f, 2f ,27.04953f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Explosion" ),
				new Scene1( 44.75f, 50.25f,DScene.eTrigger.show,new Vector3(-91.07322f, -11.55586f ,12.96259f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Explosion" ),
				new Scene1( -45f, -42f,DScene.eTrigger.camera,new Vector3(65.49438f, 0f ,121.7788f),new Vector3(0f, 0f ,0f),"easing=inOutQuad","New camera" ),
				new Scene1( 45f, 50.5f,DScene.eTrigger.show,new Vector3(-128.5706f, 2f ,76.21146f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Explosion" ),
				new Scene1( 45f, 50.5f,DScene.eTrigger.show,new Vector3(-131.842f, 2f ,83.31139f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Explosion" ),
				new Scene1( 45.5f, 51f,DScene.eTrigger.show,new Vector3(-57.74936f, 2f ,10.87067f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Explosion" ),
				new Scene1( 45.75f, 51.25f,DScene.eTrigger.show,new Vector3(-73.08643f, 2f ,14.84618f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Explosion" ),
				new Scene1( 46.25f, 51.75f,DScene.eTrigger.show,new Vector3(-33.58671f, 2f ,-58.62267f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Explosion" ),
				new Scene1( 47.25f, 52.75f,DScene.eTrigger.show,new Vector3(-53.68538f, 2f ,13.92445f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Explosion" ),
				new Scene1( 47.75f, 53.25f,DScene.eTrigger.show,new Vector3(-95.46766f, 2f ,50.33067f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 48f, 53.5f,DScene.eTrigger.show,new Vector3(-98.98412f, 2f ,45.22195f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 48.5f, 54f,DScene.eTrigger.show,new Vector3(-53.22592f, 2f ,6.752792f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Explosion" ),
				new Scene1( 48.5f, 54f,DScene.eTrigger.show,new Vector3(-98.28912f, 2f ,25.59654f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 48.75f, 54.25f,DScene.eTrigger.show,new Vector3(-111.1448f, 2f ,24.28613f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Explosion" ),
				new Scene1( 49f, 54.5f,DScene.eTrigger.show,new Vector3(-92.5105f, 2f ,39.45726f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Explosion" ),
				new Scene1( 49.25f, 54.75f,DScene.eTrigger.show,new Vector3(-105.9616f, 2f ,45.65032f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Explosion" ),
				new Scene1( 49.25f, 54.75f,DScene.eTrigger.show,new Vector3(-41.70443f, -24.25952f ,11.04129f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 49.5f, 58f,DScene.eTrigger.camera,new Vector3(-38.29705f, 80.02461f ,172.3393f),new Vector3(46.41086f, 213.0733f ,-0.0001832657f),"easing=inOutQuad","New camera" ),
				new Scene1( 49.75f, 55.25f,DScene.eTrigger.show,new Vector3(-70.85835f, 2f ,39.02615f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Explosion" ),
				new Scene1( 49.75f, 55.25f,DScene.eTrigger.show,new Vector3(-96.25919f, 2f ,54.4115f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Explosion" ),
				new Scene1( 50.25f, 55.75f,DScene.eTrigger.show,new Vector3(-110.7814f, 2f ,40.61276f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 50.25f, 55.75f,DScene.eTrigger.show,new Vector3(-46.84461f, 2f ,-24.11768f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Explosion" ),
				new Scene1( 50.25f, 55.75f,DScene.eTrigger.show,new Vector3(-63.07665f, 2f ,-20.20758f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Explosion" ),
				new Scene1( 50.5f, 56f,DScene.eTrigger.show,new Vector3(-73.10043f, 2f ,4.68042f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Explosion" ),
				new Scene1( 51f, 56.5f,DScene.eTrigger.show,new Vector3(-92.65386f, 2f ,44.30795f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Explosion" ),
				new Scene1( 51.25f, 56.75f,DScene.eTrigger.show,new Vector3(-157.0006f, 2f ,116.9524f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 51.5f, 55.75f,DScene.eTrigger.line,new Vector3(-157.0535f, 2f ,137.7419f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\ncolor=0095C9\npath=-157.0535,2.8,137.7419,-97.43584,0.7,107.7973,-77.8817,0.6,85.80917,-52.47845,0.5,65.59651,-41.92708,0.4,49.69987,-24.2058,0.3,27.57022,-12.59494,0.2948771,-24.11847,-5.283524,2.414119,-60.58544,-12.79239,3.487236,-92.09886\ndotted=true\nwidth=1\nfadeIn=2\nfadeOut=2\nyOffset=10","New line" ),
				new Scene1( 53.5f, 59f,DScene.eTrigger.show,new Vector3(-77.12057f, 2f ,-0.6710968f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Explosion" ),
				new Scene1( 55f, 60.5f,DScene.eTrigger.show,new Vector3(-113.4808f, 2f ,47.57186f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Explosion" ),
				new Scene1( 58f, 72.5f,DScene.eTrigger.camera,new Vector3(87.63039f, 87.8689f ,85.07211f),new Vector3(41.25433f, 249.3416f ,-0.0001181081f),"easing=inOutQuad","New camera" ),
				new Scene1( 59f, 68f,DScene.eTrigger.line,new Vector3(-157.0535f, 2f ,132.4455f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\ncolor=0095C9\npath=-157.0535,2.7,132.4455,-123.589,0.6,112.5571,-107.1835,0.5,70.35052,-83.18182,0.4,32.17472,-57.62399,0.308293,2.83968,-32.95341,1.579964,-42.76675,-38.89563,0.5317155,-73.03349,-61.20553,1.399474,-115.8885\ndotted=true\nwidth=1\nfadeIn=2\nfadeOut=2\nyOffset=5","Copy of New line" ),
				new Scene1( 72.5f, 80.75f,DScene.eTrigger.camera,new Vector3(21.16093f, 55.43408f ,-151.6566f),new Vector3(27.84712f, 347.4893f ,-9.680058e-05f),"easing=inOutQuad","New camera" ),
				new Scene1( 73.5f, 78.5f,DScene.eTrigger.line,new Vector3(78.41489f, 0f ,-66.52617f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\ncolor=ff0000\npath=78.41489,0.1,-66.52617,-66.18663,0,-25.62969\nwidth=0.75\ncurveHeight=28\nfadeIn=1\nfadeOut=1","New line" ),
				new Scene1( 73.5f, 78.5f,DScene.eTrigger.line,new Vector3(87.43987f, 0f ,4.587631f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\ncolor=ff0000\npath=87.43987,2.5,4.587653,84.54784,4.256129,5.405582,81.65581,6.005323,6.223512,78.76378,7.740664,7.041442,75.87175,9.455298,7.859371,72.97971,11.14246,8.677301,70.08768,12.79546,9.49523,67.19565,14.40779,10.31316,64.30362,15.97307,11.13109,61.41159,17.48511,11.94902,58.51955,18.93795,12.76695,55.62753,20.32582,13.58488,52.73549,21.64327,14.40281,49.84346,22.88507,15.22074,46.95143,24.04631,16.03867,44.0594,25.12241,16.8566,41.16737,26.10911,17.67453,38.27533,27.00251,18.49245,35.3833,27.79908,19.31038,32.49127,28.49566,20.12831,29.59924,29.0895,20.94624,26.70721,29.57824,21.76417,23.81518,29.95995,22.5821,20.92314,30.23311,23.40003,18.03111,30.39664,24.21796,15.13908,30.44989,25.03589,12.24706,30.39264,25.85382,9.355019,30.22509,26.67175,6.462982,29.94792,27.48968,3.570961,29.5622,28.30761,0.6789246,29.06945,29.12554,-2.213104,28.47161,29.94347,-5.105141,27.77102,30.7614,-7.997177,26.97044,31.57933,-10.88921,26.07303,32.39726,-13.78123,25.08232,33.21518,-16.67326,24.00221,34.03312,-19.5653,22.83696,34.85104,-22.45733,21.59115,35.66898,-25.34936,20.2697,36.4869,-28.24139,18.87781,37.30484,-31.13342,17.42097,38.12276,-34.02545,15.90492,38.94069,-36.91749,14.33563,39.75863,-39.80951,12.7193,40.57655,-42.70155,11.06228,41.39448,-45.59359,9.371104,42.21241,-48.4856,7.652472,43.03034,-51.37765,5.913115,43.84827,-54.26968,4.159914,44.6662,-57.16171,2.399781,45.48413\nwidth=0.75\ncurveHeight=28\nfadeOut=1\nfadeIn=1","Copy of Copy of Copy of Copy of Copy of New line" ),
				new Scene1( 73.75f, 78.75f,DScene.eTrigger.line,new Vector3(78.41489f, 0f ,-45.77992f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\ncolor=ff0000\npath=78.41489,1.9,-45.77994,75.52286,3.656132,-44.96201,72.63083,5.405325,-44.14408,69.73879,7.140673,-43.32615,66.84676,8.855311,-42.50822,63.95473,10.54247,-41.69029,61.06271,12.19547,-40.87236,58.17067,13.80781,-40.05443,55.27864,15.37309,-39.2365,52.38661,16.88513,-38.41857,49.49458,18.33797,-37.60064,46.60255,19.72585,-36.78271,43.71052,21.04329,-35.96478,40.81849,22.2851,-35.14685,37.92646,23.44634,-34.32892,35.03443,24.52245,-33.51099,32.1424,25.50915,-32.69306,29.25037,26.40255,-31.87513,26.35833,27.19912,-31.0572,23.46631,27.89571,-30.23927,20.57428,28.48954,-29.42134,17.68225,28.97829,-28.60341,14.79022,29.36,-27.78548,11.89819,29.63317,-26.96755,9.006157,29.7967,-26.14962,6.114128,29.84995,-25.3317,3.222099,29.7927,-24.51377,0.3300629,29.62516,-23.69584,-2.561966,29.34799,-22.8779,-5.453995,28.96227,-22.05998,-8.346024,28.46952,-21.24205,-11.23806,27.87168,-20.42412,-14.13009,27.17109,-19.60619,-17.02213,26.37052,-18.78826,-19.91415,25.47311,-17.97033,-22.80618,24.4824,-17.1524,-25.69822,23.40229,-16.33447,-28.59024,22.23704,-15.51654,-31.48227,20.99124,-14.69861,-34.37429,19.66979,-13.88068,-37.26633,18.2779,-13.06275,-40.15836,16.82106,-12.24482,-43.05038,15.30502,-11.42689,-45.94243,13.73573,-10.60896,-48.83445,12.11939,-9.791031,-51.72647,10.46239,-8.973103,-54.61852,8.771219,-8.15517,-57.51053,7.05259,-7.337242,-60.40257,5.313228,-6.51931,-63.29462,3.560023,-5.701378,-66.18663,1.799899,-4.883453\nwidth=0.75\ncurveHeight=28\nfadeIn=1\nfadeOut=1","Copy of Copy of New line" ),
				new Scene1( 73.75f, 78.75f,DScene.eTrigger.line,new Vector3(78.41489f, 0f ,-56.1237f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\ncolor=ff0000\npath=78.41489,2.2,-56.1237,75.52286,3.956132,-55.30577,72.63083,5.705327,-54.48784,69.73879,7.440675,-53.66991,66.84676,9.155313,-52.85199,63.95473,10.84247,-52.03406,61.06271,12.49548,-51.21613,58.17067,14.10781,-50.3982,55.27864,15.6731,-49.58027,52.38661,17.18514,-48.76234,49.49458,18.63798,-47.94441,46.60255,20.02586,-47.12648,43.71052,21.34331,-46.30855,40.81849,22.58511,-45.49062,37.92646,23.74636,-44.67269,35.03443,24.82246,-43.85476,32.1424,25.80917,-43.03683,29.25037,26.70257,-42.2189,26.35833,27.49914,-41.40097,23.46631,28.19572,-40.58305,20.57428,28.78956,-39.76511,17.68225,29.27831,-38.94719,14.79022,29.66002,-38.12926,11.89819,29.93319,-37.31133,9.006157,30.09672,-36.4934,6.114128,30.14997,-35.67547,3.222099,30.09272,-34.85754,0.3300629,29.92518,-34.03961,-2.561966,29.64801,-33.22168,-5.453995,29.2623,-32.40375,-8.346024,28.76955,-31.58582,-11.23806,28.17171,-30.76789,-14.13009,27.47112,-29.94996,-17.02213,26.67055,-29.13203,-19.91415,25.77315,-28.3141,-22.80618,24.78244,-27.49618,-25.69822,23.70233,-26.67824,-28.59024,22.53708,-25.86032,-31.48227,21.29128,-25.04239,-34.37429,19.96983,-24.22446,-37.26633,18.57794,-23.40653,-40.15836,17.1211,-22.5886,-43.05038,15.60506,-21.77067,-45.94243,14.03577,-20.95274,-48.83445,12.41944,-20.13481,-51.72647,10.76243,-19.31688,-54.61852,9.071263,-18.49895,-57.51053,7.352635,-17.68103,-60.40257,5.613281,-16.86309,-63.29462,3.86007,-16.04516,-66.18663,2.099946,-15.22723\nwidth=0.75\ncurveHeight=28\nfadeIn=1\nfadeOut=1","Copy of New line" ),
				new Scene1( 73.75f, 78.75f,DScene.eTrigger.line,new Vector3(87.43987f, 0f ,-13.77992f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\ncolor=ff0000\npath=87.4399,1,-13.77992,84.54787,2.756131,-12.96199,81.65583,4.505327,-12.14406,78.7638,6.24067,-11.32613,75.87177,7.955307,-10.5082,72.97974,9.642466,-9.69027,70.08771,11.29547,-8.872341,67.19568,12.9078,-8.054411,64.30364,14.47308,-7.236481,61.41161,15.98513,-6.418551,58.51958,17.43796,-5.600621,55.62755,18.82585,-4.782692,52.73552,20.14329,-3.964762,49.84349,21.38509,-3.146832,46.95146,22.54634,-2.328903,44.05943,23.62244,-1.510972,41.16739,24.60914,-0.6930428,38.27536,25.50254,0.1248865,35.38333,26.29911,0.9428177,32.4913,26.9957,1.760746,29.59927,27.58953,2.578677,26.70724,28.07828,3.396605,23.8152,28.45999,4.214536,20.92317,28.73315,5.032466,18.03114,28.89669,5.850396,15.13911,28.94994,6.668324,12.24709,28.89268,7.486255,9.355042,28.72514,8.304187,6.46302,28.44797,9.122113,3.570992,28.06225,9.940043,0.6789551,27.5695,10.75798,-2.213074,26.97166,11.5759,-5.10511,26.27108,12.39383,-7.997139,25.4705,13.21176,-10.88917,24.5731,14.02969,-13.7812,23.58238,14.84762,-16.67323,22.50227,15.66556,-19.56527,21.33702,16.48348,-22.45729,20.09122,17.30141,-25.34932,18.76977,18.11934,-28.24136,17.37788,18.93727,-31.13338,15.92104,19.7552,-34.02542,14.40499,20.57313,-36.91745,12.83571,21.39106,-39.80949,11.21937,22.20899,-42.70151,9.562351,23.02692,-45.59355,7.871189,23.84485,-48.48557,6.152565,24.66278,-51.37761,4.413203,25.48071,-54.26965,2.659997,26.29865,-57.16167,0.8998722,27.11657\nwidth=0.75\ncurveHeight=28\nfadeIn=1\nfadeOut=1","Copy of Copy of Copy of New line" ),
				new Scene1( 74f, 79f,DScene.eTrigger.line,new Vector3(87.43987f, 0f ,-4.110794f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\ncolor=ff0000\npath=87.43987,1.3,-4.110794,84.54784,3.05613,-3.292864,81.65581,4.805326,-2.474935,78.76378,6.540667,-1.657005,75.87175,8.255303,-0.8390751,72.97971,9.942462,-0.02114511,70.08768,11.59547,0.7967846,67.19565,13.2078,1.614714,64.30362,14.77308,2.432644,61.41159,16.28512,3.250573,58.51955,17.73796,4.068503,55.62753,19.12584,4.886432,52.73549,20.44328,5.704363,49.84346,21.68508,6.522292,46.95143,22.84633,7.340222,44.0594,23.92243,8.158152,41.16737,24.90913,8.976081,38.27533,25.80253,9.794011,35.3833,26.5991,10.61194,32.49127,27.29568,11.42987,29.59924,27.88952,12.2478,26.70721,28.37826,13.06573,23.81518,28.75997,13.88366,20.92314,29.03314,14.70159,18.03111,29.19667,15.51952,15.13908,29.24992,16.33745,12.24706,29.19267,17.15538,9.355019,29.02513,17.97331,6.462982,28.74795,18.79124,3.570961,28.36223,19.60917,0.6789246,27.86949,20.4271,-2.213104,27.27164,21.24503,-5.105141,26.57105,22.06296,-7.997177,25.77048,22.88089,-10.88921,24.87307,23.69882,-13.78123,23.88236,24.51674,-16.67326,22.80225,25.33467,-19.5653,21.637,26.15261,-22.45733,20.39119,26.97053,-25.34936,19.06974,27.78846,-28.24139,17.67786,28.6064,-31.13342,16.22102,29.42432,-34.02545,14.70497,30.24225,-36.91749,13.13568,31.06018,-39.80951,11.51935,31.87811,-42.70155,9.862322,32.69604,-45.59359,8.171158,33.51397,-48.4856,6.452527,34.3319,-51.37765,4.713171,35.14983,-54.26968,2.95997,35.96776,-57.16171,1.199839,36.78569\nwidth=0.75\ncurveHeight=28\nfadeIn=1\nfadeOut=1","Copy of Copy of Copy of Copy of New line" ),
				new Scene1( 75f, 80.5f,DScene.eTrigger.show,new Vector3(-69.15391f, 2f ,-10.21985f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 75f, 80.5f,DScene.eTrigger.show,new Vector3(-69.15391f, 2f ,-14.19462f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 75.5f, 81f,DScene.eTrigger.show,new Vector3(-69.15391f, 2f ,-24.62345f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 75.75f, 81.25f,DScene.eTrigger.show,new Vector3(-57.21273f, 2f ,25.3504f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 76f, 81.5f,DScene.eTrigger.show,new Vector3(-57.21273f, 2f ,34.74179f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 76.25f, 81.75f,DScene.eTrigger.show,new Vector3(-61.73351f, 2f ,25.71969f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 76.25f, 81.75f,DScene.eTrigger.show,new Vector3(-69.15391f, 2f ,-18.9962f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 76.5f, 82f,DScene.eTrigger.show,new Vector3(-62.91375f, 2f ,47.47916f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion" ),
				new Scene1( 76.75f, 82.25f,DScene.eTrigger.show,new Vector3(-74.27715f, 2f ,-21.30847f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 77f, 82.5f,DScene.eTrigger.show,new Vector3(-61.73351f, 2f ,41.55864f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 77.75f, 83.25f,DScene.eTrigger.show,new Vector3(-57.21273f, 2f ,44.36894f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 78f, 83.5f,DScene.eTrigger.show,new Vector3(-61.73351f, 2f ,28.6748f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 78f, 83.5f,DScene.eTrigger.show,new Vector3(-66.9363f, 2f ,-4.897263f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 80.75f, 83.75f,DScene.eTrigger.camera,new Vector3(-7.338003f, 267.4691f ,2.708998f),new Vector3(89.72876f, 0.2537004f ,359.977f),"easing=inOutQuad","New camera" ),
				new Scene1( 82.25f, 85.25f,DScene.eTrigger.time,new Vector3(-54.15528f, 0f ,123.0748f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\ncolor=ff0000\npath=-54.15528,27.0748,-54.155281,27.07481\ntime=25/09/1917 08:00","Copy of Copy of Copy of New line" ),
				new Scene1( 83.75f, 99.5f,DScene.eTrigger.camera,new Vector3(-7.3344f, 96.03467f ,3.522698f),new Vector3(89.72804f, 0.2537038f ,359.977f),"easing=inOutQuad","Copy of New camera" ),
				new Scene1( 84.5f, 90f,DScene.eTrigger.show,new Vector3(33.66367f, 2f ,37.55054f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 85f, 90.5f,DScene.eTrigger.show,new Vector3(-132.4808f, 2f ,90.61469f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 87f, 92.5f,DScene.eTrigger.show,new Vector3(-56.92924f, 2f ,49.25134f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 88.5f, 94f,DScene.eTrigger.show,new Vector3(-34.23358f, 2f ,7.684265f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 88.75f, 94.25f,DScene.eTrigger.show,new Vector3(34.35653f, 2f ,50.65689f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 89f, 94.5f,DScene.eTrigger.show,new Vector3(-56.92924f, 2f ,-33.04163f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 90.25f, 95.75f,DScene.eTrigger.show,new Vector3(-89.55811f, 2f ,50.6519f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 90.5f, 96f,DScene.eTrigger.show,new Vector3(-56.92924f, 2f ,66.41901f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 91.25f, 96.75f,DScene.eTrigger.show,new Vector3(-68.72541f, 2f ,16.78352f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 91.25f, 96.75f,DScene.eTrigger.show,new Vector3(-69.43456f, 2f ,34.33177f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Explosion" ),
				new Scene1( 91.75f, 97.25f,DScene.eTrigger.show,new Vector3(-64.16035f, 2f ,-14.79677f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Explosion" ),
				new Scene1( 92.5f, 98f,DScene.eTrigger.show,new Vector3(-79.0223f, 2f ,5.550537f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 92.75f, 98.25f,DScene.eTrigger.show,new Vector3(-71.79221f, 2f ,13.15016f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Explosion" ),
				new Scene1( 93.75f, 99.25f,DScene.eTrigger.show,new Vector3(-3.486309f, 2f ,82.65689f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 94f, 99.5f,DScene.eTrigger.show,new Vector3(-46.81846f, 2f ,-24.82735f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 94.25f, 99.75f,DScene.eTrigger.show,new Vector3(44.73575f, 2f ,26.83195f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 94.75f, 103.25f,DScene.eTrigger.time,new Vector3(-54.15528f, 0f ,123.0748f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\ncolor=ff0000\npath=-54.15528,27.0748,-54.155281,27.07481\ntime=25/09/1917 23:00","Copy of Copy of Copy of New line" ),
				new Scene1( 95f, 100.5f,DScene.eTrigger.show,new Vector3(34.35653f, 2f ,18.65689f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 95.5f, 101f,DScene.eTrigger.show,new Vector3(11.19702f, 2f ,-32.36964f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 95.5f, 101f,DScene.eTrigger.show,new Vector3(-36.13106f, 2f ,-0.3696442f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 96f, 101.5f,DScene.eTrigger.show,new Vector3(-97.81709f, 2f ,56.77518f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 98f, 103.5f,DScene.eTrigger.show,new Vector3(11.19702f, 2f ,67.08031f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Explosion" ),
				new Scene1( 98f, 103.5f,DScene.eTrigger.show,new Vector3(-55.39116f, 2f ,-19.6942f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Explosion" ),
				new Scene1( 98.5f, 104f,DScene.eTrigger.show,new Vector3(-87.25443f, 2f ,37.76617f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 98.75f, 104.25f,DScene.eTrigger.show,new Vector3(-49.83429f, 2f ,-23.16483f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 99f, 104.5f,DScene.eTrigger.show,new Vector3(-83.23833f, 2f ,16.73152f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Explosion" ),
				new Scene1( 99.25f, 104.75f,DScene.eTrigger.show,new Vector3(118.51f, 0f ,139.7242f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 99.5f, 116.25f,DScene.eTrigger.camera,new Vector3(-199.2246f, 47.84024f ,-65.20971f),new Vector3(25.95643f, 68.51598f ,-0.0001557276f),"easing=inOutQuad","Copy of Copy of New camera" ),
				new Scene1( 99.5f, 105f,DScene.eTrigger.show,new Vector3(0.7114029f, -24.25952f ,-20.95871f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 100.5f, 106f,DScene.eTrigger.show,new Vector3(11.19702f, 2f ,35.08031f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Explosion" ),
				new Scene1( 100.75f, 106.25f,DScene.eTrigger.show,new Vector3(-114.8718f, 2.102966f ,60.96817f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Explosion" ),
				new Scene1( 100.75f, 106.25f,DScene.eTrigger.show,new Vector3(-53.89986f, 2f ,-3.972305f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Explosion" ),
				new Scene1( 101.25f, 106.75f,DScene.eTrigger.show,new Vector3(-104.2481f, 2f ,85.98793f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Explosion" ),
				new Scene1( 101.5f, 107f,DScene.eTrigger.show,new Vector3(11.19702f, 2f ,-64.36964f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 102.25f, 107.75f,DScene.eTrigger.show,new Vector3(-87.4682f, 2f ,7.775101f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 103f, 108.5f,DScene.eTrigger.show,new Vector3(-56.92924f, 2f ,-65.04163f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 104.75f, 110.25f,DScene.eTrigger.show,new Vector3(-11.91922f, 2f ,44.32239f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 104.75f, 110.25f,DScene.eTrigger.show,new Vector3(-11.91922f, 2f ,79.03094f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 104.75f, 110.25f,DScene.eTrigger.show,new Vector3(-18.83442f, 2f ,-13.34311f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 105.75f, 111.25f,DScene.eTrigger.show,new Vector3(-18.83442f, 2f ,-45.34311f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 106.5f, 112f,DScene.eTrigger.show,new Vector3(-18.83442f, 2f ,69.55054f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 106.75f, 112.25f,DScene.eTrigger.show,new Vector3(-3.486309f, 2f ,17.25134f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 109f, 117.5f,DScene.eTrigger.time,new Vector3(-54.15528f, 0f ,155.0748f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\ncolor=ff0000\npath=-54.15528,27.0748,-54.155281,27.07481\ntime=25/09/1917 05:30","Copy of Copy of Copy of Copy of New line" ),
				new Scene1( 109.25f, 114.75f,DScene.eTrigger.show,new Vector3(-79.0223f, 2f ,74.98917f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 116.25f, 125.75f,DScene.eTrigger.camera,new Vector3(-94.84296f, 38.75821f ,72.01385f),new Vector3(45.725f, 39.9826f ,-0.0001051772f),"easing=inOutQuad","Copy of Copy of Copy of New camera" ),
				new Scene1( 118.25f, 123.75f,DScene.eTrigger.show,new Vector3(-65.44784f, 2f ,116.3516f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Explosion" ),
				new Scene1( 118.5f, 124f,DScene.eTrigger.show,new Vector3(-64.26778f, 2f ,98.12746f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 119f, 124.5f,DScene.eTrigger.show,new Vector3(-65.44784f, 2f ,109.6595f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Explosion" ),
				new Scene1( 119.25f, 124.75f,DScene.eTrigger.show,new Vector3(-83.03246f, 2f ,117.838f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 120f, 125.5f,DScene.eTrigger.show,new Vector3(-88.88425f, 2f ,108.3846f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 120.25f, 125.75f,DScene.eTrigger.show,new Vector3(-83.03246f, 2f ,130.0494f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 120.5f, 126f,DScene.eTrigger.show,new Vector3(-76.80454f, 2f ,134.523f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 120.5f, 126f,DScene.eTrigger.show,new Vector3(-81.41673f, 2f ,109.9871f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 120.75f, 126.25f,DScene.eTrigger.show,new Vector3(-71.14971f, 2f ,109.4709f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 121.25f, 137.25f,DScene.eTrigger.time,new Vector3(-54.15528f, 0f ,187.0748f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\ncolor=ff0000\npath=-54.15528,27.0748,-54.155281,27.07481\ntime=25/09/1917 22:30","Copy of Copy of Copy of Copy of Copy of New line" ),
				new Scene1( 121.25f, 126.75f,DScene.eTrigger.show,new Vector3(-71.14971f, 2f ,102.1627f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Explosion" ),
				new Scene1( 121.25f, 126.75f,DScene.eTrigger.show,new Vector3(-74.3314f, 2f ,91.50529f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 121.5f, 127f,DScene.eTrigger.show,new Vector3(-77.24801f, 2f ,125.6892f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 121.75f, 127.25f,DScene.eTrigger.show,new Vector3(-64.26778f, 2f ,104.0387f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 122f, 127.5f,DScene.eTrigger.show,new Vector3(-77.24801f, 2f ,96.45432f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 125.75f, 131.25f,DScene.eTrigger.camera,new Vector3(-80.00402f, 18.65767f ,78.74344f),new Vector3(25.95799f, 141.9118f ,-8.736051e-05f),"easing=inOutQuad","Copy of Copy of Copy of Copy of New camera" ),
				new Scene1( 128.5f, 134f,DScene.eTrigger.show,new Vector3(34.35653f, 2f ,-41.6846f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Explosion" ),
				new Scene1( 129.75f, 135.25f,DScene.eTrigger.show,new Vector3(-33.97013f, 2f ,-96.55838f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 130.25f, 135.75f,DScene.eTrigger.show,new Vector3(34.35653f, 2f ,54.3154f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Explosion" ),
          new Scene1( 130.5f, 136f,DScene.eTrigger.show,new Vector3(34.35653f, 2f ,-9.684601f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Explosion" ),
				new Scene1( 131.25f, 160.5f,DScene.eTrigger.camera,new Vector3(-98.61266f, 22.91705f ,165.1581f),new Vector3(15.98852f, 151.8812f ,-9.369764e-05f),"easing=inOutQuad","Copy of Copy of Copy of Copy of Copy of New camera" ),
				new Scene1( 132.5f, 138f,DScene.eTrigger.show,new Vector3(-32.85469f, 2f ,-39.05957f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 133.25f, 138.75f,DScene.eTrigger.show,new Vector3(-32.85469f, 2f ,5.231873f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 133.75f, 139.25f,DScene.eTrigger.show,new Vector3(-87.83337f, 2f ,128.4826f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 134.25f, 139.75f,DScene.eTrigger.show,new Vector3(-33.97013f, 2f ,63.44162f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 134.75f, 140.25f,DScene.eTrigger.show,new Vector3(-33.97013f, 2f ,127.4416f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 135.25f, 140.75f,DScene.eTrigger.show,new Vector3(18.8692f, 2f ,-69.65161f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 135.75f, 141.25f,DScene.eTrigger.show,new Vector3(-87.83337f, 2f ,96.48264f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 136.25f, 141.75f,DScene.eTrigger.show,new Vector3(-32.85469f, 2f ,56.94043f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 136.5f, 142f,DScene.eTrigger.show,new Vector3(34.35653f, 2f ,118.3154f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 136.75f, 142.25f,DScene.eTrigger.show,new Vector3(18.8692f, 2f ,-5.651611f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 138f, 143.5f,DScene.eTrigger.show,new Vector3(-32.85469f, 2f ,101.2319f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 139.25f, 144.75f,DScene.eTrigger.show,new Vector3(18.8692f, 2f ,26.34839f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 139.75f, 161.75f,DScene.eTrigger.time,new Vector3(-54.15528f, 0f ,91.0748f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\ncolor=ff0000\npath=-54.15528,27.0748,-54.155281,27.07481\ntime=26/09/1917 08:30","Copy of Copy of New line" ),
				new Scene1( 140f, 145.5f,DScene.eTrigger.show,new Vector3(34.35653f, 2f ,50.65689f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 140.5f, 146f,DScene.eTrigger.show,new Vector3(34.35653f, 2f ,22.3154f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Explosion" ),
				new Scene1( 141.25f, 146.75f,DScene.eTrigger.show,new Vector3(-32.85469f, 2f ,24.94043f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 142f, 147.5f,DScene.eTrigger.show,new Vector3(34.35653f, 2f ,22.3154f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Explosion" ),
				new Scene1( 142.75f, 148.25f,DScene.eTrigger.show,new Vector3(-30.75001f, 2f ,194.0706f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 144.5f, 150f,DScene.eTrigger.show,new Vector3(18.8692f, 2f ,-101.6516f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 144.5f, 150f,DScene.eTrigger.show,new Vector3(18.8692f, 2f ,122.3484f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 146.25f, 151.75f,DScene.eTrigger.show,new Vector3(-32.85469f, 2f ,-122.7681f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 147.5f, 153f,DScene.eTrigger.show,new Vector3(-30.75001f, 2f ,66.07062f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 147.75f, 153.25f,DScene.eTrigger.show,new Vector3(-30.75001f, 2f ,34.07062f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 147.75f, 153.25f,DScene.eTrigger.show,new Vector3(-32.85469f, 2f ,120.9404f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 148f, 153.5f,DScene.eTrigger.show,new Vector3(-32.85469f, 2f ,-26.76813f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 148.25f, 153.75f,DScene.eTrigger.show,new Vector3(-87.83337f, 2f ,64.48264f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 149f, 154.5f,DScene.eTrigger.show,new Vector3(-30.75001f, 2f ,-29.92938f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 150.25f, 155.75f,DScene.eTrigger.show,new Vector3(-32.85469f, 2f ,133.2319f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 152f, 157.5f,DScene.eTrigger.show,new Vector3(-32.85469f, 2f ,37.23187f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 153.25f, 158.75f,DScene.eTrigger.show,new Vector3(34.35653f, 2f ,118.3154f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 153.5f, 159f,DScene.eTrigger.show,new Vector3(18.8692f, 2f ,58.34839f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 153.5f, 159f,DScene.eTrigger.show,new Vector3(-33.97013f, 2f ,95.44162f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 153.75f, 159.25f,DScene.eTrigger.show,new Vector3(-32.85469f, 2f ,-58.76813f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 154.5f, 160f,DScene.eTrigger.show,new Vector3(18.8692f, 2f ,-37.65161f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 155.75f, 161.25f,DScene.eTrigger.show,new Vector3(-33.97013f, 2f ,31.44162f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 156f, 161.5f,DScene.eTrigger.show,new Vector3(18.8692f, 2f ,90.34839f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 156.25f, 161.75f,DScene.eTrigger.show,new Vector3(34.35653f, 2f ,-9.684601f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Explosion" ),
				new Scene1( 157.25f, 162.75f,DScene.eTrigger.show,new Vector3(-33.97013f, 2f ,-128.5584f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 158.25f, 163.75f,DScene.eTrigger.show,new Vector3(-32.85469f, 2f ,-90.76813f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 158.25f, 163.75f,DScene.eTrigger.show,new Vector3(34.35653f, 2f ,-73.6846f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion" ),
				new Scene1( 158.5f, 164f,DScene.eTrigger.show,new Vector3(34.35653f, 2f ,54.3154f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 159.25f, 164.75f,DScene.eTrigger.show,new Vector3(34.35653f, 2f ,22.3154f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Explosion" ),
				new Scene1( 159.5f, 165f,DScene.eTrigger.show,new Vector3(34.35653f, 2f ,86.3154f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 159.5f, 165f,DScene.eTrigger.show,new Vector3(-87.83337f, 2f ,-31.51736f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 160.5f, 177f,DScene.eTrigger.camera,new Vector3(92.56525f, 17.69169f ,-1.893249f),new Vector3(14.78532f, 189.0088f ,-9.370956e-05f),"easing=inOutQuad","Copy of Copy of Copy of Copy of Copy of Copy of New camera" ),
				new Scene1( 160.75f, 166.25f,DScene.eTrigger.show,new Vector3(34.35653f, 2f ,-41.6846f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Explosion" ),
				new Scene1( 162.25f, 167.75f,DScene.eTrigger.show,new Vector3(-32.85469f, 2f ,-7.05957f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 162.25f, 167.75f,DScene.eTrigger.show,new Vector3(-33.97013f, 2f ,-32.55838f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 163f, 168.5f,DScene.eTrigger.show,new Vector3(-32.85469f, 2f ,69.23187f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 163.25f, 168.75f,DScene.eTrigger.show,new Vector3(-32.85469f, 2f ,88.94043f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 163.5f, 169f,DScene.eTrigger.show,new Vector3(-30.75001f, 2f ,130.0706f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 163.75f, 169.25f,DScene.eTrigger.show,new Vector3(-87.83337f, 2f ,0.4826355f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 164f, 169.5f,DScene.eTrigger.show,new Vector3(-87.83337f, 2f ,32.48264f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 164.25f, 169.75f,DScene.eTrigger.show,new Vector3(-32.85469f, 2f ,-71.05957f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 165.5f, 171f,DScene.eTrigger.show,new Vector3(34.35653f, 2f ,54.3154f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 166f, 183f,DScene.eTrigger.line,new Vector3(17.77625f, 2f ,-161.1685f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\ncolor=00873C\npath=17.77625,2.060781,-161.1685,72.64211,0.7500489,-103.4936,93.68771,4.477953,-26.63422,110.9864,3.526329,50.13116,117.4295,3.096653,95.58655,111.7583,2.535003,131.5497\nwidth=0.6\nfadeIn=2\nfadeOut=2\nyOffset=3\ndotted=true","New line" ),
				new Scene1( 167.5f, 173f,DScene.eTrigger.show,new Vector3(-33.97013f, 2f ,-64.55838f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 169.75f, 175.25f,DScene.eTrigger.show,new Vector3(34.35653f, 2f ,86.3154f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 170f, 175.5f,DScene.eTrigger.show,new Vector3(-30.75001f, 2f ,162.0706f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 170.5f, 176f,DScene.eTrigger.show,new Vector3(34.35653f, 2f ,86.3154f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 170.75f, 176.25f,DScene.eTrigger.show,new Vector3(-30.75001f, 2f ,-61.92938f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 171f, 176.5f,DScene.eTrigger.show,new Vector3(-30.75001f, 2f ,2.070618f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 171.5f, 177f,DScene.eTrigger.show,new Vector3(-33.97013f, 2f ,-0.5583801f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 173.5f, 179f,DScene.eTrigger.show,new Vector3(-30.75001f, 2f ,98.07062f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 175.5f, 181f,DScene.eTrigger.show,new Vector3(34.35653f, 2f ,82.65689f),new Vector3(0f, 0f ,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion" ),
				new Scene1( 177f, 183f,DScene.eTrigger.camera,new Vector3(55.50186f, 41.12181f ,-156.0773f),new Vector3(27.16122f, 348.0046f ,-9.811829e-05f),"easing=inOutQuad","Copy of Copy of Copy of Copy of Copy of Copy of Copy of New camera" ),
				new Scene1( 183f, 194.25f,DScene.eTrigger.camera,new Vector3(108.7851f, 67.51845f ,-47.74742f),new Vector3(29.3958f, 272.2022f ,-0.0001450313f),"easing=inOutQuad","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of New camera" ),
				new Scene1( 194.25f, 201.5f,DScene.eTrigger.camera,new Vector3(85.37462f, 58.76239f ,-2.534485f),new Vector3(24.75484f, 19.28802f ,-0.0001386747f),"easing=inOutQuad","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of New camera" )
			};
		}

		/// <summary>
		/// Returns a new enumerator on every call, each with its own position. Two nested foreach
		/// loops over the same sheet, or a loop inside a loop, therefore advance independently and
		/// do not disturb each other.
		/// </summary>
		public IEnumerator GetEnumerator() {
			// Passes the sheet itself rather than the current array. The enumerator therefore
			// reads whatever _rows points to at each step instead of a snapshot taken when the
			// loop began.
			return new SheetEnumerator(this);
		}

		/// <summary>
		/// Row count, taken directly from the backing array.
		/// </summary>
		public int Length {
			get {
				// Reports 265 both before Init, from the placeholder array, and after it. So a
				// non-zero Length does not show that Init has run; only the row contents differ.
				return _rows.Length;
			}
		}

		/// <summary>
		/// Read-only, zero-based access to a single row, with no setter. Callers cannot swap a row
		/// out through it, but they can still change the returned object if Scene1 allows that, and
		/// the table sees the change when Scene1 is a class.
		/// </summary>
		public Scene1 this[int idx] {
			get {
				// Relies on ordinary array bounds checking: a negative index or one at or above
				// Length throws IndexOutOfRangeException. After Init, index 0 is the row with
				// trigger sound spanning 0 to 205, because rows keep the literal order from Init.
				return _rows[idx];
			}
		}

		/// <summary>
		/// Exposes the whole table as an array, for callers that want Length-based loops or LINQ
		/// without going through the non-generic enumerator.
		/// </summary>
		public Scene1[] ToArray() {
			// Returns the backing array itself, not a copy. Writing an element through the result
			// changes what the indexer, Random and the enumerator return. The reference keeps
			// pointing at the old array if Init is called again later, because Init swaps in a new
			// one.
			return _rows;
		}

		/// <summary>
		/// Picks one row uniformly by index, so each row has the same chance regardless of its time
		/// span or trigger. Duplicate-looking rows therefore raise the odds of getting that kind of
		/// entry. Before Init, the result is one of the default-valued placeholder slots.
		/// </summary>
		public Scene1 Random() {
			// The integer overload of UnityEngine.Random.Range excludes its upper bound. With 265
			// rows it yields an index from 0 to 264, which is always a valid index into the array.
			// It draws from Unity's shared random state, so other code using that state shifts
			// which row comes back.
			return _rows[UnityEngine.Random.Range(0, _rows.Length)];
		}

		/// <summary>
		/// Index-based cursor over a sheet's rows, used only by GetEnumerator. It follows the usual
		/// IEnumerator protocol: call MoveNext first, read Current only after MoveNext returns
		/// true, and use Reset to go back to before the first row.
		/// </summary>
		private class SheetEnumerator : IEnumerator {
			/// <summary>
			/// The sheet being walked. The cursor reads t._rows on every call instead of caching
			/// the array, so its bounds and elements always come from the sheet's current array.
			/// </summary>
			private SheetScene1 t;
			/// <summary>
			/// -1 means the cursor is before the first row. MoveNext must raise it to 0 before
			/// Current can be read, and Reset sets it back to this value.
			/// </summary>
			private int idx = -1;

			/// <summary>
			/// Only stores the sheet. The position is already at -1 from its field initializer, so
			/// a new cursor starts before the first row.
			/// </summary>
			public SheetEnumerator(SheetScene1 t) {
				this.t = t;
			}

			/// <summary>
			/// Advances one row and reports whether a row is now available. It never moves past the
			/// last index, so calling it again after the end stays cheap and keeps returning false.
			/// </summary>
			public bool MoveNext() {
				// Steps only while a next index exists. With 3 rows the cursor goes -1→0, 0→1 and
				// 1→2, each time returning true. At 2 the test 2 < 2 fails, so it returns false.
				// With 0 rows the test -1 < -1 fails on the first call, so an empty sheet ends at
				// once.
				if (idx < t._rows.Length - 1) {
					// Moves the cursor before reporting success, so Current then reads the newly
					// reached row.
					idx++;
					// Signals that Current now refers to a row at a valid index.
					return true;
				}
				// Past the end, the index is left at the last row instead of moving beyond it.
				// Because the bound is read live, a sheet whose array grows during the loop would
				// let later MoveNext calls continue onto the new rows.
				return false;
			}

			/// <summary>
			/// Returns the cursor to its starting state so the same enumerator can walk the rows
			/// again from the first one.
			/// </summary>
			public void Reset() {
				// Same value as the field initializer, so MoveNext must be called again before
				// Current is valid.
				idx = -1;
			}

			/// <summary>
			/// Row at the cursor, typed as object as IEnumerator requires. foreach casts it to the
			/// loop variable's type.
			/// </summary>
			public object Current {
				get {
					// Indexes the live array at the cursor. Before the first MoveNext, or right
					// after Reset, the index is -1, so this throws IndexOutOfRangeException. After
					// MoveNext has returned false, the index is still on the last row, so that row
					// is returned again.
					return t._rows[idx];
				}
			}
		}
	}
}
