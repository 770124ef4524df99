/// <summary>
/// Static holder for nine DataBTypes sheets. The static constructor runs once, on first use of
/// DataB. It first creates all nine sheets and then calls Init on each in the same order, so every
/// field is populated before any caller can read it.
/// </summary>
public class DataB {
	public static DataBTypes.SheetVideos videos;
	public static DataBTypes.SheetEvents events;
	public static DataBTypes.SheetCopy copy;
	public static DataBTypes.SheetChapters chapters;
	public static DataBTypes.SheetScene0 scene0;
	public static DataBTypes.SheetScene1 scene1;
	public static DataBTypes.SheetScene2 scene2;
	public static DataBTypes.SheetScene3 scene3;
	public static DataBTypes.SheetScene4 scene4;

	static DataB() {
		videos = new DataBTypes.SheetVideos();
		events = new DataBTypes.SheetEvents();
		copy = new DataBTypes.SheetCopy();
		chapters = new DataBTypes.SheetChapters();
		scene0 = new DataBTypes.SheetScene0();
		scene1 = new DataBTypes.SheetScene1();
		scene2 = new DataBTypes.SheetScene2();
		scene3 = new DataBTypes.SheetScene3();
		scene4 = new DataBTypes.SheetScene4();

		videos.Init();
		events.Init();
		copy.Init();
		chapters.Init();
		scene0.Init();
		scene1.Init();
		scene2.Init();
		scene3.Init();
		scene4.Init();
	}
}
