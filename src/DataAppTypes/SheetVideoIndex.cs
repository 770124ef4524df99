/*
 * Defines the video index row type and the sheet that lists its seven rows, each grouping a title,
 * category and subtitle with one video taken from DataApp.videos. Init must run after the videos
 * sheet is filled, since each row captures the Videos object present at that moment. Rows are
 * reached by position, by id search, by named properties bound to fixed positions, by a random
 * pick or by enumeration.
 */
using System;
using UnityEngine;
using System.Collections;

namespace DataAppTypes 
{
	public class VideoIndex : DVideoIndex
	{
	
	  public VideoIndex () {}

	  /// <summary>
	  /// Copies each argument into the inherited DVideoIndex field; videos keeps the caller's array
	  /// reference.
	  /// </summary>
	  public VideoIndex (
	    string id,
	    string category,
	    string name,
	    string subTitle,
	    DVideo[] videos,
	    string transcript,
	    string description,
	    string person)
	  {
	    this.id = id;
	    this.category = category;
	    this.name = name;
	    this.subTitle = subTitle;
	    this.videos = videos;
	    this.transcript = transcript;
	    this.description = description;
	    this.person = person;
	  }
	}

	public class SheetVideoIndex : IEnumerable
	{
	  public DateTime updated          = new DateTime(2017, 8, 25, 4, 47, 8);
	  public string[] labels           = new string[]{"id", "category", "name", "subTitle", "videos", "transcript", "description", "person"};

	  /// <summary>
	  /// Seven nulls until Init runs; on these the id indexer would throw, while the position
	  /// indexer and named properties would return null.
	  /// </summary>
	  private VideoIndex[] _rows       = new VideoIndex[7];

		public SheetVideoIndex () {}

		public void Init ()
		{
      this._rows = new VideoIndex[]
      {
        new VideoIndex("videoIndex_001", "Archival Footage", "Artillery", "Australian artillery teams, including 2nd Australian Siege Battery fire 60 pounders and a 9.2in Howitzer.", new DVideo[]{DataApp.videos.video_001}, string.Empty, string.Empty, string.Empty),
        new VideoIndex("videoIndex_002", "Archival Footage", "Front Lines of Battle", "Infantry and Engineers on the front lines of battle in the Ypres Salient.", new DVideo[]{DataApp.videos.video_002}, string.Empty, string.Empty, string.Empty),
        new VideoIndex("videoIndex_003", "Archival Footage", "Haig Inspects Troops", "Field Marshal Sir Douglas Haig inspects Australian Divisions before the start of the Third Ypres Offensive.", new DVideo[]{DataApp.videos.video_003}, string.Empty, string.Empty, string.Empty),
        new VideoIndex("videoIndex_004", "Archival Footage", "Ypres and the Menin Road", "Australian troops arrive in Ypres and head into the Salient along the Menin Road.", new DVideo[]{DataApp.videos.video_004}, string.Empty, string.Empty, string.Empty),
        new VideoIndex("videoIndex_005", "Archival Footage", "German Prisoners", "Captured soldiers aid in the transport of the wounded from the battlefield.", new DVideo[]{DataApp.videos.video_005}, string.Empty, string.Empty, string.Empty),
        new VideoIndex("videoIndex_dio1", "Diorama", "Journey To Passchendaele", "Rainfall and mud were two of the greatest challenges during Third Ypres.", new DVideo[]{DataApp.videos.diorama_Vid1}, string.Empty, string.Empty, string.Empty),
        new VideoIndex("videoIndex_dio2", "Diorama", "Through the Ruined City of Ypres", "Watch a recreation of Ypres as it appeared in September 1917.", new DVideo[]{DataApp.videos.diorama_Vid2}, string.Empty, string.Empty, string.Empty)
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
	  
	  public VideoIndex this [int idx]
	  {
	    get { return _rows[idx]; }
	  }
	  
	  /// <summary>
	  /// A linear scan that returns the first row whose id equals the argument by ordinal string
	  /// equality, or null when none does; a lookup of "videoIndex_dio2" checks all seven rows.
	  /// </summary>
	  public VideoIndex this [string id]
	  {
	    get {
	      for(int a = 0; a < _rows.Length; a++)
	      {
	        if(_rows[a].id == id) {return _rows[a];}
	      }
	      return null;
	    }
	  }
	    
	  public VideoIndex[] ToArray ()
	  {
	    return _rows;
	  }
	  
	  /// <summary>
	  /// Picks uniformly from positions 0..Length-1, since the int overload of
	  /// UnityEngine.Random.Range excludes its upper bound.
	  /// </summary>
	  public VideoIndex Random ()
	  {
	    return _rows[UnityEngine.Random.Range(0, _rows.Length)];
	  }
	
		/// <summary>
		/// Each named property is bound to a fixed position matching the order in Init, so
		/// inserting or reordering rows there shifts what these return.
		/// </summary>
		public VideoIndex videoIndex_001
		{
			get { return _rows[0]; }
		}
		public VideoIndex videoIndex_002
		{
			get { return _rows[1]; }
		}
		public VideoIndex videoIndex_003
		{
			get { return _rows[2]; }
		}
		public VideoIndex videoIndex_004
		{
			get { return _rows[3]; }
		}
		public VideoIndex videoIndex_005
		{
			get { return _rows[4]; }
		}
		public VideoIndex videoIndex_dio1
		{
			get { return _rows[5]; }
		}
		public VideoIndex videoIndex_dio2
		{
			get { return _rows[6]; }
		}

	  private class SheetEnumerator : IEnumerator
	  {

	    private SheetVideoIndex t;
	    private int idx = -1;

	    public SheetEnumerator (SheetVideoIndex t)
	    {
	      this.t = t;
	    }

	    /// <summary>
	    /// Advances idx from -1 up to Length-1; with seven rows it returns true seven times, then
	    /// false while idx stays on the last row.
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
