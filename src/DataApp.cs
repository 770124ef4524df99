/*
 * Builds every data sheet once as a shared static and fills them in the static constructor, which
 * runs before the first access to any of these fields.
 */
using DataAppTypes;

public class DataApp
{
	public static SheetVideos videos = new SheetVideos();
	public static SheetVideoIndex videoIndex = new SheetVideoIndex();
	public static SheetPeople people = new SheetPeople();
	public static SheetLandmarks landmarks = new SheetLandmarks();
	public static SheetModels models = new SheetModels();
	public static SheetAnnotations annotations = new SheetAnnotations();
	public static SheetDioramas dioramas = new SheetDioramas();
	public static SheetCampaigns campaigns = new SheetCampaigns();
	public static SheetAudios audios = new SheetAudios();
	public static SheetPhotos photos = new SheetPhotos();
	public static SheetDiaries diaries = new SheetDiaries();
	public static SheetTracking tracking = new SheetTracking();
	public static SheetMedals medals = new SheetMedals();
	public static SheetRanks ranks = new SheetRanks();
	public static SheetCredits credits = new SheetCredits();
	
	static DataApp () 
	{
	// videos must be filled before videoIndex, whose Init reads rows such as
	// DataApp.videos.video_001; in the reverse order those reads would return the null
	// placeholders.
	videos.Init();
	videoIndex.Init();
	people.Init();
	landmarks.Init();
	models.Init();
	annotations.Init();
	dioramas.Init();
	campaigns.Init();
	audios.Init();
	photos.Init();
	diaries.Init();
	tracking.Init();
	medals.Init();
	ranks.Init();
	credits.Init();
	}
}
