/*
 * Defines the video row type and the sheet of ten videos that other sheets, such as the video
 * index, take their entries from. Init builds the rows and turns each medal type name into a
 * DVideo.eMedalType value with Enum.Parse; DataApp calls it before the video index's Init. After
 * that the rows are reachable by position, id, named properties, random pick or enumeration, all
 * reading the same _rows array.
 */
using System;
using UnityEngine;
using System.Collections;

namespace DataAppTypes 
{
	public class Videos : DVideo
	{
	
	  public Videos () {}

	  /// <summary>
	  /// Stores each argument in the matching inherited DVideo field, with no validation.
	  /// </summary>
	  public Videos (
	    string id,
	    string name,
	    string url,
	      eMedalType medalType,
	    int duration,
	    string description)
	  {
	    this.id = id;
	    this.name = name;
	    this.url = url;
	    this.medalType = medalType;
	    this.duration = duration;
	    this.description = description;
	  }
	}

	public class SheetVideos : IEnumerable
	{
	  public DateTime updated          = new DateTime(2017, 8, 25, 4, 47, 8);
	  public string[] labels           = new string[]{"id", "name", "url", "medalType", "duration", "description"};

	  /// <summary>
	  /// Ten null slots until Init replaces the array, so reading a named property before then
	  /// returns null rather than a video.
	  /// </summary>
	  private Videos[] _rows           = new Videos[10];

		public SheetVideos () {}

		public void Init ()
		{
      // Enum.Parse throws ArgumentException if a medal type name is not defined in
      // DVideo.eMedalType. Init then leaves _rows unchanged, and because DataApp calls Init from
      // its static constructor, the failure surfaces as a TypeInitializationException.
      this._rows = new Videos[]
      {
        new Videos("video_intro", "Intro", "video/BOP_IntroVid.mp4", (DVideo.eMedalType)Enum.Parse(typeof(DVideo.eMedalType), "Analysis"), 190, string.Empty),
        new Videos("video_intro_android", "Intro", "video/BOP_IntroVid.mp4", (DVideo.eMedalType)Enum.Parse(typeof(DVideo.eMedalType), "Analysis"), 190, string.Empty),
        new Videos("video_help", "Help Video", "video/Bofap_Help.mp4", (DVideo.eMedalType)Enum.Parse(typeof(DVideo.eMedalType), "Analysis"), 190, string.Empty),
        new Videos("diorama_Vid1", "Journey to Passchendaele", "video/diorama_vid1.mp4", (DVideo.eMedalType)Enum.Parse(typeof(DVideo.eMedalType), "Diorama"), 179, "Rainfall and mud were two of the greatest challenges during Third Ypres."),
        new Videos("diorama_Vid2", "Through the Ruined City of Ypres", "video/diorama_vid2.mp4", (DVideo.eMedalType)Enum.Parse(typeof(DVideo.eMedalType), "Diorama"), 170, "Watch a recreation of Ypres as it appeared in September 1917."),
        new Videos("video_001", "Artillery", "video/BOP_artillery.mp4", (DVideo.eMedalType)Enum.Parse(typeof(DVideo.eMedalType), "Analysis"), 53, "Australian artillery teams, including 2nd Australian Siege Battery fire 60 pounders and a 9.2in Howitzer."),
        new Videos("video_002", "Front Lines of Battle", "video/BOP_front_lines_of_battle.mp4", (DVideo.eMedalType)Enum.Parse(typeof(DVideo.eMedalType), "Analysis"), 54, "Infantry and Engineers on the front lines of battle in the Ypres Salient."),
        new Videos("video_003", "Haig Inspects Troops", "video/BOP_haig_inspects_troops.mp4", (DVideo.eMedalType)Enum.Parse(typeof(DVideo.eMedalType), "Analysis"), 15, "Field Marshal Sire Douglas Haig inspects Australian Divisions in the days before the start of the Third Ypres Offensive."),
        new Videos("video_004", "Ypres and the Menin Road", "video/BOP_ypres_and_the_menin_road.mp4", (DVideo.eMedalType)Enum.Parse(typeof(DVideo.eMedalType), "Analysis"), 70, "Australian troops arrive in Ypres. Troops and transport head into the Salient along the Menin Road."),
        new Videos("video_005", "German Prisoners", "video/BOP_german_prisoners.mp4", (DVideo.eMedalType)Enum.Parse(typeof(DVideo.eMedalType), "Analysis"), 22, "Captured soldiers aid in the transport of the wounded from the battlefield.")
      };
		}
	  
	  public IEnumerator GetEnumerator ()
	  {
	    return new SheetEnumerator(this);
	  }
	  
	  public int Length
	  {
	    get { return _rows.Length; }
	  }
	  
	  public Videos this [int idx]
	  {
	    get { return _rows[idx]; }
	  }
	  
	  /// <summary>
	  /// Returns the first row whose id matches exactly, or null. video_intro and
	  /// video_intro_android share name and url and differ only in id, so only the id tells them
	  /// apart.
	  /// </summary>
	  public Videos this [string id]
	  {
	    get {
	      for(int a = 0; a < _rows.Length; a++)
	      {
	        if(_rows[a].id == id) {return _rows[a];}
	      }
	      return null;
	    }
	  }
	    
	  /// <summary>
	  /// Hands out the backing array, not a copy; writing into it changes what the indexers, named
	  /// properties and enumerators see.
	  /// </summary>
	  public Videos[] ToArray ()
	  {
	    return _rows;
	  }
	  
	  public Videos Random ()
	  {
	    return _rows[UnityEngine.Random.Range(0, _rows.Length)];
	  }
	
		/// <summary>
		/// Named properties read fixed positions; for example, video_001 reads position 5 because
		/// five rows precede it in Init. The index sheet depends on these mappings.
		/// </summary>
		public Videos video_intro
		{
			get { return _rows[0]; }
		}
		public Videos video_intro_android
		{
			get { return _rows[1]; }
		}
		public Videos video_help
		{
			get { return _rows[2]; }
		}
		public Videos diorama_Vid1
		{
			get { return _rows[3]; }
		}
		public Videos diorama_Vid2
		{
			get { return _rows[4]; }
		}
		public Videos video_001
		{
			get { return _rows[5]; }
		}
		public Videos video_002
		{
			get { return _rows[6]; }
		}
		public Videos video_003
		{
			get { return _rows[7]; }
		}
		public Videos video_004
		{
			get { return _rows[8]; }
		}
		public Videos video_005
		{
			get { return _rows[9]; }
		}

	  private class SheetEnumerator : IEnumerator
	  {

	    private SheetVideos t;
	    private int idx = -1;

	    public SheetEnumerator (SheetVideos t)
	    {
	      this.t = t;
	    }

	    /// <summary>
	    /// With ten rows, this returns true for idx 0 through 9, then false with idx left at 9.
	    /// </summary>
	    public bool MoveNext ()
	    {
	      if (idx < t._rows.Length - 1)
	      {
	        idx ++;
	        return true;
	      }
	      else
	      {
	        return false;
	      }
	    }

	    public void Reset ()
	    {
	      idx = -1;
	    }
	    public object Current
	    {
	      get { return t._rows[idx]; }
	    }
	  }
	}	
}
