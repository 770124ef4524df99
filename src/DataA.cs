/*
 * Creates battle A's sheet tables once, in the static constructor. Every sheet is constructed
 * first, and then Init is called on each to fill its rows. Data reads these sheets through
 * ToArray, and because the static constructor runs on first access, Init has already run before
 * any rows are read.
 */
using ATypes = DataATypes;

public class DataA  {

	// Sheet
	public static ATypes.SheetVideos videos;
	public static ATypes.SheetEvents events;
	public static ATypes.SheetChapters chapters;
	public static ATypes.SheetCopy copy;

	static DataA() {
		videos = new ATypes.SheetVideos();
		events = new ATypes.SheetEvents();
		chapters = new ATypes.SheetChapters();
		copy = new ATypes.SheetCopy();

		scene0 = new ATypes.SheetScene0();
		scene1 = new ATypes.SheetScene1();
		scene2 = new ATypes.SheetScene2();
		scene3 = new ATypes.SheetScene3();
		scene4 = new ATypes.SheetScene4();
		scene5 = new ATypes.SheetScene5();
		scene6 = new ATypes.SheetScene6();

		videos.Init();
		events.Init();
		chapters.Init();
		copy.Init();

		scene0.Init();
		scene1.Init();
		scene2.Init();
		scene3.Init();
		scene4.Init();
		scene5.Init();
		scene6.Init();
	}
	
	public static ATypes.SheetScene0 scene0;
	public static ATypes.SheetScene1 scene1;
	public static ATypes.SheetScene2 scene2;
	public static ATypes.SheetScene3 scene3;
	public static ATypes.SheetScene4 scene4;
	public static ATypes.SheetScene5 scene5;
	public static ATypes.SheetScene6 scene6;
}
