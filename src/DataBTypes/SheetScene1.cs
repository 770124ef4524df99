/*
 * Holds a fixed table of Scene1 rows and serves it four ways: by index, by enumeration, as the raw
 * array, or as one random pick. Construction alone leaves a 330-slot array of default Scene1
 * values, so Init must run before real rows can be read. Every reader (Length, the indexer, the
 * nested enumerator, ToArray and Random) uses whatever array the _rows field holds at the moment
 * of the call. Each row bundles a start and end value, a DScene.eTrigger kind, two vectors and two
 * strings, in the same order as the labels array. The class only stores and hands out rows:
 * nothing here parses their argument strings, sorts them or checks them.
 */
namespace DataBTypes {
    /// <summary>
    /// Implements only the non-generic IEnumerable, so a foreach over a sheet gets each row typed
    /// as object. Writing foreach (Scene1 row in sheet) inserts a cast per element. There is no
    /// static state: two instances each hold their own array, and after Init each has its own newly
    /// built rows.
    /// </summary>
    public class SheetScene1 : System.Collections.IEnumerable {
	/// <summary>
	/// A fixed timestamp set by the field initializer on every construction. Methods of this class
	/// neither read nor change it. As a public field, any caller can overwrite it for this
	/// instance.
	/// </summary>
	public System.DateTime updated = new System.DateTime(2017, 8, 8, 0, 2, 50);
	/// <summary>
	/// Column names for the seven constructor arguments of each row, in the same positions; in the
	/// first row, start is 0, end is 157.75, trigger is sound, pos and dir are zero, and arguments
	/// holds a url line. The rows use the trigger values sound, time, camera, show, line and arrow,
	/// and only camera rows carry a non-zero dir. In every line and arrow row, the first three path
	/// numbers repeat pos x and z with a different y, as with pos (-3.363731, 1.788717, 114.2204)
	/// against path -3.363731,1.888717,114.2204.
	/// </summary>
	public string[] labels = new string[]{ "start", "end", "trigger", "pos", "dir", "arguments", "notes" };
	/// <summary>
	/// The one piece of state every member shares. Until Init runs it is a 330-element array of
	/// default Scene1 values. In that state Length already reports 330, the indexer returns
	/// defaults for indexes 0 to 329 rather than throwing, and Random picks one of those defaults.
	/// Init replaces the reference with a new array sized by the number of literals, and from then
	/// on every member sees the new array. ToArray hands out this same array, so callers share it
	/// rather than receive a copy.
	/// </summary>
	private Scene1[] _rows = new Scene1[330];

	/// <summary>
	/// Does no work beyond the field initializers, so a new sheet holds only the 330 default slots.
	/// Callers need a separate Init call before reading real rows. Constructing a sheet therefore
	/// builds none of the literal rows.
	/// </summary>
	public SheetScene1() {
	}

	/// <summary>
	/// Rebuilds the table from scratch on every call: the whole literal array is built first, and
	/// only then is _rows reassigned. Calling Init twice gives equal but newly created rows. An
	/// array obtained earlier through ToArray keeps pointing at the previous rows. An enumerator
	/// created earlier keeps its index but reads whatever _rows now holds, so a call during a loop
	/// makes the loop continue over the new array from the same position.
	/// </summary>
	public void Init() {
		// Each literal is one row, read in the order of labels. Start and end are float pairs: the
		// camera rows chain end to start (0 to 4.5, then 4.5 to 12.75, through 140.5 to 155.5),
		// and the sound row covers 0 to 157.75. Argument strings are verbatim literals, so their
		// line breaks, including the blank line in each time row, are part of the value. Each line
		// holds a key=value pair such as easing, prefab, color, path, width, fadeIn or fadeOut.
		// Identical rows, such as the two show rows at 8.25 to 10.5, stay as separate entries.
		_rows = new Scene1[]{  new Scene1(0f,157.75f,DScene.eTrigger.sound,new UnityEngine.Vector3(0f,0f,0f),new UnityEngine.Vector3(0f,0f,0f),@"url=audio/chapters/passchendaele/FP_ch_2.mp3",@"<!-- Duration 02m:37s = 157 seconds -->"), 
  new Scene1(0f,4.25f,DScene.eTrigger.time,new UnityEngine.Vector3(0f,0f,0f),new UnityEngine.Vector3(0f,0f,0f),@"time=11/10/1917 23:00

easing=InOutQuad","It is 05:30"), 
  new Scene1(0f,4.5f,DScene.eTrigger.camera,new UnityEngine.Vector3(86.56387f,17.13259f,-4.372063f),new UnityEngine.Vector3(21.4863f,325.4869f,-0.0002257143f),@"easing=InOutQuad","Default Camera"), 
  new Scene1(0f,2.25f,DScene.eTrigger.show,new UnityEngine.Vector3(-2.747025f,2f,62.48659f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(0.25f,2.5f,DScene.eTrigger.show,new UnityEngine.Vector3(-2.747025f,2f,62.48659f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(0.5f,2.75f,DScene.eTrigger.show,new UnityEngine.Vector3(-2.747025f,2f,62.48659f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(2f,4.25f,DScene.eTrigger.show,new UnityEngine.Vector3(35.54271f,2f,74.90633f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(2.25f,4.5f,DScene.eTrigger.show,new UnityEngine.Vector3(35.54271f,2f,74.90633f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(3.25f,5.5f,DScene.eTrigger.show,new UnityEngine.Vector3(-56.88849f,2f,111.7696f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(3.5f,5.75f,DScene.eTrigger.show,new UnityEngine.Vector3(-56.88849f,2f,111.7696f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(4.5f,12.75f,DScene.eTrigger.camera,new UnityEngine.Vector3(-146.8536f,13.10857f,119.7487f),new UnityEngine.Vector3(18.22046f,78.41696f,-0.0002184184f),@"easing=InOutQuad","DefaultCamera"), 
  new Scene1(5.25f,7.5f,DScene.eTrigger.show,new UnityEngine.Vector3(14.1734f,2f,106.9063f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(5.5f,7.75f,DScene.eTrigger.show,new UnityEngine.Vector3(14.1734f,2f,106.9063f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(7f,9.25f,DScene.eTrigger.show,new UnityEngine.Vector3(73.77023f,2f,94.48659f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(7.5f,9.75f,DScene.eTrigger.show,new UnityEngine.Vector3(73.77023f,2f,94.48659f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(8.25f,10.5f,DScene.eTrigger.show,new UnityEngine.Vector3(86.91206f,2f,-12.45879f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(8.25f,10.5f,DScene.eTrigger.show,new UnityEngine.Vector3(86.91206f,2f,-12.45879f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(9.75f,12f,DScene.eTrigger.show,new UnityEngine.Vector3(60.53892f,2f,19.70619f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(9.75f,12f,DScene.eTrigger.show,new UnityEngine.Vector3(60.53892f,2f,19.70619f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(11.25f,13.5f,DScene.eTrigger.show,new UnityEngine.Vector3(14.61608f,2f,94.89009f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(11.25f,13.5f,DScene.eTrigger.show,new UnityEngine.Vector3(14.61608f,2f,94.89009f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(12.75f,21.75f,DScene.eTrigger.camera,new UnityEngine.Vector3(-43.24536f,6.603182f,135.5363f),new UnityEngine.Vector3(12.03252f,120.3575f,-0.0002095087f),@"easing=InOutQuad","DefaultCamera"), 
  new Scene1(13f,15.25f,DScene.eTrigger.show,new UnityEngine.Vector3(86.91206f,2f,42.90633f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(13f,15.25f,DScene.eTrigger.show,new UnityEngine.Vector3(86.91206f,2f,42.90633f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(14.5f,16.75f,DScene.eTrigger.show,new UnityEngine.Vector3(90.17725f,2f,63.38969f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(14.5f,16.75f,DScene.eTrigger.show,new UnityEngine.Vector3(90.17725f,2f,63.38969f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(16f,18.25f,DScene.eTrigger.show,new UnityEngine.Vector3(43.04454f,2f,95.38969f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(16f,18.25f,DScene.eTrigger.show,new UnityEngine.Vector3(43.04454f,2f,95.38969f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(18.25f,20.5f,DScene.eTrigger.show,new UnityEngine.Vector3(7.728703f,2f,103.5899f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(18.75f,21f,DScene.eTrigger.show,new UnityEngine.Vector3(7.728703f,2f,103.5899f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(19.25f,21.5f,DScene.eTrigger.show,new UnityEngine.Vector3(60.53892f,2f,51.70619f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(19.75f,22f,DScene.eTrigger.show,new UnityEngine.Vector3(60.53892f,2f,51.70619f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(20.75f,23f,DScene.eTrigger.show,new UnityEngine.Vector3(3.361069f,2f,83.70619f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(20.75f,23f,DScene.eTrigger.show,new UnityEngine.Vector3(3.361069f,2f,83.70619f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(21.75f,30.25f,DScene.eTrigger.camera,new UnityEngine.Vector3(116.8641f,24.57753f,147.4212f),new UnityEngine.Vector3(29.39322f,224.5212f,-0.0002293004f),@"easing=InOutQuad","DefaultCamera"), 
  new Scene1(23f,25.25f,DScene.eTrigger.show,new UnityEngine.Vector3(3.697441f,2f,111.0298f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(23.5f,25.75f,DScene.eTrigger.show,new UnityEngine.Vector3(3.697441f,2f,111.0298f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(24.5f,26.75f,DScene.eTrigger.show,new UnityEngine.Vector3(-62.04766f,2f,114.2151f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(25f,27.25f,DScene.eTrigger.show,new UnityEngine.Vector3(-62.04766f,2f,114.2151f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(26.25f,28.5f,DScene.eTrigger.show,new UnityEngine.Vector3(-98.87665f,2f,106.9063f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(26.75f,29f,DScene.eTrigger.show,new UnityEngine.Vector3(-98.87665f,2f,106.9063f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(29f,31.25f,DScene.eTrigger.show,new UnityEngine.Vector3(73.77023f,2f,18.05067f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(29.75f,32f,DScene.eTrigger.show,new UnityEngine.Vector3(73.77023f,2f,18.05067f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(30.25f,40f,DScene.eTrigger.camera,new UnityEngine.Vector3(9.504642f,15.94437f,58.09227f),new UnityEngine.Vector3(30.94022f,187.7372f,-0.0002515917f),@"easing=InOutQuad","DefaultCamera"), 
  new Scene1(30.75f,33f,DScene.eTrigger.show,new UnityEngine.Vector3(14.54844f,2f,73.72522f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(31.5f,33.75f,DScene.eTrigger.show,new UnityEngine.Vector3(14.54844f,2f,73.72522f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(32.25f,34.5f,DScene.eTrigger.show,new UnityEngine.Vector3(84.25433f,2f,22.59142f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(32.25f,34.5f,DScene.eTrigger.show,new UnityEngine.Vector3(84.25433f,2f,22.59142f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(34f,36.25f,DScene.eTrigger.show,new UnityEngine.Vector3(28.2664f,2f,83.70619f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(34f,36.25f,DScene.eTrigger.show,new UnityEngine.Vector3(28.2664f,2f,83.70619f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(35.5f,37.75f,DScene.eTrigger.show,new UnityEngine.Vector3(28.2664f,2f,31.38969f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(35.5f,37.75f,DScene.eTrigger.show,new UnityEngine.Vector3(28.2664f,2f,31.38969f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(37f,39.25f,DScene.eTrigger.show,new UnityEngine.Vector3(26.67449f,2f,50.05067f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(37f,39.25f,DScene.eTrigger.show,new UnityEngine.Vector3(26.67449f,2f,50.05067f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(38.5f,40.75f,DScene.eTrigger.show,new UnityEngine.Vector3(10.981f,2f,127.3897f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(38.5f,40.75f,DScene.eTrigger.show,new UnityEngine.Vector3(10.981f,2f,127.3897f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(39.5f,41.75f,DScene.eTrigger.show,new UnityEngine.Vector3(6.010246f,2f,125.1073f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(39.5f,41.75f,DScene.eTrigger.show,new UnityEngine.Vector3(6.010246f,2f,125.1073f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(40f,44f,DScene.eTrigger.camera,new UnityEngine.Vector3(10.01599f,16.11997f,61.81905f),new UnityEngine.Vector3(28.36195f,356.0829f,-0.0002415889f),@"easing=InOutQuad","DefaultCamera"), 
  new Scene1(42f,44.25f,DScene.eTrigger.show,new UnityEngine.Vector3(82.12769f,2f,44.34431f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(42.75f,45f,DScene.eTrigger.show,new UnityEngine.Vector3(82.12769f,2f,44.34431f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(43.25f,45.5f,DScene.eTrigger.show,new UnityEngine.Vector3(72.28123f,2f,-20.95033f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(44f,73f,DScene.eTrigger.camera,new UnityEngine.Vector3(-15.80952f,8.164729f,150.0259f),new UnityEngine.Vector3(24.9242f,131.8739f,-0.0002287735f),@"easing=InOutQuad","DefaultCamera"), 
  new Scene1(44f,46.25f,DScene.eTrigger.show,new UnityEngine.Vector3(72.28123f,2f,-20.95033f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(44.5f,46.75f,DScene.eTrigger.show,new UnityEngine.Vector3(70.17053f,2f,36.57463f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(44.5f,46.75f,DScene.eTrigger.show,new UnityEngine.Vector3(70.17053f,2f,36.57463f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(47f,49.25f,DScene.eTrigger.show,new UnityEngine.Vector3(82.12769f,2f,51.8654f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(47.75f,50f,DScene.eTrigger.show,new UnityEngine.Vector3(82.12769f,2f,51.8654f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(48.5f,50.75f,DScene.eTrigger.show,new UnityEngine.Vector3(62.17373f,2f,25.5193f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(49.25f,51.5f,DScene.eTrigger.show,new UnityEngine.Vector3(62.17373f,2f,25.5193f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(50f,52.25f,DScene.eTrigger.show,new UnityEngine.Vector3(-8.212875f,2f,116.7832f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(51.25f,53.5f,DScene.eTrigger.show,new UnityEngine.Vector3(4.878757f,2f,101.4106f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(51.5f,53.75f,DScene.eTrigger.show,new UnityEngine.Vector3(-58.93918f,2f,121.5193f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(51.75f,54f,DScene.eTrigger.show,new UnityEngine.Vector3(-1.127926f,2f,112.0945f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(52f,54.25f,DScene.eTrigger.show,new UnityEngine.Vector3(-12.75307f,2f,120.2424f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(52.25f,54.5f,DScene.eTrigger.show,new UnityEngine.Vector3(4.878757f,2f,118.5812f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(52.75f,55f,DScene.eTrigger.show,new UnityEngine.Vector3(-12.75307f,2f,113.1311f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(53f,55.25f,DScene.eTrigger.show,new UnityEngine.Vector3(4.878757f,2f,115.8239f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(53.25f,55.5f,DScene.eTrigger.show,new UnityEngine.Vector3(-1.297665f,2f,114.4579f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(53.5f,55.75f,DScene.eTrigger.show,new UnityEngine.Vector3(28.49214f,2f,78.42921f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(53.5f,55.75f,DScene.eTrigger.show,new UnityEngine.Vector3(-5.346603f,2f,117.4718f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(53.75f,56f,DScene.eTrigger.show,new UnityEngine.Vector3(-38.98184f,2f,120.2653f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(53.75f,56f,DScene.eTrigger.show,new UnityEngine.Vector3(-58.93918f,2f,121.5193f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(54f,56.25f,DScene.eTrigger.show,new UnityEngine.Vector3(28.49214f,2f,78.42921f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(54f,56.25f,DScene.eTrigger.show,new UnityEngine.Vector3(-38.98184f,2f,120.2653f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(56.25f,58.5f,DScene.eTrigger.show,new UnityEngine.Vector3(72.28123f,2f,-14.66818f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(57f,59.25f,DScene.eTrigger.show,new UnityEngine.Vector3(72.28123f,2f,-14.66818f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(59.25f,61.5f,DScene.eTrigger.show,new UnityEngine.Vector3(53.29778f,2f,62.4857f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(60.25f,62.5f,DScene.eTrigger.show,new UnityEngine.Vector3(53.29778f,2f,62.4857f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(60.75f,63f,DScene.eTrigger.show,new UnityEngine.Vector3(45.97414f,2f,32.43248f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(61.75f,64f,DScene.eTrigger.show,new UnityEngine.Vector3(45.97414f,2f,32.43248f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(62.75f,65f,DScene.eTrigger.show,new UnityEngine.Vector3(53.29778f,2f,40.97401f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(62.75f,65f,DScene.eTrigger.show,new UnityEngine.Vector3(53.29778f,2f,40.97401f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(64.5f,66.75f,DScene.eTrigger.show,new UnityEngine.Vector3(37.047f,2f,54.59142f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(65.25f,67.5f,DScene.eTrigger.show,new UnityEngine.Vector3(37.047f,2f,54.59142f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(66.25f,68.5f,DScene.eTrigger.show,new UnityEngine.Vector3(-5.411575f,2f,115.8654f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(67.5f,69.75f,DScene.eTrigger.show,new UnityEngine.Vector3(-5.411575f,2f,115.8654f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(69f,71.25f,DScene.eTrigger.show,new UnityEngine.Vector3(36.58485f,2f,83.8654f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(70.25f,72.5f,DScene.eTrigger.show,new UnityEngine.Vector3(36.58485f,2f,83.8654f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(72.25f,74.5f,DScene.eTrigger.show,new UnityEngine.Vector3(18.83746f,2f,89.5193f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(73f,85f,DScene.eTrigger.camera,new UnityEngine.Vector3(-63.30586f,41.75323f,96.13568f),new UnityEngine.Vector3(35.92495f,87.87068f,-0.0002741232f),@"easing=InOutQuad","DefaultCamera"), 
  new Scene1(73f,75.25f,DScene.eTrigger.show,new UnityEngine.Vector3(45.02498f,2f,19.52831f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(73.25f,75.5f,DScene.eTrigger.show,new UnityEngine.Vector3(18.83746f,2f,89.5193f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(73.75f,76f,DScene.eTrigger.show,new UnityEngine.Vector3(45.02498f,2f,19.52831f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(75.5f,77.75f,DScene.eTrigger.show,new UnityEngine.Vector3(27.67587f,2f,62.03804f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(76f,78.25f,DScene.eTrigger.show,new UnityEngine.Vector3(27.67587f,2f,94.78795f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(77f,79.25f,DScene.eTrigger.show,new UnityEngine.Vector3(27.67587f,2f,62.03804f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(77f,79.25f,DScene.eTrigger.show,new UnityEngine.Vector3(27.67587f,2f,94.78795f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(78.75f,81f,DScene.eTrigger.show,new UnityEngine.Vector3(-28.34668f,2f,121.5193f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(80.5f,82.75f,DScene.eTrigger.show,new UnityEngine.Vector3(89.98915f,2f,57.5193f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(83.25f,85.5f,DScene.eTrigger.show,new UnityEngine.Vector3(71.94971f,2f,51.52831f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(83.5f,87.5f,DScene.eTrigger.time,new UnityEngine.Vector3(0f,0f,32f),new UnityEngine.Vector3(0f,0f,0f),@"time=12/10/1917 05:50

easing=InOutQuad","Itis05:30"), 
  new Scene1(85f,96.25f,DScene.eTrigger.camera,new UnityEngine.Vector3(-12.95024f,8.342907f,121.2685f),new UnityEngine.Vector3(18.90809f,105.9189f,-0.0002319351f),@"easing=InOutQuad","DefaultCamera"), 
  new Scene1(85.75f,88f,DScene.eTrigger.show,new UnityEngine.Vector3(68.01106f,2f,32.55476f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(86f,88.25f,DScene.eTrigger.show,new UnityEngine.Vector3(-47.21532f,2f,121.1292f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(86.5f,142.5f,DScene.eTrigger.line,new UnityEngine.Vector3(-157.4628f,0.2f,152.1802f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
color=74B2C3
path=-157.4628,3.5,152.1802,-139.8568,3.3,126.8744,-123.0645,3.2,123.1569,-109.7576,3.1,117.3615,-91.65935,3,103.4059,-85.41885,2.9,101.8274,-77.82091,2.8,98.19556,-71.34216,2.7,96.20738,-68.75471,2.6,106.7032,-63.7233,2.5,111.9893,-55.04638,2.4,115.4348,-40.80617,2.3,117.416,-29.44861,2.2,119.6894,-19.67701,2.1,119.1609,-15.64011,2,124.7948,-4.928068,1.9,122.1691,3.315711,1.8,107.1966,6.390991,1.7,93.35986,9.275058,1.6,81.50641,17.71561,1.5,71.63555,20.04675,1.400671,60.72433,34.31664,1.302623,36.67804,43.1598,1.206338,35.22172,57.583,1.462252,26.62329,66.66302,2.339362,15.10517,77.99303,2.673276,7.368663,76.98648,3.083541,-9.260008,77.81664,3.854455,-22.39191,89.34206,2.614817,-51.94129,93.28936,2.021421,-54.14296,103.1266,0.9547094,-68.80529,103.3052,0.9828009,-75.09174,84.75702,0.3372898,-104.0938,75.74128,0.1537688,-111.4478,39.54307,0.3621384,-124.1654
width=0.2
fadeIn=1
fadeOut=1","Newline"), 
  new Scene1(86.5f,88.75f,DScene.eTrigger.show,new UnityEngine.Vector3(111.3986f,2f,-63.29379f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(86.75f,89f,DScene.eTrigger.show,new UnityEngine.Vector3(1.817711f,2f,123.2406f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(87f,89.25f,DScene.eTrigger.show,new UnityEngine.Vector3(10.35153f,2f,105.493f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(87.25f,89.5f,DScene.eTrigger.show,new UnityEngine.Vector3(7.701988f,2f,114.8368f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(87.5f,119.5f,DScene.eTrigger.time,new UnityEngine.Vector3(0f,0f,64f),new UnityEngine.Vector3(0f,0f,0f),@"time=12/10/1917 08:00

easing=InOutQuad","Itis05:30"), 
  new Scene1(87.5f,89.75f,DScene.eTrigger.show,new UnityEngine.Vector3(93.10513f,2f,-30.52694f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(87.75f,90f,DScene.eTrigger.show,new UnityEngine.Vector3(111.3986f,2f,-74.97652f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(88f,90.25f,DScene.eTrigger.show,new UnityEngine.Vector3(105.4663f,2f,-89.61733f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(88f,90.25f,DScene.eTrigger.show,new UnityEngine.Vector3(-12.6791f,2f,134.2467f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(88.25f,90.5f,DScene.eTrigger.show,new UnityEngine.Vector3(111.3986f,2f,-82.65176f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(88.25f,90.5f,DScene.eTrigger.show,new UnityEngine.Vector3(-52.14005f,2f,119.2418f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(88.5f,90.75f,DScene.eTrigger.show,new UnityEngine.Vector3(16.29005f,2f,83.92622f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(88.75f,91f,DScene.eTrigger.show,new UnityEngine.Vector3(-16.14138f,2f,131.7965f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(88.75f,91f,DScene.eTrigger.show,new UnityEngine.Vector3(56.55182f,2f,39.87189f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(89f,91.25f,DScene.eTrigger.show,new UnityEngine.Vector3(-20.21302f,2f,126.5272f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(89f,91.25f,DScene.eTrigger.show,new UnityEngine.Vector3(65.55853f,2f,40.51881f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(89f,91.25f,DScene.eTrigger.show,new UnityEngine.Vector3(71.94971f,2f,62.78795f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(89.25f,91.5f,DScene.eTrigger.show,new UnityEngine.Vector3(13.74126f,2f,98.76698f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(89.25f,91.5f,DScene.eTrigger.show,new UnityEngine.Vector3(-38.26242f,2f,121.9025f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(89.5f,91.75f,DScene.eTrigger.show,new UnityEngine.Vector3(105.8509f,2f,-53.60625f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(89.5f,91.75f,DScene.eTrigger.show,new UnityEngine.Vector3(24.31896f,2f,70.87141f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(89.75f,92f,DScene.eTrigger.show,new UnityEngine.Vector3(-26.17102f,2f,124.0675f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(89.75f,92f,DScene.eTrigger.show,new UnityEngine.Vector3(5.575916f,2f,118.5295f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(89.75f,92f,DScene.eTrigger.show,new UnityEngine.Vector3(68.75447f,2f,33.96573f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(90f,92.25f,DScene.eTrigger.show,new UnityEngine.Vector3(10.42239f,2f,108.8755f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(90f,92.25f,DScene.eTrigger.show,new UnityEngine.Vector3(26.73324f,2f,64.55476f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(90f,92.25f,DScene.eTrigger.show,new UnityEngine.Vector3(81.36769f,2f,-0.9248276f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(90.25f,92.5f,DScene.eTrigger.show,new UnityEngine.Vector3(-30.77551f,2f,123.2827f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(90.25f,92.5f,DScene.eTrigger.show,new UnityEngine.Vector3(-35.37083f,2f,122.6139f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(90.25f,92.5f,DScene.eTrigger.show,new UnityEngine.Vector3(-43.34726f,2f,120.9788f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(90.25f,92.5f,DScene.eTrigger.show,new UnityEngine.Vector3(81.36769f,2f,16.3433f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(90.5f,92.75f,DScene.eTrigger.show,new UnityEngine.Vector3(18.841f,2f,79.42587f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(90.5f,92.75f,DScene.eTrigger.show,new UnityEngine.Vector3(37.57523f,2f,48.37536f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(90.5f,92.75f,DScene.eTrigger.show,new UnityEngine.Vector3(68.10121f,2f,32.63822f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(90.75f,93f,DScene.eTrigger.show,new UnityEngine.Vector3(51.43863f,2f,59.75677f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(90.75f,93f,DScene.eTrigger.show,new UnityEngine.Vector3(-56.73579f,2f,116.359f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(90.75f,93f,DScene.eTrigger.show,new UnityEngine.Vector3(77.22092f,2f,64.1092f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(90.75f,93f,DScene.eTrigger.show,new UnityEngine.Vector3(95.48709f,2f,-40.78463f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(91f,93.25f,DScene.eTrigger.show,new UnityEngine.Vector3(53.5043f,2f,78.41041f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(91f,93.25f,DScene.eTrigger.show,new UnityEngine.Vector3(67.18607f,2f,30.82301f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(91f,93.25f,DScene.eTrigger.show,new UnityEngine.Vector3(84.76472f,2f,14.50455f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(91f,93.25f,DScene.eTrigger.show,new UnityEngine.Vector3(-9.261826f,2f,131.8897f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(91f,93.25f,DScene.eTrigger.show,new UnityEngine.Vector3(98.97331f,2f,-96.06304f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(91.5f,93.75f,DScene.eTrigger.show,new UnityEngine.Vector3(24.84491f,2f,75.27003f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(91.5f,93.75f,DScene.eTrigger.show,new UnityEngine.Vector3(24.84491f,2f,89.07734f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(91.5f,93.75f,DScene.eTrigger.show,new UnityEngine.Vector3(25.59688f,2f,74.30694f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(91.75f,94f,DScene.eTrigger.show,new UnityEngine.Vector3(7.701988f,2f,109.0743f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(91.75f,94f,DScene.eTrigger.show,new UnityEngine.Vector3(8.605949f,2f,115.2682f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(92f,94.25f,DScene.eTrigger.show,new UnityEngine.Vector3(25.77469f,2f,78.30974f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(92f,94.25f,DScene.eTrigger.show,new UnityEngine.Vector3(30.14877f,2f,57.57787f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(92.25f,94.5f,DScene.eTrigger.show,new UnityEngine.Vector3(50.68628f,2f,42.30694f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(92.25f,94.5f,DScene.eTrigger.show,new UnityEngine.Vector3(85.67026f,2f,31.93587f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(92.5f,94.75f,DScene.eTrigger.show,new UnityEngine.Vector3(25.77469f,2f,83.26817f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(92.5f,94.75f,DScene.eTrigger.show,new UnityEngine.Vector3(44.0195f,2f,75.78379f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(92.5f,94.75f,DScene.eTrigger.show,new UnityEngine.Vector3(68.6008f,2f,70.15687f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(92.75f,95f,DScene.eTrigger.show,new UnityEngine.Vector3(59.59656f,2f,69.28271f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(92.75f,95f,DScene.eTrigger.show,new UnityEngine.Vector3(65.60437f,2f,51.79084f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(93.5f,95.75f,DScene.eTrigger.show,new UnityEngine.Vector3(68.01106f,2f,72.06062f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(93.75f,96f,DScene.eTrigger.show,new UnityEngine.Vector3(61.1963f,2f,38.33558f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(94.25f,96.5f,DScene.eTrigger.show,new UnityEngine.Vector3(45.02498f,2f,75.08263f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(94.75f,97f,DScene.eTrigger.show,new UnityEngine.Vector3(30.14877f,2f,65.96573f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(96.25f,115.25f,DScene.eTrigger.camera,new UnityEngine.Vector3(92.39252f,8.835181f,79.34327f),new UnityEngine.Vector3(25.7836f,117.4353f,-0.0002512652f),@"easing=InOutQuad","DefaultCamera"), 
  new Scene1(96.5f,98.75f,DScene.eTrigger.show,new UnityEngine.Vector3(12.74222f,2f,107.671f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of xplosion"), 
  new Scene1(97f,99.25f,DScene.eTrigger.show,new UnityEngine.Vector3(12.74222f,2f,114.1915f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of xplosion"), 
  new Scene1(97f,99.25f,DScene.eTrigger.show,new UnityEngine.Vector3(27.67587f,2f,40.06062f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(97.25f,99.5f,DScene.eTrigger.show,new UnityEngine.Vector3(23.27494f,2f,94.24062f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of xplosion"), 
  new Scene1(97.5f,99.75f,DScene.eTrigger.show,new UnityEngine.Vector3(9.005796f,2f,107.9387f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of xplosion"), 
  new Scene1(97.75f,100f,DScene.eTrigger.show,new UnityEngine.Vector3(15.22524f,2f,109.4687f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(98f,127f,DScene.eTrigger.arrow,new UnityEngine.Vector3(-1.318695f,1.788717f,100.5653f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
color=9DA6C1
path=-1.318695,2.088717,100.5653,22.00179,0.2,93.7833,43.41462,0.1,84.30789,63.9524,0.02067023,77.42215
width=0.75
fadeIn=1
fadeOut=8","Newarrow"), 
  new Scene1(98f,127f,DScene.eTrigger.arrow,new UnityEngine.Vector3(-12.34924f,1.788717f,118.0327f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
color=9DA6C1
path=-12.34924,1.988717,118.0327,5.767365,0.1,122.0902,12.45151,0,122.6859
width=0.75
fadeIn=1
fadeOut=8","Newarrow"), 
  new Scene1(98f,127f,DScene.eTrigger.arrow,new UnityEngine.Vector3(13.81432f,1.788717f,71.51381f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
color=9DA6C1
path=13.81432,1.988717,71.51381,35.61517,0.1,70.7429,42.62083,0,73.48925
width=0.75
fadeIn=1
fadeOut=8","Newarrow"), 
  new Scene1(98f,127f,DScene.eTrigger.arrow,new UnityEngine.Vector3(18.39019f,1.788717f,55.89965f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
color=9DA6C1
path=18.39019,1.988717,55.89965,32.0345,0.1012695,61.46313,35.58022,0.0004626581,65.30893
width=0.75
fadeIn=1
fadeOut=8","Newarrow"), 
  new Scene1(98f,127f,DScene.eTrigger.arrow,new UnityEngine.Vector3(2.667969f,1.788717f,91.21545f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
color=9DA6C1
path=2.667969,2.088717,91.21545,23.23459,0.2,85.47968,36.24842,0.1,79.31699,42.70391,0,77.18664
width=0.75
fadeIn=1
fadeOut=8","Newarrow"), 
  new Scene1(98f,127f,DScene.eTrigger.arrow,new UnityEngine.Vector3(-20.32096f,1.788717f,114.8177f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
color=9DA6C1
path=-20.32096,1.988717,114.8177,-9.407387,0.1,127.6596,1.160737,0,137.1357
width=0.75
fadeIn=1
fadeOut=8","Newarrow"), 
  new Scene1(98f,127f,DScene.eTrigger.arrow,new UnityEngine.Vector3(-25.56178f,1.788717f,115.0782f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
color=9DA6C1
path=-25.56178,1.988717,115.0782,-20.31565,0.1,135.2795,-9.097987,0,145.5692
width=0.75
fadeIn=1
fadeOut=8","Newarrow"), 
  new Scene1(98f,127f,DScene.eTrigger.arrow,new UnityEngine.Vector3(26.40139f,1.788717f,42.7593f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
color=9DA6C1
path=26.40139,2.088717,42.7593,32.25479,0.4122693,53.82295,38.60094,0.1,62.28358,52.18196,0,75.57107
width=0.75
fadeIn=1
fadeOut=8","Newarrow"), 
  new Scene1(98f,127f,DScene.eTrigger.arrow,new UnityEngine.Vector3(-3.363731f,1.788717f,114.2204f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
color=9DA6C1
path=-3.363731,1.888717,114.2204,36.08584,0,106.7048
width=0.75
fadeIn=1
fadeOut=8","Newarrow"), 
  new Scene1(98f,127f,DScene.eTrigger.arrow,new UnityEngine.Vector3(30.97143f,1.788717f,37.14689f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
color=9DA6C1
path=30.97143,2.088717,37.14689,37.16537,0.5382155,49.94966,44.59546,0.1351248,59.2598,55.52925,0,72.00219
width=0.75
fadeIn=1
fadeOut=8","Newarrow"), 
  new Scene1(98f,127f,DScene.eTrigger.arrow,new UnityEngine.Vector3(-32.76796f,1.788717f,113.7581f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
color=9DA6C1
path=-32.76796,1.988717,113.7581,-30.25563,0.1,134.2756,-24.57126,0,148.9002
width=0.75
fadeIn=1
fadeOut=8","Newarrow"), 
  new Scene1(98f,127f,DScene.eTrigger.arrow,new UnityEngine.Vector3(36.62723f,1.788717f,32.53354f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
color=9DA6C1
path=36.62723,1.988717,32.53354,46.48067,0.271537,49.71353,62.61269,0.07616118,68.03654
width=0.75
fadeIn=1
fadeOut=8","Newarrow"), 
  new Scene1(98f,127f,DScene.eTrigger.arrow,new UnityEngine.Vector3(49.83412f,1.788717f,25.94419f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
color=9DA6C1
path=49.83412,2.088717,25.94419,56.38673,1.131288,46.83592,63.75026,0.120059,57.41169,69.7548,0.5245949,64.80202
width=0.75
fadeIn=1
fadeOut=8","Newarrow"), 
  new Scene1(98f,127f,DScene.eTrigger.arrow,new UnityEngine.Vector3(-5.438072f,1.788717f,109.6733f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
color=9DA6C1
path=-5.438072,2.088717,109.6733,20.65865,0.2,102.8302,50.46639,0.1,88.66222,61.03325,0,84.79626
width=0.75
fadeIn=1
fadeOut=8","Newarrow"), 
  new Scene1(98f,127f,DScene.eTrigger.arrow,new UnityEngine.Vector3(56.47038f,1.788717f,21.03991f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
color=9DA6C1
path=56.47038,2.088717,21.03991,63.32666,0.7268227,36.51691,68.79507,1.001749,46.85092,80.60574,0.8817335,59.64293
width=0.75
fadeIn=1
fadeOut=8","Newarrow"), 
  new Scene1(98f,127f,DScene.eTrigger.arrow,new UnityEngine.Vector3(68.36434f,1.788717f,8.868778f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
color=9DA6C1
path=68.36434,2.088717,8.868778,73.3727,0.9432753,23.7485,78.93755,1.638893,39.81838,90.53821,0.7427866,53.41556
width=0.75
fadeIn=1
fadeOut=8","Newarrow"), 
  new Scene1(98f,127f,DScene.eTrigger.arrow,new UnityEngine.Vector3(74.03303f,1.788717f,2.762866f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
color=9DA6C1
path=74.03303,2.188717,2.762866,85.45129,3.086495,15.51884,91.50665,3.542348,25.37325,97.24091,3.474232,36.14475,101.5694,2.499546,46.45715
width=0.75
fadeIn=1
fadeOut=8","Newarrow"), 
  new Scene1(98f,100.25f,DScene.eTrigger.show,new UnityEngine.Vector3(17.28382f,2f,100.3876f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of xplosion"), 
  new Scene1(98.25f,100.5f,DScene.eTrigger.show,new UnityEngine.Vector3(15.84506f,2f,106.7466f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","Copy of xplosion"), 
  new Scene1(98.5f,100.75f,DScene.eTrigger.show,new UnityEngine.Vector3(49.72062f,2f,95.54462f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(98.75f,101f,DScene.eTrigger.show,new UnityEngine.Vector3(26.63837f,2f,82.56073f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of xplosion"), 
  new Scene1(99f,101.25f,DScene.eTrigger.show,new UnityEngine.Vector3(45.03979f,2f,103.1373f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(99.25f,101.5f,DScene.eTrigger.show,new UnityEngine.Vector3(32.87851f,2f,98.307f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(99.25f,101.5f,DScene.eTrigger.show,new UnityEngine.Vector3(57.21966f,2f,91.34693f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(99.25f,101.5f,DScene.eTrigger.show,new UnityEngine.Vector3(66.2945f,2f,84.26642f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(99.5f,101.75f,DScene.eTrigger.show,new UnityEngine.Vector3(27.43926f,2f,100.8464f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(99.5f,101.75f,DScene.eTrigger.show,new UnityEngine.Vector3(49.72062f,2f,85.53207f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(100f,102.25f,DScene.eTrigger.show,new UnityEngine.Vector3(4.400511f,2f,118.1829f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","Copy of Copy of xplosion"), 
  new Scene1(100f,102.25f,DScene.eTrigger.show,new UnityEngine.Vector3(61.05817f,2f,124.6302f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(100.25f,102.5f,DScene.eTrigger.show,new UnityEngine.Vector3(3.32836f,2f,118.2344f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of xplosion"), 
  new Scene1(100.5f,102.75f,DScene.eTrigger.show,new UnityEngine.Vector3(61.05817f,2f,129.2177f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(101.25f,103.5f,DScene.eTrigger.show,new UnityEngine.Vector3(33.74536f,2f,75.22557f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of xplosion"), 
  new Scene1(101.25f,103.5f,DScene.eTrigger.show,new UnityEngine.Vector3(58.03062f,2f,82.23167f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(101.25f,103.5f,DScene.eTrigger.show,new UnityEngine.Vector3(8.909857f,2f,118.3089f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(101.5f,103.75f,DScene.eTrigger.show,new UnityEngine.Vector3(51.09975f,2f,45.35185f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(101.5f,103.75f,DScene.eTrigger.show,new UnityEngine.Vector3(52.76167f,2f,97.49522f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(102f,104.25f,DScene.eTrigger.show,new UnityEngine.Vector3(79.93827f,2f,81.87071f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(102.25f,104.5f,DScene.eTrigger.show,new UnityEngine.Vector3(27.05203f,2f,79.27042f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of Copy of xplosion"), 
  new Scene1(102.5f,104.75f,DScene.eTrigger.show,new UnityEngine.Vector3(88.9297f,2f,30.84921f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(103f,105.25f,DScene.eTrigger.show,new UnityEngine.Vector3(79.93827f,2f,86.9133f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(104.25f,106.5f,DScene.eTrigger.show,new UnityEngine.Vector3(84.21513f,2f,82.73724f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(105f,107.25f,DScene.eTrigger.show,new UnityEngine.Vector3(84.21513f,3f,82.89325f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(105.75f,108f,DScene.eTrigger.show,new UnityEngine.Vector3(108.2305f,2f,69.25908f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(106f,108.25f,DScene.eTrigger.show,new UnityEngine.Vector3(104.1726f,2f,70.92531f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(106.25f,108.5f,DScene.eTrigger.show,new UnityEngine.Vector3(89.96835f,3f,79.14825f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(107.25f,109.5f,DScene.eTrigger.show,new UnityEngine.Vector3(-44.79453f,2f,116.8801f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(107.25f,109.5f,DScene.eTrigger.show,new UnityEngine.Vector3(89.96835f,3f,70.6041f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(108.25f,110.5f,DScene.eTrigger.show,new UnityEngine.Vector3(47.46214f,2f,64.55476f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(108.5f,110.75f,DScene.eTrigger.show,new UnityEngine.Vector3(93.4378f,3f,67.06581f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(109.5f,111.75f,DScene.eTrigger.show,new UnityEngine.Vector3(108.7804f,3f,61.91311f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(110.5f,112.75f,DScene.eTrigger.show,new UnityEngine.Vector3(101.4712f,3f,67.97967f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(111.75f,114f,DScene.eTrigger.show,new UnityEngine.Vector3(20.01476f,2f,106.7517f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(113.5f,115.75f,DScene.eTrigger.show,new UnityEngine.Vector3(97.98689f,3f,61.76477f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(114f,116.25f,DScene.eTrigger.show,new UnityEngine.Vector3(104.0926f,3f,67.79725f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(114f,116.25f,DScene.eTrigger.show,new UnityEngine.Vector3(106.8023f,3f,66.70955f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(114.25f,116.5f,DScene.eTrigger.show,new UnityEngine.Vector3(36.96475f,2f,94.69225f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(114.5f,116.75f,DScene.eTrigger.show,new UnityEngine.Vector3(108.8744f,3f,65.92049f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(115.25f,119.5f,DScene.eTrigger.camera,new UnityEngine.Vector3(130.8546f,22.17395f,2.490087f),new UnityEngine.Vector3(12.89212f,307.8863f,-0.0003104896f),@"easing=InOutQuad","DefaultCamera"), 
  new Scene1(116.25f,118.5f,DScene.eTrigger.show,new UnityEngine.Vector3(110.1562f,2f,61.00584f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(118.5f,120.75f,DScene.eTrigger.show,new UnityEngine.Vector3(-26.31606f,2f,129.7791f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(119.25f,121.5f,DScene.eTrigger.show,new UnityEngine.Vector3(48.00198f,2f,83.30597f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(119.5f,151.5f,DScene.eTrigger.time,new UnityEngine.Vector3(0f,0f,96f),new UnityEngine.Vector3(0f,0f,0f),@"time=11/10/1917 23:00

easing=InOutQuad","Copy of Itis05:30"), 
  new Scene1(119.5f,134.5f,DScene.eTrigger.camera,new UnityEngine.Vector3(16.96253f,83.31326f,102.7735f),new UnityEngine.Vector3(82.33469f,312.0094f,-0.002240251f),@"easing=InOutQuad","DefaultCamera"), 
  new Scene1(119.5f,121.75f,DScene.eTrigger.show,new UnityEngine.Vector3(11.36576f,2f,112.8366f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(119.75f,122f,DScene.eTrigger.show,new UnityEngine.Vector3(57.18989f,2f,48.60538f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(120f,122.25f,DScene.eTrigger.show,new UnityEngine.Vector3(57.18989f,2f,54.31808f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(120.25f,122.5f,DScene.eTrigger.show,new UnityEngine.Vector3(14.83322f,2f,105.5945f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(120.5f,122.75f,DScene.eTrigger.show,new UnityEngine.Vector3(65.81176f,2f,51.30597f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(120.75f,123f,DScene.eTrigger.show,new UnityEngine.Vector3(46.26072f,2f,77.29432f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(120.75f,123f,DScene.eTrigger.show,new UnityEngine.Vector3(65.81176f,2f,45.29432f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(121.25f,123.5f,DScene.eTrigger.show,new UnityEngine.Vector3(4.035082f,2f,115.932f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(121.5f,123.75f,DScene.eTrigger.show,new UnityEngine.Vector3(48.00198f,2f,69.40794f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(121.5f,123.75f,DScene.eTrigger.show,new UnityEngine.Vector3(65.81176f,2f,66.40806f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(121.75f,124f,DScene.eTrigger.show,new UnityEngine.Vector3(48.00198f,2f,37.40794f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(122f,124.25f,DScene.eTrigger.show,new UnityEngine.Vector3(57.18989f,2f,59.16515f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(122f,124.25f,DScene.eTrigger.show,new UnityEngine.Vector3(73.56383f,2f,13.62042f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(122.25f,124.5f,DScene.eTrigger.show,new UnityEngine.Vector3(21.48221f,2f,84.18052f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(122.25f,124.5f,DScene.eTrigger.show,new UnityEngine.Vector3(65.81176f,2f,19.30597f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(122.25f,124.5f,DScene.eTrigger.show,new UnityEngine.Vector3(73.56383f,2f,45.62042f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(122.5f,124.75f,DScene.eTrigger.show,new UnityEngine.Vector3(-50.39641f,2f,123.7722f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(122.5f,124.75f,DScene.eTrigger.show,new UnityEngine.Vector3(57.18989f,2f,30.81472f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(122.75f,125f,DScene.eTrigger.show,new UnityEngine.Vector3(14.82517f,2f,91.32062f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(122.75f,125f,DScene.eTrigger.show,new UnityEngine.Vector3(19.83557f,2f,98.34518f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(123f,125.25f,DScene.eTrigger.show,new UnityEngine.Vector3(5.261324f,2f,117.9401f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(123f,125.25f,DScene.eTrigger.show,new UnityEngine.Vector3(73.56383f,2f,77.62042f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(123.25f,125.5f,DScene.eTrigger.show,new UnityEngine.Vector3(-21.10267f,2f,83.99374f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(123.75f,126f,DScene.eTrigger.show,new UnityEngine.Vector3(71.02218f,2f,27.16515f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(123.75f,126f,DScene.eTrigger.show,new UnityEngine.Vector3(8.937895f,2f,88.60376f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(124f,126.25f,DScene.eTrigger.show,new UnityEngine.Vector3(26.73802f,2f,96.54861f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(124.75f,127f,DScene.eTrigger.show,new UnityEngine.Vector3(5.261324f,2f,116.1805f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(125.75f,128f,DScene.eTrigger.show,new UnityEngine.Vector3(14.82517f,2f,109.2257f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(125.75f,128f,DScene.eTrigger.show,new UnityEngine.Vector3(59.867f,2f,59.98705f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(126.25f,128.5f,DScene.eTrigger.show,new UnityEngine.Vector3(28.31746f,2f,73.75254f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(126.75f,129f,DScene.eTrigger.show,new UnityEngine.Vector3(-7.078428f,2f,124.61f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(127.75f,130f,DScene.eTrigger.show,new UnityEngine.Vector3(-5.386917f,2f,126.6922f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(128.25f,157.25f,DScene.eTrigger.line,new UnityEngine.Vector3(-5.581229f,0f,130.9515f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
color=74B2C3
path=-5.581229,1.9,130.9515,10.83245,1.8,121.7962,18.21587,1.7,106.1418,27.03641,1.6,99.11185,32.66656,1.5,94.1424,36.8395,1.4,87.73482,39.85358,1.3,82.06674,43.01993,1.2,79.30009,45.88636,1.1,74.51173,51.20278,1,70.00593,57.19479,0.9174411,58.86916,63.38182,1.716149,48.37877,65.60868,1.824182,42.53024,69.71004,1.855479,39.53206,71.72633,1.400277,35.49541,75.68813,1.165949,28.05191,79.77261,1.900136,23.36184,84.33153,2.755323,17.06761,91.49091,3.947808,6.076582,96.634,3.899155,-8.069403
width=0.1
fadeIn=3
fadeOut=3","New Poelcapelle Line"), 
  new Scene1(128.25f,130.5f,DScene.eTrigger.show,new UnityEngine.Vector3(39.87212f,2f,71.66701f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(128.5f,130.75f,DScene.eTrigger.show,new UnityEngine.Vector3(54.67714f,2f,58.95463f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(129.5f,131.75f,DScene.eTrigger.show,new UnityEngine.Vector3(17.38458f,2f,97.76495f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(129.75f,132f,DScene.eTrigger.show,new UnityEngine.Vector3(36.08014f,2f,57.71305f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(130f,132.25f,DScene.eTrigger.show,new UnityEngine.Vector3(72.92275f,2f,35.15942f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(130.25f,132.5f,DScene.eTrigger.show,new UnityEngine.Vector3(48.05638f,2f,47.40669f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(130.75f,133f,DScene.eTrigger.show,new UnityEngine.Vector3(48.05638f,2f,79.40669f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(131.25f,133.5f,DScene.eTrigger.show,new UnityEngine.Vector3(3.415422f,2f,108.3017f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(132f,134.25f,DScene.eTrigger.show,new UnityEngine.Vector3(5.551865f,2f,127.9515f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(134f,136.25f,DScene.eTrigger.show,new UnityEngine.Vector3(-0.07902908f,2f,124.1942f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(134.5f,140.5f,DScene.eTrigger.camera,new UnityEngine.Vector3(-43.17962f,24.82682f,93.27585f),new UnityEngine.Vector3(29.04956f,86.42737f,-0.0003525649f),@"easing=InOutQuad","DefaultCamera"), 
  new Scene1(134.75f,137f,DScene.eTrigger.show,new UnityEngine.Vector3(1.806728f,2f,128.3867f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(135f,137.25f,DScene.eTrigger.show,new UnityEngine.Vector3(-26.73595f,2f,132.2137f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(135.5f,137.75f,DScene.eTrigger.show,new UnityEngine.Vector3(-22.34792f,2f,137.5731f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(135.75f,138f,DScene.eTrigger.show,new UnityEngine.Vector3(17.03638f,2f,99.15942f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(136.25f,138.5f,DScene.eTrigger.show,new UnityEngine.Vector3(28.47044f,2f,91.62505f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(136.75f,139f,DScene.eTrigger.show,new UnityEngine.Vector3(2.772135f,2f,122.0467f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(137.75f,140f,DScene.eTrigger.show,new UnityEngine.Vector3(-4.028702f,2f,118.3168f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(138f,140.25f,DScene.eTrigger.show,new UnityEngine.Vector3(10.55118f,2f,100.9783f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(138.5f,140.75f,DScene.eTrigger.show,new UnityEngine.Vector3(6.590784f,2f,106.8001f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(139f,141.25f,DScene.eTrigger.show,new UnityEngine.Vector3(-17.2381f,2f,138.751f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(139.25f,141.5f,DScene.eTrigger.show,new UnityEngine.Vector3(21.14547f,2f,68.96927f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(140f,142.25f,DScene.eTrigger.show,new UnityEngine.Vector3(-39.52838f,2f,123.5938f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(140.5f,155.5f,DScene.eTrigger.camera,new UnityEngine.Vector3(38.68188f,16.11819f,9.020413f),new UnityEngine.Vector3(26.98691f,46.72141f,-0.0003554554f),@"easing=InOutQuad","Copy of DefaultCamera"), 
  new Scene1(140.75f,143f,DScene.eTrigger.show,new UnityEngine.Vector3(27.76492f,2f,90.58115f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(140.75f,143f,DScene.eTrigger.show,new UnityEngine.Vector3(8.699699f,2f,125.333f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(141.25f,143.5f,DScene.eTrigger.show,new UnityEngine.Vector3(10.55118f,2f,95.51402f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(141.5f,143.75f,DScene.eTrigger.show,new UnityEngine.Vector3(10.55118f,2f,116.0802f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(142.25f,144.5f,DScene.eTrigger.show,new UnityEngine.Vector3(10.55118f,2f,117.8218f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(142.5f,144.75f,DScene.eTrigger.show,new UnityEngine.Vector3(55.32354f,2f,64.88171f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(143.25f,145.5f,DScene.eTrigger.show,new UnityEngine.Vector3(10.55118f,2f,85.82184f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(143.25f,145.5f,DScene.eTrigger.show,new UnityEngine.Vector3(21.14547f,2f,100.9693f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(144f,146.25f,DScene.eTrigger.show,new UnityEngine.Vector3(-2.605164f,2f,126.1498f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(144.5f,146.75f,DScene.eTrigger.show,new UnityEngine.Vector3(-4.66415f,2f,132.9783f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(144.5f,146.75f,DScene.eTrigger.show,new UnityEngine.Vector3(5.337402f,2f,107.8759f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(145f,147.25f,DScene.eTrigger.show,new UnityEngine.Vector3(8.699699f,2f,93.33299f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(145.5f,147.75f,DScene.eTrigger.show,new UnityEngine.Vector3(23.76235f,2f,99.39473f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(146f,148.25f,DScene.eTrigger.show,new UnityEngine.Vector3(32.7621f,2f,86.3168f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(146.25f,148.5f,DScene.eTrigger.show,new UnityEngine.Vector3(14.82517f,2f,101.6471f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(146.5f,148.75f,DScene.eTrigger.show,new UnityEngine.Vector3(32.7621f,2f,54.3168f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(147.5f,149.75f,DScene.eTrigger.show,new UnityEngine.Vector3(30.57312f,2f,67.15942f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(148.25f,150.5f,DScene.eTrigger.show,new UnityEngine.Vector3(5.337402f,2f,122.824f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(148.75f,151f,DScene.eTrigger.show,new UnityEngine.Vector3(14.82517f,2f,95.25613f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(149.5f,151.75f,DScene.eTrigger.show,new UnityEngine.Vector3(-5.119583f,2f,128.6392f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(150f,152.25f,DScene.eTrigger.show,new UnityEngine.Vector3(37.8144f,2f,43.87595f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(151.75f,154f,DScene.eTrigger.show,new UnityEngine.Vector3(37.8144f,2f,75.87595f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(151.75f,154f,DScene.eTrigger.show,new UnityEngine.Vector3(71.64693f,2f,41.57617f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(152.5f,154.75f,DScene.eTrigger.show,new UnityEngine.Vector3(52.98804f,2f,61.33299f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(153.25f,155.5f,DScene.eTrigger.show,new UnityEngine.Vector3(8.52964f,2f,117.0633f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion"), 
  new Scene1(155f,157.25f,DScene.eTrigger.show,new UnityEngine.Vector3(38.48405f,2f,93.08539f),new UnityEngine.Vector3(0f,0f,0f),@"easing=inOutQuad
prefab=models/model_scene_explosion.prefab","xplosion")};
	}

	/// <summary>
	/// Returns a new enumerator on every call, so nested or repeated foreach loops over the same
	/// sheet each keep their own position and never disturb one another.
	/// </summary>
	public System.Collections.IEnumerator GetEnumerator() {
		// Passing the sheet rather than _rows makes the enumerator follow a later Init. It looks
		// up t._rows on every MoveNext and Current instead of keeping the array captured here.
		return new SheetEnumerator(this);
	}

	/// <summary>
	/// Reports the size of whatever array _rows holds at the call: 330 before Init, the literal
	/// count after. A loop bound cached before Init no longer matches once Init swaps the array.
	/// </summary>
	public int Length {
		get {
			// No separate counter is kept; the array length is the only record of how many rows
			// exist. As a result Length, the indexer's valid range, MoveNext's bound and Random's
			// range always agree for the same array.
			return _rows.Length;
		}
	}

	/// <summary>
	/// Read-only, with no setter, though rows can still be replaced through the array ToArray
	/// returns. Valid indexes run from 0 to Length - 1. Anything outside that range, including
	/// negatives, makes the array access throw IndexOutOfRangeException, with no clamping or
	/// wrapping.
	/// </summary>
	public Scene1 this[int idx] {
		get {
			// Before Init, indexes 0 to 329 return default Scene1 values. Afterwards the valid
			// range is set by the literal count, which this class does not tie to 330, so an index
			// valid before Init need not stay valid after it.
			return _rows [idx];
		}
	}

	/// <summary>
	/// Walks a sheet's rows by position, holding only the sheet it reads from and idx, the position
	/// Current returns. It starts at idx = -1, MoveNext moves it forward by one while a row
	/// remains, Current reads t._rows[idx], and Reset returns to the start. Being nested inside
	/// SheetScene1, it can read the private _rows field directly.
	/// </summary>
	class SheetEnumerator : System.Collections.IEnumerator {
		/// <summary>
		/// Holds the owning sheet rather than its array, so each step reads the sheet's current
		/// _rows.
		/// </summary>
		SheetScene1 t;
		/// <summary>
		/// Starts one before the first row so that the first MoveNext lands on index 0. Calling
		/// Current before any MoveNext indexes -1, and the array access throws
		/// IndexOutOfRangeException.
		/// </summary>
		int idx = -1;
		/// <summary>
		/// Stores the sheet without checking it. The only construction shown passes this from
		/// GetEnumerator, which is never null.
		/// </summary>
		public SheetEnumerator(SheetScene1 t) {
			this.t = t;
		}

		/// <summary>
		/// Moves forward only while idx is below the last index, so from a fresh start it returns
		/// true exactly Length times. For a 3-row array, idx goes from -1 to 0, 0 to 1 and 1 to 2,
		/// each returning true; at idx 2 the test 2 &lt; 2 fails and it returns false. For an empty
		/// array the bound is -1, so the first call returns false at once.
		/// </summary>
		public bool MoveNext() {
			// The bound is recomputed from t._rows on each call. If Init swaps in a shorter array
			// mid-walk and idx is already at or past its last index, MoveNext returns false; with
			// a longer array the walk continues into the extra rows.
			if (idx < t._rows.Length - 1) {
				idx ++;
				// Returning true only after the increment keeps Current pointing at the row just
				// reached.
				return true;
			}
			// idx is left unchanged on failure, so after the walk ends it stays at the last index.
			// Current then keeps returning the last row instead of throwing, and repeated MoveNext
			// calls keep returning false. For an empty array idx stays at -1, so Current still
			// throws.
			return false;
		}

		/// <summary>
		/// Sets idx back to -1, so the next MoveNext starts at index 0 of whatever array _rows
		/// holds then, which is the new one if Init ran in between. A plain foreach never calls
		/// Reset; it gets a fresh enumerator through GetEnumerator instead.
		/// </summary>
		public void Reset() {
			idx = -1;
		}

		/// <summary>
		/// Returns the row at idx typed as object, as the non-generic IEnumerator requires, so
		/// callers cast it back to Scene1. There is no state check of its own: outside the walk the
		/// result depends only on the array access, so index -1 throws and the last index repeats
		/// the last row.
		/// </summary>
		public object Current {
			get {
				// The row is read from t._rows at call time. Two Current calls with no MoveNext
				// between them can therefore return different rows if Init replaced the array in
				// between.
				return t._rows [idx];
			}
		}
	}
	/// <summary>
	/// Returns the internal array itself, not a copy. Assigning an element through it changes what
	/// the indexer, the enumerator and Random return for this sheet, and before Init the caller
	/// receives the 330 default slots. After a later Init the sheet moves to a new array while the
	/// caller's reference still points at the old one, so the two stop sharing.
	/// </summary>
	public Scene1[] ToArray() {
		// No copy is made, so the call does the same small amount of work however many rows the
		// table holds.
		return _rows;
	}
	/// <summary>
	/// Picks one row by index using UnityEngine.Random's shared generator. Calls therefore advance
	/// the same random sequence other Unity code draws from, and they follow any seed set through
	/// UnityEngine.Random.InitState. Before Init it returns one of the 330 default slots.
	/// </summary>
	public Scene1 Random() {
		// The integer overload of Range excludes its upper bound, so passing _rows.Length yields
		// indexes 0 to Length - 1 and never runs past the end; a 330-slot array gives 0 to 329.
		// Identical rows count as separate slots, so a row listed twice is twice as likely to be
		// picked as one listed once.
		return _rows [UnityEngine.Random.Range (0, _rows.Length)];
	}
}
}
