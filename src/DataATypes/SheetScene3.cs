/*
 * Holds one fixed timeline of Scene3 rows and hands it out by index, through foreach, as the raw
 * array or as a random pick. The rows exist only after Init runs. Until then _rows is an array of
 * 186 null slots, so the indexer, Random and enumeration all return nulls. Each row passes a start
 * and end time, a DScene.eTrigger kind, two Vector3 values, a string of newline-separated
 * key=value settings and a short note. The nested SheetEnumerator and the public accessors all
 * read the one _rows field, so each of them sees whichever array Init installed last.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DataATypes;
using UnityEngine;


namespace DataATypes {


/// <summary>
/// Implements only the non-generic IEnumerable, so foreach types each item as object unless the
/// loop variable is declared as Scene3, in which case C# casts each item. The indexer, ToArray and
/// Random give typed access. None of these members calls Init, so the order of calls matters:
/// construct the sheet, call Init, then read. Reading first works without an exception but yields
/// the placeholder nulls, except for the indexer and Random, which can still throw for an
/// out-of-range index.
/// </summary>
public class SheetScene3 : IEnumerable {

  /// <summary>
  /// Set once by the field initializer from fixed components. No member of this class reads or
  /// refreshes it, so editing the rows in Init leaves it unchanged unless it is edited as well. It
  /// is a public mutable field, so outside code can overwrite it at any time.
  /// </summary>
  public DateTime updated    = new DateTime(2017,8,9,5,35,16);
  /// <summary>
  /// Seven column names. Taken by position, they fit the seven values each row in Init passes to
  /// the Scene3 constructor: start, end, trigger, pos, dir, arguments and notes. This class never
  /// reads them, so reordering them changes nothing here. Code that pairs labels with row values by
  /// position would pair them wrongly after such a change.
  /// </summary>
  public string[] labels     = new string[]{"start","end","trigger","pos","dir","arguments","notes"};
  /// <summary>
  /// Starts as 186 null slots. Before Init, Length reports 186, the indexer and Random return null,
  /// and enumeration yields 186 nulls instead of failing. Init assigns a different array, so this
  /// size plays no part once Init has run.
  /// </summary>
  private Scene3[] _rows     = new Scene3[186];


 /// <summary>
 /// Leaves _rows as the null-filled placeholder and does not call Init, so every caller must call
 /// Init itself before it relies on row contents.
 /// </summary>
 public SheetScene3() {}


 /// <summary>
 /// Assigns a newly built array to _rows on every call and drops the previous one. New Scene3
 /// objects are created each time, so references taken from an earlier array or row keep the old
 /// objects while later reads see the new ones. The time rows cover 0 to 4.25, 22.5 to 26.75 and
 /// 45.5 to 126.75. Easing is spelled both InOutQuad and inOutQuad across rows. Most show rows set
 /// y to 5 and last 3.75, for example 28.5 to 32.25, while some last 4, such as 37 to 41.
 /// </summary>
 public void Init() {
  // Rows are listed in non-decreasing start order, and nothing here sorts them, so a new row keeps
  // that order only if it is placed by hand. Camera rows hand over end to start: 0 to 7, 7 to
  // 26.75, 26.75 to 37.75, and on through 127 to 143. Moving one camera end therefore means moving
  // the next camera start to match. Only camera rows pass a non-zero dir; every other row passes
  // (0,0,0). In path strings the first three numbers lie near pos: 23.96335,4.682278,-66.14297
  // against pos (23.96335, 4.382278, -66.14297).
  _rows = new Scene3[]{
new Scene3(0f,139.25f,DScene.eTrigger.sound,new Vector3(301.1526f,0.2000024f,101.6289f),new Vector3(0f,0f,0f),"url=audio/chapters/polygon/PW_ch_4.mp3","Duration 02m:19s = 139 seconds"),
new Scene3(0f,4.25f,DScene.eTrigger.time,new Vector3(0f,0f,0f),new Vector3(0f,0f,0f),"time=25/09/1917 09:00\neasing=InOutQuad","Set time"),
new Scene3(0f,7f,DScene.eTrigger.camera,new Vector3(44.16836f,82.76775f,-65.4983f),new Vector3(84.73988f,87.66107f,-0.001881171f),"easing=inOutQuad","New camera"),
new Scene3(7f,26.75f,DScene.eTrigger.camera,new Vector3(20.70921f,52.96291f,-65.2157f),new Vector3(65.48865f,96.94441f,-0.0005062462f),"easing=InOutQuad","Copy of Default Camera"),
new Scene3(8f,32f,DScene.eTrigger.line,new Vector3(20.93213f,0.2485916f,-125.7132f),new Vector3(0f,0f,0f),"easing=inOutQuad\ncolor=74B2C3\npath=20.93213,1.548592,-125.7132,27.46896,1.84791,-115.5715,41.50972,1.311327,-109.1204,43.43855,1.349312,-107.2033,43.74747,1.436719,-105.9882,42.57377,2.065541,-101.7588,43.42469,2.146476,-97.79839,42.1749,2.240903,-94.78568,43.73881,2.173911,-91.78455,37.37429,5.286596,-55.40424,37.1296,4.352986,-49.46154,35.89837,3.447766,-44.81151,36.49293,2.890134,-40.28513,25.34955,2.015541,-20.73399\nwidth=0.3\nfadeIn=1\nfadeOut=1\ndotted=true\nyOffset=2","Front Line 25th Sept"),
new Scene3(8.25f,25.5f,DScene.eTrigger.arrow,new Vector3(23.96335f,4.382278f,-66.14297f),new Vector3(0f,0f,0f),"easing=inOutQuad\ncolor=5078EE\npath=23.96335,4.682278,-66.14297,36.54417,4.591932,-62.48861,50.8919,3.634321,-55.64908,61.27507,3.996619,-52.75488\nwidth=0.5\nfadeIn=0.5\nfadeOut=3\nyOffset=2","arrow"),
new Scene3(8.25f,25.5f,DScene.eTrigger.arrow,new Vector3(25.14346f,4.497544f,-75.39375f),new Vector3(0f,0f,0f),"easing=inOutQuad\ncolor=5078EE\npath=25.14346,4.797544,-75.39375,39.9402,3.718045,-68.88875,54.48719,4.271607,-66.55978,58.57105,4.164783,-66.28519\nwidth=0.5\nfadeIn=0.5\nfadeOut=3\nyOffset=2","arrow"),
new Scene3(14.25f,25.5f,DScene.eTrigger.arrow,new Vector3(21.37011f,3.846037f,-85.09788f),new Vector3(0f,0f,0f),"easing=inOutQuad\ncolor=9DA6C1\npath=21.37011,4.146037,-85.09788,39.26405,2.573888,-84.03036,51.03841,3.379613,-83.84612,61.51852,2.9365,-83.47438\nwidth=0.5\nfadeIn=0.5\nfadeOut=3\nyOffset=2","arrow"),
new Scene3(14.25f,25.5f,DScene.eTrigger.arrow,new Vector3(21.45291f,3.457537f,-89.96729f),new Vector3(0f,0f,0f),"easing=inOutQuad\ncolor=9DA6C1\npath=21.45291,3.757537,-89.96729,39.46297,2.129757,-91.16672,52.0015,2.224077,-94.16708,55.88202,2.368845,-94.47871\nwidth=0.5\nfadeIn=0.5\nfadeOut=3\nyOffset=2","arrow"),
new Scene3(17f,25.5f,DScene.eTrigger.arrow,new Vector3(21.45385f,3.601137f,-58.08242f),new Vector3(0f,0f,0f),"easing=inOutQuad\ncolor=9DA6C1\npath=21.45385,3.701137,-58.08242,53.3917,3.425179,-36.91893\nwidth=0.5\nfadeIn=0.5\nfadeOut=3\nyOffset=2","arrow"),
new Scene3(17f,25.5f,DScene.eTrigger.arrow,new Vector3(5.585819f,2.225601f,-53.2887f),new Vector3(0f,0f,0f),"easing=inOutQuad\ncolor=9DA6C1\npath=5.585819,2.525601,-53.2887,22.03205,2.966066,-40.21775,39.35204,2.397464,-27.69523,45.88245,1.797478,-23.01537\nwidth=0.5\nfadeIn=0.5\nfadeOut=3\nyOffset=2","arrow"),
new Scene3(22.5f,26.75f,DScene.eTrigger.time,new Vector3(0f,0f,32f),new Vector3(0f,0f,0f),"time=25/09/1917 23:00\neasing=InOutQuad","Copy of Set time"),
new Scene3(24.25f,35.25f,DScene.eTrigger.line,new Vector3(22.24035f,0.1833973f,-125.4301f),new Vector3(0f,0f,0f),"easing=inOutQuad\ncolor=ff0000\npath=22.24035,1.983397,-125.4301,28.34359,1.713773,-123.8935,31.33541,1.647835,-120.307,33.92584,1.614744,-116.8172,39.52485,1.591638,-110.9761,43.4982,1.589706,-107.5555,48.53069,2.15153,-106.6751,53.74069,2.912341,-101.5121,58.57655,3.492297,-94.23545,58.35889,3.796796,-90.47323,56.54188,3.843365,-88.31087,52.57146,4.568496,-78.20665,55.09566,4.738077,-71.29845,56.06764,4.653535,-63.54066,56.37248,4.103636,-51.1744,53.92477,4.045403,-47.2543,49.19909,3.370021,-38.313,44.8557,1.959752,-28.0141,43.87986,1.663991,-22.34931\ndotted=true\nfadeOut=1\nfadeIn=1\nwidth=0.3\nyOffset=2","line"),
new Scene3(26.75f,37.75f,DScene.eTrigger.camera,new Vector3(-4.661852f,34.10785f,-18.77706f),new Vector3(28.01738f,126.6814f,-0.000169245f),"easing=InOutQuad","DefaultCamera"),
new Scene3(27f,36.25f,DScene.eTrigger.line,new Vector3(59.51934f,2.395671f,-94.11814f),new Vector3(0f,0f,0f),"easing=inOutQuad\ncolor=004BFF\npath=59.51934,4.295671,-94.11814,63.76439,3.901064,-91.72253,64.54862,3.850337,-89.90137,64.52738,3.978278,-85.55976,63.84,4.032486,-83.36205,63.18871,4.790062,-77.96987,63.83701,5.120708,-73.07524,63.03387,5.286963,-70.51662,63.39914,5.26822,-69.17694,61.66363,5.172731,-68.49213,60.93063,5.073599,-67.37592,61.3951,4.929387,-64.89993,62.59562,4.812552,-63.95709,63.89902,4.69936,-63.21831,63.18294,4.590351,-62.71372,62.34202,4.490006,-61.18685,64.51279,4.450968,-48.77264,61.80197,4.190294,-43.39756,54.31667,3.137554,-33.48393,46.69981,1.713236,-19.01066\nfadeIn=1\nfadeOut=1\nwidth=0.3\ndotted=true\nyOffset=2","line"),
new Scene3(28.5f,32.25f,DScene.eTrigger.show,new Vector3(42.30341f,5f,-72.25012f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(28.75f,32.5f,DScene.eTrigger.show,new Vector3(42.82204f,5f,-61.83348f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(28.75f,32.5f,DScene.eTrigger.show,new Vector3(44.54513f,5f,-77.26469f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(29f,32.75f,DScene.eTrigger.show,new Vector3(41.46581f,5f,-56.01558f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(29f,32.75f,DScene.eTrigger.show,new Vector3(42.31329f,5f,-65.43685f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(29f,32.75f,DScene.eTrigger.show,new Vector3(42.59402f,5f,-70.49955f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(29f,32.75f,DScene.eTrigger.show,new Vector3(42.98861f,5f,-75.96796f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(29f,32.75f,DScene.eTrigger.show,new Vector3(44.91885f,5f,-93.45788f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(29f,32.75f,DScene.eTrigger.show,new Vector3(45.94171f,5f,-90.91826f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(29.25f,33f,DScene.eTrigger.show,new Vector3(42.14592f,5f,-74.07913f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(29.25f,33f,DScene.eTrigger.show,new Vector3(42.15725f,5f,-57.64391f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(29.25f,33f,DScene.eTrigger.show,new Vector3(42.63853f,5f,-66.94984f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(29.5f,33.25f,DScene.eTrigger.show,new Vector3(42.60524f,5f,-60.24063f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(29.5f,33.25f,DScene.eTrigger.show,new Vector3(44.92953f,5f,-81.40296f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(29.5f,33.25f,DScene.eTrigger.show,new Vector3(45.0935f,5f,-87.35861f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(29.75f,33.5f,DScene.eTrigger.show,new Vector3(44.52862f,5f,-79.39265f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(29.75f,33.5f,DScene.eTrigger.show,new Vector3(45.78604f,5f,-92.2989f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(30f,33.75f,DScene.eTrigger.show,new Vector3(38.53499f,5f,-68.8595f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(30f,33.75f,DScene.eTrigger.show,new Vector3(40.38551f,5f,-54.30421f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(30f,33.75f,DScene.eTrigger.show,new Vector3(45.08268f,5f,-84.44852f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(30.5f,34.25f,DScene.eTrigger.show,new Vector3(42.03832f,5f,-58.83462f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(30.5f,34.25f,DScene.eTrigger.show,new Vector3(41.99404f,5f,-61.92035f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(30.5f,34.25f,DScene.eTrigger.show,new Vector3(45.4237f,5f,-89.09819f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(32.5f,35.5f,DScene.eTrigger.arrow,new Vector3(32.97761f,3.340703f,-82.50699f),new Vector3(0f,0f,0f),"easing=inOutQuad\ncolor=5078EE\npath=32.97761,3.440703,-82.50699,41.23029,2.416624,-81.84776\nwidth=0.5\nfadeOut=3\nfadeIn=0.5","arrow"),
new Scene3(32.5f,35.5f,DScene.eTrigger.arrow,new Vector3(33.28686f,3.521522f,-77.5386f),new Vector3(0f,0f,0f),"easing=inOutQuad\ncolor=5078EE\npath=33.28686,3.621522,-77.5386,41.78264,2.996888,-76.5747\nwidth=0.5\nfadeIn=0.5\nfadeOut=3","arrow"),
new Scene3(32.5f,35.5f,DScene.eTrigger.arrow,new Vector3(33.76853f,3.125059f,-85.16031f),new Vector3(0f,0f,0f),"easing=inOutQuad\ncolor=5078EE\npath=33.76853,3.225059,-85.16031,41.77439,2.204823,-85.22794\nwidth=0.5\nfadeIn=0.5\nfadeOut=3","arrow"),
new Scene3(32.5f,35.5f,DScene.eTrigger.arrow,new Vector3(33.9378f,2.908909f,-89.30637f),new Vector3(0f,0f,0f),"easing=inOutQuad\ncolor=5078EE\npath=33.9378,3.008909,-89.30637,40.72979,1.893645,-90.27025\nwidth=0.5\nfadeIn=0.5\nfadeOut=3","arrow"),
new Scene3(32.5f,35.5f,DScene.eTrigger.arrow,new Vector3(34.26092f,3.487706f,-74.32944f),new Vector3(0f,0f,0f),"easing=inOutQuad\ncolor=5078EE\npath=34.26092,3.587706,-74.32944,43.14023,3.448744,-71.82747\nwidth=0.5\nfadeIn=0.5\nfadeOut=3","arrow"),
new Scene3(32.5f,35.5f,DScene.eTrigger.arrow,new Vector3(34.68778f,3.722159f,-70.01336f),new Vector3(0f,0f,0f),"easing=inOutQuad\ncolor=5078EE\npath=34.68778,3.822159,-70.01336,43.93123,3.886706,-66.87869\nwidth=0.5\nfadeIn=0.5\nfadeOut=3","arrow"),
new Scene3(32.5f,35.5f,DScene.eTrigger.arrow,new Vector3(35.18234f,4.40281f,-63.50724f),new Vector3(0f,0f,0f),"easing=inOutQuad\ncolor=5078EE\npath=35.18234,4.50281,-63.50724,43.606,3.907587,-62.45082\nwidth=0.5\nfadeIn=0.5\nfadeOut=3","arrow"),
new Scene3(32.5f,35.5f,DScene.eTrigger.arrow,new Vector3(36.16085f,4.811585f,-57.84343f),new Vector3(0f,0f,0f),"easing=inOutQuad\ncolor=5078EE\npath=36.16085,4.911585,-57.84343,42.14899,4.775189,-55.23501\nwidth=0.5\nfadeIn=0.5\nfadeOut=3","arrow"),
new Scene3(35.5f,45.5f,DScene.eTrigger.line,new Vector3(4.288308f,2.068805f,-46.41576f),new Vector3(0f,0f,0f),"easing=inOutQuad\ncolor=ff0000\npath=4.288308,2.168805,-46.41576,52.90916,1.968959,-13.77556\nwidth=0.2\nfadeIn=1\nfadeOut=1\ncurveHeight=19","line"),
new Scene3(36f,45.75f,DScene.eTrigger.line,new Vector3(5.145234f,2.202037f,-58.12533f),new Vector3(0f,0f,0f),"easing=inOutQuad\ncolor=ff0000\npath=5.145234,2.302037,-58.12533,61.05691,3.615681,-33.41296\nwidth=0.2\nfadeIn=1\nfadeOut=1\ncurveHeight=19","line"),
new Scene3(36.25f,46f,DScene.eTrigger.line,new Vector3(11.35936f,2.472831f,-61.29543f),new Vector3(0f,0f,0f),"easing=inOutQuad\ncolor=ff0000\npath=11.35936,2.572831,-61.29543,70.59687,4.005416,-43.6581\nwidth=0.2\nfadeIn=1\nfadeOut=1\ncurveHeight=19","line"),
new Scene3(36.5f,46.25f,DScene.eTrigger.line,new Vector3(13.68563f,3.359565f,-72.99754f),new Vector3(0f,0f,0f),"easing=inOutQuad\ncolor=ff0000\npath=13.68563,3.459565,-72.99754,71.98067,3.787888,-53.84871\nwidth=0.2\nfadeIn=1\nfadeOut=1\ncurveHeight=19","line"),
new Scene3(36.75f,46.5f,DScene.eTrigger.line,new Vector3(14.62006f,3.918003f,-79.02192f),new Vector3(0f,0f,0f),"easing=inOutQuad\ncolor=ff0000\npath=14.62006,4.018003,-79.02192,72.96571,3.619743,-61.87679\nwidth=0.2\nfadeIn=1\nfadeOut=1\ncurveHeight=19","line"),
new Scene3(36.75f,40.5f,DScene.eTrigger.show,new Vector3(23.57415f,5f,-64.80832f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Explosion"),
new Scene3(36.75f,40.5f,DScene.eTrigger.show,new Vector3(77.81076f,5f,-73.52419f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion"),
new Scene3(37f,46.75f,DScene.eTrigger.line,new Vector3(14.48592f,3.62783f,-85.74763f),new Vector3(0f,0f,0f),"easing=inOutQuad\ncolor=ff0000\npath=14.48592,3.72783,-85.74763,76.4306,3.435945,-70.17966\nwidth=0.2\nfadeIn=1\nfadeOut=1\ncurveHeight=19","line"),
new Scene3(37f,41f,DScene.eTrigger.show,new Vector3(51.3902f,5f,-14.28069f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(37f,41f,DScene.eTrigger.show,new Vector3(61.44718f,5f,-33.29272f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(37.25f,43.25f,DScene.eTrigger.line,new Vector3(15.64589f,2.796199f,-93.11623f),new Vector3(0f,0f,0f),"easing=inOutQuad\ncolor=ff0000\npath=15.64589,2.896199,-93.11623,50.8339,1.277743,-109.6259\nwidth=0.2\nfadeIn=1\nfadeOut=1\ncurveHeight=19","line"),
new Scene3(37.25f,41.25f,DScene.eTrigger.show,new Vector3(60.58972f,5f,-34.15123f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(37.5f,41.25f,DScene.eTrigger.show,new Vector3(50.61058f,5f,-16.34242f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(37.5f,41.25f,DScene.eTrigger.show,new Vector3(71.45209f,5f,-42.52916f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(37.75f,48f,DScene.eTrigger.camera,new Vector3(46.97504f,39.3297f,2.613915f),new Vector3(39.53386f,183.9198f,-0.0002010592f),"easing=InOutQuad","DefaultCamera"),
new Scene3(37.75f,41.5f,DScene.eTrigger.show,new Vector3(64.01369f,5f,-93.64908f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion"),
new Scene3(37.75f,41.5f,DScene.eTrigger.show,new Vector3(77.81076f,5f,-74.34639f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion"),
new Scene3(38f,41.75f,DScene.eTrigger.show,new Vector3(72.0996f,5f,-52.81669f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(38.25f,42f,DScene.eTrigger.show,new Vector3(57.62492f,5f,-109.3997f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion"),
new Scene3(38.5f,42.25f,DScene.eTrigger.show,new Vector3(50.46734f,5f,-108.8525f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Explosion"),
new Scene3(38.5f,42.25f,DScene.eTrigger.show,new Vector3(55.60136f,5f,-94.53748f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Explosion"),
new Scene3(38.75f,42.5f,DScene.eTrigger.show,new Vector3(58.67552f,5f,-109.4115f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Explosion"),
new Scene3(39f,42.75f,DScene.eTrigger.show,new Vector3(74.59507f,3.285416f,-69.48015f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion"),
new Scene3(39f,43f,DScene.eTrigger.show,new Vector3(58.67329f,5f,-33.29007f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(39.25f,43f,DScene.eTrigger.show,new Vector3(55.13166f,5f,-94.2345f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion"),
new Scene3(40.25f,44f,DScene.eTrigger.show,new Vector3(52.12046f,5f,-14.33216f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(40.25f,44f,DScene.eTrigger.show,new Vector3(63.40623f,5f,-94.30041f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion"),
new Scene3(40.25f,44f,DScene.eTrigger.show,new Vector3(74.93459f,5f,-68.88503f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(40.25f,44.25f,DScene.eTrigger.show,new Vector3(67.68112f,5f,-41.6223f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(40.5f,44f,DScene.eTrigger.show,new Vector3(75.47511f,5f,-69.266f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(40.5f,44.25f,DScene.eTrigger.show,new Vector3(58.70715f,5f,-110.0767f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion"),
new Scene3(40.75f,44.75f,DScene.eTrigger.show,new Vector3(67.68112f,5f,-43.61128f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(41f,44.75f,DScene.eTrigger.show,new Vector3(63.40623f,5f,-94.21914f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion"),
new Scene3(41.25f,45f,DScene.eTrigger.show,new Vector3(52.52531f,5f,-15.92046f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(41.25f,45f,DScene.eTrigger.show,new Vector3(69.14584f,5f,-43.33967f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(41.5f,45.25f,DScene.eTrigger.show,new Vector3(57.08255f,5f,-109.1689f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Explosion"),
new Scene3(41.75f,45.5f,DScene.eTrigger.show,new Vector3(61.51341f,5f,-34.08861f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(41.75f,45.5f,DScene.eTrigger.show,new Vector3(72.50669f,5f,-62.98382f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(42f,45.75f,DScene.eTrigger.show,new Vector3(63.6218f,5f,-94.58923f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion"),
new Scene3(42f,46f,DScene.eTrigger.show,new Vector3(57.14108f,5f,-34.73969f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(42.5f,46.25f,DScene.eTrigger.show,new Vector3(59.33767f,5f,-108.2226f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion"),
new Scene3(42.75f,46.5f,DScene.eTrigger.show,new Vector3(51.3609f,5f,-18.24409f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(42.75f,46.5f,DScene.eTrigger.show,new Vector3(53.27968f,5f,-22.00096f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(42.75f,46.5f,DScene.eTrigger.show,new Vector3(55.60136f,5f,-92.7508f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Explosion"),
new Scene3(42.75f,46.5f,DScene.eTrigger.show,new Vector3(66.90616f,5f,-47.47491f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(42.75f,46.5f,DScene.eTrigger.show,new Vector3(67.43083f,5f,-55.98115f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(42.75f,46.5f,DScene.eTrigger.show,new Vector3(70.49242f,5f,-44.32351f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(42.75f,46.5f,DScene.eTrigger.show,new Vector3(74.33038f,5f,-72.80164f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(43.25f,47f,DScene.eTrigger.show,new Vector3(72.79131f,5f,-72.6664f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(43.25f,47f,DScene.eTrigger.show,new Vector3(72.95117f,5f,-61.35345f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(43.75f,47.5f,DScene.eTrigger.show,new Vector3(52.71843f,5f,-16.05239f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(43.75f,47.5f,DScene.eTrigger.show,new Vector3(57.87285f,5f,-33.69719f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(43.75f,47.5f,DScene.eTrigger.show,new Vector3(59.26465f,5f,-33.81191f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(43.75f,47.5f,DScene.eTrigger.show,new Vector3(76.51411f,5f,-72.75078f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion"),
new Scene3(44f,47.75f,DScene.eTrigger.show,new Vector3(50.61058f,5f,-13.34902f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(44f,47.75f,DScene.eTrigger.show,new Vector3(56.37271f,5f,-93.95029f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Explosion"),
new Scene3(44.25f,48f,DScene.eTrigger.show,new Vector3(50.12784f,5f,-109.2336f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Copy of Copy of Explosion"),
new Scene3(44.25f,48f,DScene.eTrigger.show,new Vector3(71.37341f,5f,-55.23224f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(44.25f,48f,DScene.eTrigger.show,new Vector3(74.19804f,5f,-71.22133f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(44.75f,48.5f,DScene.eTrigger.show,new Vector3(68.96463f,5f,-40.6664f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(44.75f,48.5f,DScene.eTrigger.show,new Vector3(70.49242f,5f,-54.37104f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(45f,48.75f,DScene.eTrigger.show,new Vector3(69.21776f,5f,-56.60069f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(45.5f,126.75f,DScene.eTrigger.time,new Vector3(0f,0f,64f),new Vector3(0f,0f,0f),"time=25/09/1917 05:00\neasing=InOutQuad","Copy of Copy of Set time"),
new Scene3(45.5f,49.25f,DScene.eTrigger.show,new Vector3(72.79131f,5f,-71.06339f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(46.5f,50.25f,DScene.eTrigger.show,new Vector3(49.68672f,5f,-63.85762f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(46.5f,50.25f,DScene.eTrigger.show,new Vector3(72.79131f,5f,-54.30735f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(46.5f,50.5f,DScene.eTrigger.show,new Vector3(59.97963f,5f,-32.24014f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(46.75f,50.5f,DScene.eTrigger.show,new Vector3(73.04561f,5f,-74.59572f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(47f,50.75f,DScene.eTrigger.show,new Vector3(68.03683f,5f,-43.7625f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(47.25f,51f,DScene.eTrigger.show,new Vector3(60.50394f,5f,-34.505f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(47.25f,51f,DScene.eTrigger.show,new Vector3(71.37341f,5f,-62.37583f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(47.25f,51f,DScene.eTrigger.show,new Vector3(72.79131f,5f,-64.73215f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(47.5f,51.25f,DScene.eTrigger.show,new Vector3(68.03683f,5f,-55.92427f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(47.75f,51.5f,DScene.eTrigger.show,new Vector3(52.52531f,5f,-15.82247f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(47.75f,51.5f,DScene.eTrigger.show,new Vector3(74.19804f,5f,-62.13483f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(48f,55.5f,DScene.eTrigger.camera,new Vector3(98.92453f,53.75079f,-65.4427f),new Vector3(36.78363f,275.8796f,-0.0001897506f),"easing=InOutQuad","DefaultCamera"),
new Scene3(48.25f,52f,DScene.eTrigger.show,new Vector3(-18.51074f,5f,62.92575f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(48.75f,52.5f,DScene.eTrigger.show,new Vector3(52.12046f,5f,-15.08247f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(48.75f,52.5f,DScene.eTrigger.show,new Vector3(70.49242f,5f,-53.79219f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(49.25f,53f,DScene.eTrigger.show,new Vector3(75.30791f,5f,-69.87177f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(50.25f,54f,DScene.eTrigger.show,new Vector3(18.7101f,5f,-31.85762f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(51.5f,55.25f,DScene.eTrigger.show,new Vector3(49.68672f,5f,-63.85762f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(53.25f,57f,DScene.eTrigger.show,new Vector3(33.69768f,5f,-86.12422f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(55f,58.75f,DScene.eTrigger.show,new Vector3(45.8573f,5f,-1.074249f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(55.5f,60.25f,DScene.eTrigger.camera,new Vector3(82.76129f,65.22573f,-105.2406f),new Vector3(46.75313f,313.8666f,-0.0002542093f),"easing=InOutQuad","DefaultCamera"),
new Scene3(57.25f,61f,DScene.eTrigger.show,new Vector3(-1.360992f,5f,30.92575f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(60.25f,65f,DScene.eTrigger.camera,new Vector3(-18.13826f,66.56143f,-105.7009f),new Vector3(44.69053f,49.26414f,-0.0002233765f),"easing=InOutQuad","DefaultCamera"),
new Scene3(60.25f,64f,DScene.eTrigger.show,new Vector3(49.68672f,5f,-31.85762f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(61.5f,65.25f,DScene.eTrigger.show,new Vector3(11.95482f,5f,7.333946f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(62.75f,66.5f,DScene.eTrigger.show,new Vector3(18.7101f,5f,0.1423798f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(64f,67.75f,DScene.eTrigger.show,new Vector3(43.19185f,5f,-56.66605f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(65f,69.75f,DScene.eTrigger.camera,new Vector3(-46.37998f,31.97547f,-77.64194f),new Vector3(22.17326f,77.96941f,-0.0001825471f),"easing=InOutQuad","DefaultCamera"),
new Scene3(65f,68.75f,DScene.eTrigger.show,new Vector3(32.40068f,5f,-24.66605f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(65.25f,69f,DScene.eTrigger.show,new Vector3(18.12465f,5f,13.4173f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(67f,70.75f,DScene.eTrigger.show,new Vector3(46.36322f,5f,-64.77811f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(67.5f,71.25f,DScene.eTrigger.show,new Vector3(9.030594f,5f,41.87578f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(69f,72.75f,DScene.eTrigger.show,new Vector3(14.31012f,5f,-1.074249f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(69.75f,85.5f,DScene.eTrigger.camera,new Vector3(29.08841f,16.01008f,-80.87946f),new Vector3(37.98691f,58.54624f,-0.0001798213f),"easing=InOutQuad","DefaultCamera"),
new Scene3(69.75f,73.5f,DScene.eTrigger.show,new Vector3(45.8573f,5f,-33.07425f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(70f,73.75f,DScene.eTrigger.show,new Vector3(45.8573f,5f,-65.07425f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(70.25f,74f,DScene.eTrigger.show,new Vector3(43.19185f,5f,-88.66605f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(71.25f,75f,DScene.eTrigger.show,new Vector3(46.36322f,5f,-32.77811f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(72.75f,76.5f,DScene.eTrigger.show,new Vector3(-2.251144f,5f,39.33395f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(75f,78.75f,DScene.eTrigger.show,new Vector3(45.8573f,5f,-97.07425f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(75.5f,79.25f,DScene.eTrigger.show,new Vector3(18.12465f,5f,-16.67672f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(76f,79.75f,DScene.eTrigger.show,new Vector3(45.8573f,5f,-33.07425f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(76.75f,80.5f,DScene.eTrigger.show,new Vector3(33.69768f,5f,-118.1242f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(77.5f,81.25f,DScene.eTrigger.show,new Vector3(45.8573f,5f,-65.07425f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(79.25f,83f,DScene.eTrigger.show,new Vector3(18.7101f,5f,32.14238f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(80.5f,84.25f,DScene.eTrigger.show,new Vector3(-23.19826f,5f,71.33395f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(83f,86.75f,DScene.eTrigger.show,new Vector3(33.69768f,5f,-54.12422f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(85.5f,92f,DScene.eTrigger.camera,new Vector3(-0.04361868f,5.873224f,114.3123f),new Vector3(16.84478f,101.3463f,-0.0001409437f),"easing=InOutQuad","DefaultCamera"),
new Scene3(85.5f,89.25f,DScene.eTrigger.show,new Vector3(9.030594f,5f,9.875778f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(86.5f,90.25f,DScene.eTrigger.show,new Vector3(3.580139f,5f,31.22189f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(87f,90.75f,DScene.eTrigger.show,new Vector3(48.53139f,5f,-96.71597f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(88f,91.75f,DScene.eTrigger.show,new Vector3(-41.45908f,5f,94.92575f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(89.5f,93.25f,DScene.eTrigger.show,new Vector3(31.13783f,5f,-15.17187f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(90.25f,94f,DScene.eTrigger.show,new Vector3(33.69768f,5f,-22.12422f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(92f,100.5f,DScene.eTrigger.camera,new Vector3(70.03225f,9.393944f,101.4015f),new Vector3(18.56366f,178.3517f,-0.0001506309f),"easing=InOutQuad","DefaultCamera"),
new Scene3(92.25f,96f,DScene.eTrigger.show,new Vector3(9.030594f,5f,73.87578f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(92.75f,96.5f,DScene.eTrigger.show,new Vector3(3.580139f,5f,63.22189f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(94f,97.75f,DScene.eTrigger.show,new Vector3(43.28282f,5f,-31.85762f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(97.25f,101f,DScene.eTrigger.show,new Vector3(48.53139f,5f,-64.71597f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(98.5f,102.25f,DScene.eTrigger.show,new Vector3(43.28282f,5f,-63.85762f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(100.5f,110.5f,DScene.eTrigger.camera,new Vector3(85.67243f,32.47379f,-62.35035f),new Vector3(40.56525f,250.3724f,-0.0001775731f),"easing=InOutQuad","DefaultCamera"),
new Scene3(101.25f,105f,DScene.eTrigger.show,new Vector3(-54.42117f,5f,95.22189f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(103.25f,107f,DScene.eTrigger.show,new Vector3(10.44722f,5f,52.6398f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(107f,110.75f,DScene.eTrigger.show,new Vector3(9.306839f,5f,29.52716f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(110.25f,114f,DScene.eTrigger.show,new Vector3(43.75111f,5f,-43.3602f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(110.5f,127f,DScene.eTrigger.camera,new Vector3(54.7376f,35.68621f,-114.0068f),new Vector3(44.69054f,352.4735f,-0.0001687334f),"easing=InOutQuad","DefaultCamera"),
new Scene3(111f,114.75f,DScene.eTrigger.show,new Vector3(43.75111f,5f,-11.3602f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(112.75f,116.5f,DScene.eTrigger.show,new Vector3(31.80391f,5f,-2.472839f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(114.5f,118.25f,DScene.eTrigger.show,new Vector3(-6.770218f,5f,84.6398f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(116.75f,120.5f,DScene.eTrigger.show,new Vector3(43.75111f,5f,20.6398f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(121.25f,125f,DScene.eTrigger.show,new Vector3(46.36322f,5f,-0.7781143f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(126.75f,130.5f,DScene.eTrigger.show,new Vector3(49.68672f,5f,-95.85762f),new Vector3(0f,0f,0f),"easing=inOutQuad\nprefab=models/model_scene_explosion.prefab","Explosion"),
new Scene3(127f,143f,DScene.eTrigger.camera,new Vector3(14.27626f,16.36267f,-95.22086f),new Vector3(31.45521f,77.04218f,-0.0001421207f),"easing=InOutQuad","DefaultCamera"),
new Scene3(133f,138.75f,DScene.eTrigger.arrow,new Vector3(56.95318f,4.182982f,-104.0909f),new Vector3(0f,0f,0f),"easing=inOutQuad\ncolor=B90101\npath=56.95318,4.282982,-104.0909,26.12521,2.941895,-95.97473\nfadeIn=1\nfadeOut=1\nwidth=0.5\nyOffset=3","arrow"),
new Scene3(133f,138.75f,DScene.eTrigger.arrow,new Vector3(59.92923f,3.815946f,-79.61492f),new Vector3(0f,0f,0f),"easing=inOutQuad\ncolor=B90101\npath=59.92923,3.915946,-79.61492,27.84027,3.786568,-87.29652\nwidth=0.5\nfadeIn=1\nfadeOut=1\nyOffset=3","arrow"),
new Scene3(133f,138.75f,DScene.eTrigger.arrow,new Vector3(60.61113f,2.446117f,-91.91982f),new Vector3(0f,0f,0f),"easing=inOutQuad\ncolor=B90101\npath=60.61113,2.546117,-91.91982,23.4959,3.474886,-91.68777\nwidth=0.5\nfadeIn=1\nfadeOut=1\nyOffset=4","arrow")
  };
 }



  /// <summary>
  /// Returns a new SheetEnumerator on each call, so nested or repeated foreach loops each keep
  /// their own position. The enumerator holds the sheet itself, not a snapshot of its rows, so
  /// every row read during a loop comes from whatever _rows is at that moment.
  /// </summary>
  public IEnumerator GetEnumerator() {
    // Nothing is checked or copied here. The enumerator starts before the first row and reads rows
    // lazily, one per MoveNext.
    return new SheetEnumerator(this);
  }


  /// <summary>
  /// Position-based cursor over the owning sheet's private _rows, which a nested class may read
  /// directly. It bounds itself by the array's current Length on every step instead of a length
  /// captured at creation.
  /// </summary>
  private class SheetEnumerator : IEnumerator {
    /// <summary>
    /// The sheet being walked. Each MoveNext and each Current looks up the array through it; the
    /// array is never cached here.
    /// </summary>
    SheetScene3 t;
    /// <summary>
    /// -1 means before the first row, so the first MoveNext lands on index 0. Reading Current while
    /// idx is still -1 indexes _rows[-1] and throws IndexOutOfRangeException.
    /// </summary>
    int idx = -1;
    /// <summary>
    /// Stores the sheet only and reads no rows until MoveNext is called.
    /// </summary>
    public SheetEnumerator(SheetScene3 t) {
      this.t = t;
    }

    /// <summary>
    /// Advances only while another row exists after idx. With three rows, idx goes from -1 to 0, 1
    /// and 2, returning true each time. At idx 2 the test 2 &lt; 2 fails and false is returned.
    /// With an empty array the bound is -1, so -1 &lt; -1 fails on the very first call and the loop
    /// body never runs.
    /// </summary>
    public bool MoveNext() {
      // The bound is recomputed from t._rows on each call. If Init replaces the array mid-loop,
      // the walk continues by index into the new array with the new length.
      if (idx < t._rows.Length - 1) {
        // Increments before returning true, so a following Current reads the row just moved onto.
        idx++;
        return true;

      }
      // idx is never moved past the end. After MoveNext returns false, Current still returns the
      // last row instead of throwing, and further MoveNext calls keep returning false.
      return false;
    }

    /// <summary>
    /// Puts the cursor back before the first row, so the next MoveNext starts again at index 0. The
    /// sheet reference is kept, so a reset walk sees the current _rows.
    /// </summary>
    public void Reset() { idx = -1; }

    /// <summary>
    /// Typed as object as IEnumerator requires, so a caller that needs a Scene3 must cast. The
    /// getter reads _rows at call time rather than a stored row. Reading it twice between MoveNext
    /// calls therefore gives the same element unless Init ran in between.
    /// </summary>
    public System.Object Current {
      // Has no range check of its own; an out-of-range idx surfaces as IndexOutOfRangeException
      // from the array access.
      get { return t._rows[idx]; }
    }
  }

  // call .Length
  public int Length { get {  return _rows.Length;    } }

  /// <summary>
  /// Relies on the array's own bounds check, so an idx below 0 or at least Length throws
  /// IndexOutOfRangeException. It returns the stored Scene3 object itself, the same one the
  /// enumerator, ToArray and Random expose. Before Init, any idx from 0 to 185 returns null.
  /// </summary>
  public Scene3 this[int idx] {  get {  return _rows[idx];  } }

  /// <summary>
  /// Returns the internal array itself, not a copy. Assigning an element through it changes what
  /// the indexer, the enumerator and Random return, until the next Init assigns a new array and
  /// leaves the returned one detached.
  /// </summary>
  public Scene3[] ToArray() {      return _rows;    }

  /// <summary>
  /// UnityEngine.Random.Range with int arguments excludes the upper bound, so the index falls in 0
  /// to Length - 1; with 10 rows, for example, it picks from 0 to 9. Each row has equal odds,
  /// whatever its trigger kind or time span. Before Init the pick lands on a null slot and null is
  /// returned.
  /// </summary>
  public Scene3 Random() {        return _rows[UnityEngine.Random.Range(0, _rows.Length)];      }
}// end of SheetScene3

} // end of namespace
