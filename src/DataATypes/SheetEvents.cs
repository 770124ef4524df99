/*
 * Holds a fixed table of forty-six timed map events, built entirely in code, and lets callers read
 * it by position, by id string, by one named property per row, at random, or by enumeration. Init
 * must run first: it replaces a placeholder array of null slots with the filled rows, and every
 * accessor then reads that one shared array. The string lookup, the fixed-index properties and the
 * enumerator agree with each other only because each row's id ends in its own index. The labels
 * array names the eleven columns in the same order each row passes them to its constructor.
 */
namespace DataATypes
{
	using UnityEngine;
	using System.Collections;
	using System.Collections.Generic;
	
	
	/// <summary>
	/// Implements the non-generic IEnumerable, so foreach yields object and a loop written as
	/// foreach (Events e in sheet) casts each element; LINQ queries need Cast&lt;Events&gt;()
	/// first, since no generic interface is offered.
	/// </summary>
	public class SheetEvents : IEnumerable
	{
		/// <summary>
		/// Fixed timestamp assigned when the sheet is constructed; nothing in this class reads or
		/// updates it, and Init leaves it unchanged.
		/// </summary>
		public System.DateTime updated = new System.DateTime(2017, 8, 9, 5, 35, 16);
		
		/// <summary>
		/// Column names for the row data: eleven entries matching, position by position, the eleven
		/// arguments each row passes in Init, with the second entry carrying its type in the text.
		/// Nothing here uses them to build rows, so adding or reordering a column means editing
		/// this list and every row by hand.
		/// </summary>
		public string[] labels = new string[] {
				"id",
				"Vector3 pos",
				"featureSprite",
				"layout",
				"important",
				"mapNodeIcon",
				"assets",
				"title",
				"timeA",
				"timeB",
				"description",
		};
		
		/// <summary>
		/// Starts as 46 null slots, so Length already reports 46 before Init. Until Init runs,
		/// index access, the named properties and Random return null, and the id lookup throws on
		/// the first slot. Init swaps in a new array rather than filling this one.
		/// </summary>
		private Events[] _rows = new Events[46];
		
		/// <summary>
		/// Rebuilds every row from scratch on each call. A second call creates new Events objects,
		/// so references taken earlier, including an array obtained from ToArray, still point at
		/// the old rows rather than the ones the accessors now return.
		/// </summary>
		public void Init()
		{
			// Row order carries meaning: ids run PW_event_00 to PW_event_45, each matching its
			// index, and rows are ordered earliest first by the moment their timeA describes, so
			// walking the array in order walks the timeline. Every row passes true for important.
			// Rows without linked material pass an empty assets array rather than null, so callers
			// can loop over assets without a null check. The same asset key can appear in more
			// than one row. Both time fields are display text with a newline between their two
			// parts, and nothing here parses them.
			_rows = new Events[] {
				new Events("PW_event_00", new Vector3(48.11851F, 3.827872F, -61.39611F), "PW_event_00", DEvent.eLayout.G, true, "polygonWood", new string[] {"person_Sir_Douglas_Haig","person_William_Riddell_Birdwood","photo_BOP-AWM_E00822","photo_BOP-AWM_E01912","diary_22"}, "IN DETAIL: THE BATTLE OF POLYGON WOOD", "25/09/1917\n05:10", "25/09/1917\n05:25", "Explore events where and when they happened, and their historical records, including eye witness accounts, photographs and profiles of soldiers involved in the battle.\n\nThe Battle of Polygon Wood involved soldiers of the 4th and 5th Australian Divisions, part of I Anzac Corps, as well as the 3rd Australian Division, part of II Anzac Corps. Soldiers of the British Army, fought alongside them, including the 39th and 33rd British Divisions, part of X Corps, and the 58th and 59th British Divisions, part of V Corps. \n\nAllied casualties were 15,375 over a front of 7,772 metres. The front line was advanced 1,143 metres.\nEvent locations and descriptions have been developed to as closely estimate as possible the actual events that occured."),
				new Events("PW_event_01", new Vector3(45.79823F, 2.926606F, -78.21013F), "PW_event_01", DEvent.eLayout.B, true, "germanArtillery", new string[] {"person_Hugh_Julian_Boyd","diary_19"}, "GERMAN INFANTRY AMASSING UNDER FRIENDLY FIRE", "25/09/1917\n05:15", "25/09/1917\n05:30", "German artillery opens fire with a barrage that falls on their own infantry, who fire red flares to indicate that they are receiving friendly fire. The III/230th south of the Reutelbeek are particularly affected. \n\nMeanwhile on the Allied front line, observers from the 58th Australian Infantry Battalion notice German fire is increasing with \'great intensity\'. Lieutenant H.J. Boyd, commanding A Company, receives messages from his two platoon commanders that German infantry is massing 800 yards in front of them, apparently preparing to attack."),
				new Events("PW_event_02", new Vector3(39.07698F, 2.750338F, -78.50885F), "", DEvent.eLayout.R, true, "germanArtillery", new string[] {"person_Hugh_Julian_Boyd"}, "GERMAN ARTILLERY LENGTHENS", "25/09/1917\n05:30", "25/09/1917\n05:45", "The German artillery’s supporting barrage lengthens, extending toward the Allied front line. Having retreated from the danger of being hit by their own artillery, the German infantry are now at the disadvantage of beginning their advance from further back.\n\n58th Battalion headquarters observes German infantry advancing in columns to their left. The German attack massing in front of A Company moves forward under a curtain of fire from their artillery. A Company will bear the brunt of the subsequent attack. Lieutenant Boyd orders SOS flares to be sent up to call for artillery support."),
				new Events("PW_event_03", new Vector3(42.21356F, 3.26695F, -73.2812F), "PW_event_03", DEvent.eLayout.V, true, "germanSoldier", new string[] {"person_Mackenzie_Freeman"}, "1ST MIDDLESEX IN RETREAT", "25/09/1917\n05:40", "25/09/1917\n05:55", "German infantry succeeds in pushing back forces of the 1st Battalion of the Middlesex Regiment, exposing the Australian right flank. \n\nMajor Freeman of the 39th, swings two platoons of D Company, 58th Battalion, to the right in order to strengthen his forces on their exposed flank."),
				new Events("PW_event_04", new Vector3(41.46675F, 3.176111F, -73.87865F), "", DEvent.eLayout.D, true, "australianArtillery", new string[] {"photo_BOP-AWM_E02048","photo_BOP-AWM_E04533"}, "FULL ACTION ON THE FIRING LINE", "25/09/1917\n05:50", "25/09/1917\n06:05", "The 58th Battalion opens fire on the German soldiers as they approach to within 500 yards of their line. By the time the advance is within 300 yards \"every man in the Firing Line had his weapons in full action.” \n\nThe attacking German infantry are the I/229th Reserve Infantry Regiment. Their orders are to form a flank in support of the 49th RIR on their right."),
				new Events("PW_event_05", new Vector3(41.84016F, 3.431528F, -71.41418F), "", DEvent.eLayout.E, true, "germanSoldier", new string[] {"person_Hugh_Julian_Boyd"}, "“OUR MEN MADE IT TOO HOT FOR HIM”", "25/09/1917\n05:55", "25/09/1917\n06:10", "German infantry attempts to advance on the 15th Brigade’s right flank but is repulsed. Lieutenant Boyd, commanding A Company observes, \"At about 5.55 a.m. the enemy made an effort to charge, but our men made it too hot for him, and he fell back retiring from our Front towards our right flank, where his attack on the unit on my right was meeting with little opposition.\""),
				new Events("PW_event_06", new Vector3(35.79103F, 3.385053F, -72.45972F), "PW_event_06", DEvent.eLayout.AA, true, "australianArtillery", new string[] {"person_Edward_Wood_Tasker","person_Mackenzie_Freeman","person_Charles_Rosenthal"}, "KENNEDY-SMITH & ROSENTHAL FALL", "25/09/1917\n06:30", "25/09/1917\n06:45", "1st Anzac Corps artillery begins an hour long practice barrage.\nLieutenant Edward Wood Tasker, commanding D Company, 58th Battalion, receives instructions from Major Freeman to send two platoons forward to reinforce A Company in the front line. Tasker later wrote: \"I at once ordered two platoons forward under Lieuts. Kennedy-Smith and Rosenthal. At that time the barrage was at its greatest violence but officers and men went forward without flinching. Both officers were killed before reaching the front line.\""),
				new Events("PW_event_07", new Vector3(40.42122F, 3.43597F, -70.44334F), "", DEvent.eLayout.AA, true, "australianSoldier", new string[] {"person_Hugh_Julian_Boyd","person_Charles_Rosenthal"}, "D COMPANY PLATOONS REACH BOYD", "25/09/1917\n06:45", "25/09/1917\n07:00", "The two platoons from D Company, weakened by their advance under German artillery barrage and having lost Lieutenants Kennedy-Smith and Rosenthal, arrive to support Lieutenant Boyd’s A Company."),
				new Events("PW_event_08", new Vector3(40.19718F, 3.127407F, -73.80396F), "", DEvent.eLayout.Q, true, "australianSoldier", new string[] {}, "58TH’S RIGHT FLANK REINFORCED", "25/09/1917\n07:05", "25/09/1917\n07:20", "Major Freeman reinforces his exposed right flank with the remaining two platoons of D Company and a Lewis Gun team from B Company."),
				new Events("PW_event_09", new Vector3(30.63807F, 3.804681F, -80.82396F), "", DEvent.eLayout.Q, true, "britishSoldier", new string[] {}, "BRITISH REINFORCE 1ST MIDDLESEX", "25/09/1917\n09:40", "25/09/1917\n09:55", "Brigadier-General J. D. Heriot-Maitland, commander of the British 98th Brigade, allots two companies of his reserve battalion, the 2nd Argyll and Sutherland Highlanders, to assist the 1st Middlesex in counter-attacking their lost positions."),
				new Events("PW_event_10", new Vector3(45.94759F, 3.245642F, -75.89503F), "PW_event_10", DEvent.eLayout.V, true, "germanSoldier", new string[] {"person_Norman_Marshall"}, "MAJOR HETHEY AT JERK HOUSE", "25/09/1917\n10:00", "25/09/1917\n10:15", "Major Hethey, in charge of the German attack north of the Reutelbeek, has come forward to Jerk House with his 9th company, and sends them to reinforce the centre of his attack.\nGerman infantry is seen advancing around and behind the 58th Battalion’s right flank. Platoon commanders in A Company report the \"enemy massing 800 yds. in front of left flank of firing line.” and Lieutenant Tasker reports \"about 40 of the enemy have entered pill box in Middlesex area about in a line with our support line.”\nLieutenant-Colonel Norman Marshall, commanding officer of the 60th Battalion, orders A Company, commanded by Captain Ronald Dickson, to move forward and support 58th Battalion."),
				new Events("PW_event_11", new Vector3(2.408745F, 3.162869F, -85.82755F), "", DEvent.eLayout.AA, true, "australianSoldier", new string[] {"person_James_Campbell_Stewart","person_John_Thomas_Hamilton_Aram"}, "D COMPANY OF THE 57TH", "25/09/1917\n10:30", "25/09/1917\n10:45", "Lieutenant-Colonel James Campbell Stewart, commanding officer of the 57th Battalion, receives an instruction that one of his companies is to report to the commanding officer of the 60th Battalion at Clapham Junction. Stewart selects D Company, under the command of Captain Aram. They move off at 11.15."),
				new Events("PW_event_12", new Vector3(25.93314F, 4.398332F, -75.74567F), "", DEvent.eLayout.V, true, "australianSoldier", new string[] {"person_Norman_Marshall"}, "\"HANG ON AT ALL COSTS\"", "25/09/1917\n12:00", "25/09/1917\n12:15", "58th Battalion sight the 60th Battalion, commanded by Lieutenant-Colonel Norman Marshall, coming to support them. Marshall sends the battalion a message: \"Hang on at all costs.\""),
				new Events("PW_event_13", new Vector3(38.33012F, 3.295482F, -70.44334F), "", DEvent.eLayout.AA, true, "australianSoldier", new string[] {"person_Hugh_Julian_Boyd","person_Mackenzie_Freeman"}, "BOYD INSTRUCTED TO JOIN FREEMAN", "25/09/1917\n12:15", "25/09/1917\n12:30", "Lieutenant Boyd receives an operation order from Major Freeman: \"Middlesex would counter attack at Zero plus 3 minutes. Barrage will lift for 100 yds. and continue at rate of 100 yds. per 6 minutes until it reaches a line 200 yds. beyond objective.\" He is instructed to join Freeman’s right flank as the attack commences and push forward with them."),
				new Events("PW_event_14", new Vector3(37.58334F, 2.942132F, -74.70011F), "", DEvent.eLayout.R, true, "australianSoldier", new string[] {"person_Cyril_Gilmore_Wellington"}, "60TH BATTALION ADVANCES IN SUPPORT OF BRITISH COUNTER-ATTACK", "25/09/1917\n14:03", "25/09/1917\n14:18", "A Company of 60th Battalion, under the command of Lieutenant Wellington advances, as ordered, to support what Wellington believes is a British counter-attack to his right.\n\n58th Battalion Lieutenant H.J. Boyd gives Lieutenant Wellington the signal to commence the advance in accordance with the instructions he had received earlier."),
				new Events("PW_event_15", new Vector3(33.32654F, 3.591665F, -75.44693F), "", DEvent.eLayout.AA, true, "australianSoldier", new string[] {"person_Wilfred_Norman_Beaver","person_Norman_Marshall"}, "D COMPANY ADVANCES", "25/09/1917\n18:10", "25/09/1917\n18:25", "Lieutenant-Colonel Marshall of 60th Battalion sends D Company, commanded by Lieutenant Beaver, forward to establish a position on the right flank of the 58th Battalion."),
				new Events("PW_event_16", new Vector3(35.71632F, 3.578129F, -69.99522F), "", DEvent.eLayout.AA, true, "australianSoldier", new string[] {"person_John_Thomas_Hamilton_Aram","person_Hugh_Julian_Boyd","person_James_Campbell_Stewart"}, "\"HE AT ONCE GRASPED THE SITUATION THO\' HE HAD NOT SEEN THE FRONT\"", "25/09/1917\n18:30", "25/09/1917\n18:45", "The 60th Battalion completes the relief of the 58th Battalion in the front line. Lieutenant-Colonel Stewart receives orders to send one company forward to report to the 58th Battalion. He sends D Company, commanded by Captain John Thomas Hamilton Aram.\nLieutenant-Colonel Norman Marshall, Commanding Officer of 60th Battalion, arrives at Lieutenant Boyd’s headquarters and they review the status of the battlefield. Boyd later wrote: \"He at once grasped the situation tho\' he had not seen the Front on any portion of the sector by daylight and had the remainder of his Battalion moved up. He then took charge of the area and I moved my company out of the line, which was then occupied by 60th Bn. at about 8.30 p.m.\""),
				new Events("PW_event_17", new Vector3(-164.1336F, 0.2955577F, -131.788F), "", DEvent.eLayout.AA, true, "australianSoldier", new string[] {"person_John_Joseph_Talbot_Hobbs","person_Edwin_Tivey"}, "\"THINGS ARE NOT AT ALL WELL\"", "25/09/1917\n19:10", "25/09/1917\n19:25", "Major-General Talbot Hobbs, the divisional commander, phones Brigadier-General Edwin Tivey, commanding the 8th Brigade, and tells him: \"Things are not at all well. 15th Brigade have practically two battalions knocked out. Hold your Bde. ready either to reinforce with the two battalions or to take over their job.\" He orders Tivey to get a battalion up to Half Way House and for another battalion to be ready at a moment’s notice."),
				new Events("PW_event_18", new Vector3(31.48447F, 3.82215F, -77.05535F), "", DEvent.eLayout.E, true, "australianSoldier", new string[] {"person_Wilfred_Norman_Beaver"}, "LIEUTENANT BEAVER FATALLY WOUNDED", "25/09/1917\n19:45", "25/09/1917\n20:00", "D Company of 60th Battalion has completely filled in the gap between the 58th Battalion and the British units on their right, consisting of the Argyle and Sutherland Highlanders and the Middlesex Regiment. Company commander Lieutenant Beaver is seriously wounded and later dies of his wounds."),
				new Events("PW_event_19", new Vector3(-33.18444F, 1.543181F, -78.71091F), "", DEvent.eLayout.AA, true, "germanSoldier", new string[] {"person_Harold_Edward_Pompey_Elliott","person_John_Joseph_Talbot_Hobbs"}, "\"I KNOW IT IS DIFFICULT BUT WE HAVE GOT TO DO IT\"", "25/09/1917\n19:46", "25/09/1917\n20:01", "Major-General Hobbs, at his headquarters at Dickebusch, phones Brigadier-General Elliott and tells him that he is sending Elliott two battalions of the 8th Brigade. He orders Elliott to use his 59th Battalion to capture the Red Line and the two battalions from the 8th Brigade to capture the Blue Line. Hobbs tells Elliott: \"I know it is difficult but we have got to do it. Attack has got to go on tomorrow morning.\""),
				new Events("PW_event_20", new Vector3(-29.40724F, 1.998789F, -82.76235F), "PW_event_20", DEvent.eLayout.B, true, "australianSoldier", new string[] {"diary_15","person_Harold_Edward_Pompey_Elliott"}, "COUNTER-ATTACK OUT OF THE QUESTION", "25/09/1917\n20:00", "25/09/1917\n20:15", "Elliott informs Hobbs that a counter-attack by his brigade is out of the question.\n\nMeanwhile D Company, 58th Battalion, is relieved by B Company, 60th Battalion.\n\nThe battalions of the 8th Australian Brigade that will now be taking part in tomorrow’s battle prepare for their new role. The 29th and the 31st Australian Infantry Battalions are ordered forward."),
				new Events("PW_event_21", new Vector3(-134.545F, -0.01880005F, -79.03236F), "PW_event_21", DEvent.eLayout.AA, true, "australianSoldier", new string[] {"person_John_Joseph_Talbot_Hobbs","person_William_Riddell_Birdwood"}, "HOBBS REPORT TO BIRDWOOD", "25/09/1917\n21:36", "25/09/1917\n21:51", "Major-General Hobbs reports to Lieutenant-General Birdwood, I Anzac Corps commander: \"It has been a little trying but now alright. I am inclined to think the reports are exaggerated. They always are on these occasions. I am not worrying. The main trouble all the afternoon has been to get news from people on our right. Where most of the losses have occurred has been at Glencorse Wood where we tried to get reinforcements up. I’ve ordered the 59th to go for the Red Line and two battalions of the 8th Brigade for the Blue. I’ve ordered one battalion to Half Way House and the remainder is ready to move at a moment’s notice. I won’t put in a man more than necessary. I won’t ask you for a man until I am absolutely forced to.\""),
				new Events("PW_event_22", new Vector3(-27.20353F, 2.179483F, -83.92504F), "", DEvent.eLayout.Q, true, "australianSoldier", new string[] {}, "THE HURRIED BRIEFING", "26/09/1917\n00:00", "26/09/1917\n00:15", "At around midnight, Lieutenant-Colonels Purser (29th) and Toll (31st) arrive at Elliott’s headquarters at Hooge, where they’re given a hurried briefing by Elliot on the operation due to start at 05.50 in the morning."),
				new Events("PW_event_23", new Vector3(36.77905F, 4.67863F, -52.86404F), "PW_event_23", DEvent.eLayout.Z, true, "britishArtillery", new string[] {"diary_17"}, "ZERO HOUR", "26/09/1917\n05:50", "26/09/1917\n06:05", "Zero hour: British and Australian artillery barrages starts, roaring \"like a Gippsland bushfire,\" as Charles Bean, Australia’s Official Correspondent, described it."),
				new Events("PW_event_24", new Vector3(41.14825F, 4.670969F, -57.18663F), "PW_event_24", DEvent.eLayout.E, true, "australianSoldier", new string[] {"person_Oswald_Mosley_Croshaw"}, "THE DEATH OF LIEUTENANT-COLONEL CROSHAW", "26/09/1917\n06:10", "26/09/1917\n06:25", "A little after 06.00, Lieutenant-Colonel Oswald Mosely Croshaw, the British commanding officer of the Australian 53rd Battalion, is killed while advancing with his unit. Before zero hour he told his officers: \"Gentlemen, your men before yourselves. Look to your flanks. God bless you lads, till we meet again.\""),
				new Events("PW_event_25", new Vector3(59.62557F, 3.89145F, -50.53814F), "PW_event_25", DEvent.eLayout.S, true, "australianSoldier", new string[] {}, "FIRST OBJECTIVE REACHED", "26/09/1917\n06:40", "26/09/1917\n06:55", "Approaching an hour after zero hour, 53rd Battalion reports the whole of the first objective has been reached. They are at the Butte, a man-made hill in the far northeast of Polygon Wood, and in communication with the battalion of the 15th Australian Infantry Brigade on their right.\n\nToday, this is the site of the Buttes New British Cemetery, and the 5th Australian Division Memorial rests atop the Butte itself."),
				new Events("PW_event_26", new Vector3(56.25061F, 3.763631F, -37.93681F), "", DEvent.eLayout.Q, true, "australianSoldier", new string[] {}, "16TH BATTALION TAKES THE RED LINE ", "26/09/1917\n07:15", "26/09/1917\n07:30", "The 16th Battalion are reported to have taken their sector of the Red Line and are in touch with the 14th Brigade on their right."),
				new Events("PW_event_27", new Vector3(48.71381F, 2.004655F, -25.3756F), "PW_event_27", DEvent.eLayout.P, true, "australianSoldier", new string[] {}, "50TH BATTALION TAKES THE RED LINE", "26/09/1917\n07:25", "26/09/1917\n07:40", "15th Australian Infantry Brigade reports that all is going well. 59th Battalion has captured 100 prisoners.\n\n50th Battalion reports that they have captured the Red Line. The message is received by 13th Brigade command at 07.50."),
				new Events("PW_event_28", new Vector3(60.10287F, 3.854892F, -48.20144F), "", DEvent.eLayout.Z, true, "germanSoldier", new string[] {"diary_11"}, "LIEUTENANT STÖLTING SHOT THROUGH THE HEART", "26/09/1917\n07:30", "26/09/1917\n07:45", "The second stage of the attack commences.\nLieutenant Stölting, in command of the German Army’s 229th RIR’s sector, is shot through the heart. His adjutant, Lieutenant Körber, takes command.\n53rd Battalion reports that they have gained the Red Line, including the Butte and are consolidating. They further report only slight casualties."),
				new Events("PW_event_29", new Vector3(54.24085F, 4.174802F, -67.88369F), "", DEvent.eLayout.Q, true, "australianSoldier", new string[] {}, "TOLL’S CAUTION", "26/09/1917\n07:31", "26/09/1917\n07:46", "31st Australian Infantry Battalion reports to 15th Australian Infantry Brigade that the troops on their right have not advanced and consequently Lieutenant-Colonel Toll’s decision is that the 31st will not advance further than the first objective. Instead Toll plans to link up from the first objective back to the old front line. This message wasn’t received by 15th Brigade HQ until 09.01."),
				new Events("PW_event_30", new Vector3(54.14036F, 4.13769F, -64.46699F), "PW_event_30", DEvent.eLayout.Q, true, "australianSoldier", new string[] {}, "59TH REPORTS CAPTURE OF THE RED LINE", "26/09/1917\n07:35", "26/09/1917\n07:50", "59th Battalion reports that they have captured the Red Line and are consolidating their position, but they are not in contact with the 33rd Division on their right. Many prisoners have been captured."),
				new Events("PW_event_31", new Vector3(58.86344F, 2.690475F, -26.07952F), "", DEvent.eLayout.Q, true, "australianSoldier", new string[] {}, "RIGHT SECTOR OF THE BLUE LINE CAPTUIRED", "26/09/1917\n07:55", "26/09/1917\n08:10", "The 49th Battalion reports the right sector of the Blue Line captured and that they are in touch with the brigade to their right. Message received at 13th brigade headquarters at 09.15."),
				new Events("PW_event_32", new Vector3(50.66018F, 3.55665F, -80.82404F), "", DEvent.eLayout.Q, true, "germanSoldier", new string[] {}, "CAPTAIN FISCHER COUNTER-ATTACKS", "26/09/1917\n08:00", "26/09/1917\n08:15", "Captain Fischer, in command of the right sector of the German 229th RIR, reports that he is counter-attacking north and west and holding his position. He and 60 of his men would later be captured by the 59th Australian Infantry Battalion.\n\n98th Brigade is given a fresh battalion, the 2nd Royal Welch Fusiliers, which is to be used to attack their first objective from the 15th Australian Infantry Brigade’s right flank."),
				new Events("PW_event_33", new Vector3(50.52292F, 1.935527F, -15.62875F), "", DEvent.eLayout.Z, true, "australianSoldier", new string[] {"diary_07"}, "51ST BATTALION CAPTURE THEIR SECTOR OF THE BLUE LINE", "26/09/1917\n08:15", "26/09/1917\n08:30", "51st Battalion reports it has captured the left of 13th brigade’s sector of the Blue Line and established contact with the battalions on their left and right. The message is received at brigade headquarters at 09.10."),
				new Events("PW_event_34", new Vector3(67.104F, 4.06671F, -53.41344F), "PW_event_34", DEvent.eLayout.Q, true, "australianSoldier", new string[] {}, "56TH BATTALION CAPTURE THEIR SECTOR OF THE BLUE LINE", "26/09/1917\n08:30", "26/09/1917\n08:45", "A message from 56th Australian Infantry Battalion to 14th Brigade reports that they have captured the Blue Line, while the brigade on their right is held up on the Red Line. Casualties are slight."),
				new Events("PW_event_35", new Vector3(63.08439F, 3.196758F, -29.49655F), "PW_event_35", DEvent.eLayout.Q, true, "australianSoldier", new string[] {}, "WAR PIGEONS IN ACTION", "26/09/1917\n08:46", "26/09/1917\n09:01", "The 14th Battalion reports that they have reached the Blue Line and are in touch with the 15th Battalion on their right and the 49th Battalion on their left. This is communicated via pigeon."),
				new Events("PW_event_36", new Vector3(97.79696F, 3.565552F, 17.23616F), "", DEvent.eLayout.Q, true, "germanSoldier", new string[] {}, "SECOND GERMAN COUNTER-ATTACK", "26/09/1917\n10:00", "26/09/1917\n10:15", "The German 236th Division assemble for a potential counter-attack."),
				new Events("PW_event_37", new Vector3(30.29446F, 3.745975F, -83.70875F), "", DEvent.eLayout.Q, true, "australianSoldier", new string[] {}, "98TH ADVANCES", "26/09/1917\n11:25", "26/09/1917\n11:40", "98th Infantry Brigade is ordered to advance to the Red Line and after capturing it, go on to the Blue Line providing the situation at the Red Line was secure."),
				new Events("PW_event_38", new Vector3(34.45763F, 3.372384F, -75.9692F), "PW_event_38", DEvent.eLayout.Q, true, "australianSoldier", new string[] {"diorama_F2"}, "BLACK WATCH CORNER", "26/09/1917\n12:00", "26/09/1917\n12:15", "A Battalion of the 2nd Royal Welch Fusiliers reaches Black Watch Corner after a detour through the 4th Division’s sector. \n\nThe German headquarters at Jerk House retires in the face of an Australian and British attack."),
				new Events("PW_event_39", new Vector3(43.10609F, 2.755328F, -78.45808F), "PW_event_39", DEvent.eLayout.S, true, "australianSoldier", new string[] {}, "33RD DELAYED BY GERMAN GUN FIRE", "26/09/1917\n12:25", "26/09/1917\n12:40", "5th Australian Division receives a report that 33rd Division is advancing but are held up by machine gun fire at one point. The 2nd Royal Welch Fusiliers have captured Jerk House but not Cameron House."),
				new Events("PW_event_40", new Vector3(64.68705F, 3.783692F, -32.76738F), "", DEvent.eLayout.U, true, "australianSoldier", new string[] {"model_Vickers","person_Charles_Henry_Brand"}, "BRAND\'S LINE OF DEFENCE", "26/09/1917\n12:55", "26/09/1917\n12:10", "4th Australian Brigade places six Vickers machine guns near the Blue Line for defensive fire support. In conjunction with the infantry battalions’ Lewis Guns and rifles, Brigadier-General Charles Brand believes that his brigade can stop any counter-attack that develops over the afternoon and evening."),
				new Events("PW_event_41", new Vector3(91.76523F, 3.814236F, -15.5596F), "", DEvent.eLayout.Q, true, "germanSoldier", new string[] {}, "GERMAN REINFORCEMENTS ON THE MOVE", "26/09/1917\n13:20", "26/09/1917\n13:35", "The German 459th and 457th Infantry Regiments begin to move from Keiberg to Broodseinde Ridge as part of a German counter-attack. British aeroplanes, one of which is shot down, spot them."),
				new Events("PW_event_42", new Vector3(68.44305F, 3.512518F, -29.53544F), "", DEvent.eLayout.Q, true, "australianSoldier", new string[] {}, "ARTILLERY SCATTERS GERMAN INFANTRY", "26/09/1917\n15:25", "26/09/1917\n15:40", "4th Brigade sends up an SOS flare from the front line calling for artillery support. The artillery replies and scatters German infantry approaching the front line."),
				new Events("PW_event_43", new Vector3(83.03034F, 2.74682F, -66.74598F), "PW_event_43", DEvent.eLayout.Q, true, "germanSoldier", new string[] {}, "REUTEL HILL", "26/09/1917\n16:00", "26/09/1917\n16:15", "Lines of Germans are seen coming over the shoulder of Reutel Hill, 1,000 yards away."),
				new Events("PW_event_44", new Vector3(49.48832F, 3.600623F, -76.87832F), "PW_event_44", DEvent.eLayout.S, true, "australianArtillery", new string[] {}, "MASSING FOR COUNTER-ATTACK", "26/09/1917\n17:00", "26/09/1917\n17:15", "14th Brigade reports that the Germans are massing on their front in preparation for a counter-attack, comprised of approximately 300 German infantry.\n\nGerman infantry attempts a counter-attack against the 2nd Royal Welch Fusiliers, who fall back through the 59th Battalion. The defensive line is now at Jerk House. However, a British artillery barrage falls in front of the 59th Battalion and scatters the German infantry, ruining the counter-attack against the Australians, \"much to the disgust of our men whose morale was very high,\" as observed by Captain Stanley Walter Neale commanding D Company."),
				new Events("PW_event_45", new Vector3(51.14795F, 4.101001F, -72.59822F), "PW_event_45", DEvent.eLayout.Z, true, "australianSoldier", new string[] {"photo_BOP-AWM_E00822","diary_10"}, "SUCCESS AND CONSOLIDATION", "26/09/1917\n19:20", "26/09/1917\n19:35", "15th Australian Infantry Brigade reports: \"59th Battalion well dug in in two lines, one along road running N.E. through J.10.c., and one along Red Line. 29th Battalion about 600 yards in front of 1st objective distributed in depth. 31st Battalion and R. W. Fus. Mixed up, but joined up with 98th Brigade about 150 yards in front of RED LINE. 12 German machine guns captured and being used. One enemy plane brought down by 15th Machine Gun Co. CAMERON HOUSE holding up advance.\""),
			};
		}
		
		/// <summary>
		/// Returns a fresh cursor on each call, so nested or repeated foreach loops over the same
		/// sheet each keep their own position.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			// The enumerator keeps a reference to this sheet, not to the array, so it reads
			// whatever _rows holds at each step; calling Init during a loop switches the rest of
			// the loop to the new rows.
			return new SheetEnumerator(this);
		}
		
		/// <summary>
		/// Size of the current array: 46 both before and after Init, because the placeholder and
		/// the built array have the same size. A nonzero Length therefore does not show that Init
		/// has run.
		/// </summary>
		public int Length
		{
			// Reads the field on every call, so the value follows Init's replacement of the array.
			get{ return _rows.Length; }
		}
		
		/// <summary>
		/// Positional access with no check of its own: an index outside 0 to Length - 1 throws
		/// IndexOutOfRangeException from the array, and any valid index returns null before Init.
		/// </summary>
		public Events this[int idx]
		{
			// Returns the object stored in the slot, the same one the matching named property, the
			// enumerator and the id lookup give back.
			get{ return _rows[idx]; }
		}
		
		/// <summary>
		/// Finds a row by id with a front-to-back scan, comparing with string ==, which is ordinal
		/// and case-sensitive, so "pw_event_03" finds nothing. The first match wins, so a
		/// duplicated id would hide later rows.
		/// </summary>
		public Events this[string id]
		{
			// A null or unknown id, after Init, scans all rows and returns null, since no row has
			// a null id.
			get
			{
				// A miss checks all 46 rows; for example "PW_event_45" matches only at the last
				// step, while "PW_event_00" returns on the first.
				for(int idx = 0; idx < _rows.Length; idx++){
					// Reads id from each slot, so this throws NullReferenceException when the slot
					// still holds null, as every slot does before Init.
					if(_rows[idx].id == id){
						// Stops at the first match and hands back the stored row object itself.
						return _rows[idx];
					}
				}
				// Reached only when no row matched; callers get null here, not an exception, and
				// must check for it.
				return null; 
			}
		}
		
		/// <summary>
		/// Hands out the internal array itself, not a copy: assigning into the result replaces rows
		/// for every accessor, enumerator and named property. Callers wanting to sort or filter
		/// should copy it first.
		/// </summary>
		public Events[] ToArray()
		{
			// Before Init this is the placeholder of 46 nulls; after a later Init, an earlier
			// result no longer matches what the sheet serves.
			return _rows;
		}
		
		/// <summary>
		/// Picks one row with equal chance for each index; before Init it returns null.
		/// </summary>
		public Events Random()
		{
			// The int overload of Range excludes its upper bound, so with 46 rows the index falls
			// in 0 to 45 and never overruns. It draws from Unity's shared random state, so each
			// call here shifts sequences drawn from that state elsewhere.
			return _rows[UnityEngine.Random.Range(0, _rows.Length)];
		}
		
		/// <summary>
		/// One property per row, each bound to a fixed index rather than looking up the id; each
		/// returns the right row only while row N keeps the id ending in N. Inserting or removing a
		/// row in Init shifts every later property onto a different row, and a new row needs a new
		/// property here.
		/// </summary>
		public Events PW_event_00{ get { return _rows[0]; } }
		public Events PW_event_01{ get { return _rows[1]; } }
		public Events PW_event_02{ get { return _rows[2]; } }
		public Events PW_event_03{ get { return _rows[3]; } }
		public Events PW_event_04{ get { return _rows[4]; } }
		public Events PW_event_05{ get { return _rows[5]; } }
		public Events PW_event_06{ get { return _rows[6]; } }
		public Events PW_event_07{ get { return _rows[7]; } }
		public Events PW_event_08{ get { return _rows[8]; } }
		public Events PW_event_09{ get { return _rows[9]; } }
		public Events PW_event_10{ get { return _rows[10]; } }
		public Events PW_event_11{ get { return _rows[11]; } }
		public Events PW_event_12{ get { return _rows[12]; } }
		public Events PW_event_13{ get { return _rows[13]; } }
		public Events PW_event_14{ get { return _rows[14]; } }
		public Events PW_event_15{ get { return _rows[15]; } }
		public Events PW_event_16{ get { return _rows[16]; } }
		public Events PW_event_17{ get { return _rows[17]; } }
		public Events PW_event_18{ get { return _rows[18]; } }
		public Events PW_event_19{ get { return _rows[19]; } }
		public Events PW_event_20{ get { return _rows[20]; } }
		public Events PW_event_21{ get { return _rows[21]; } }
		public Events PW_event_22{ get { return _rows[22]; } }
		public Events PW_event_23{ get { return _rows[23]; } }
		public Events PW_event_24{ get { return _rows[24]; } }
		public Events PW_event_25{ get { return _rows[25]; } }
		public Events PW_event_26{ get { return _rows[26]; } }
		public Events PW_event_27{ get { return _rows[27]; } }
		public Events PW_event_28{ get { return _rows[28]; } }
		public Events PW_event_29{ get { return _rows[29]; } }
		public Events PW_event_30{ get { return _rows[30]; } }
		public Events PW_event_31{ get { return _rows[31]; } }
		public Events PW_event_32{ get { return _rows[32]; } }
		public Events PW_event_33{ get { return _rows[33]; } }
		public Events PW_event_34{ get { return _rows[34]; } }
		public Events PW_event_35{ get { return _rows[35]; } }
		public Events PW_event_36{ get { return _rows[36]; } }
		public Events PW_event_37{ get { return _rows[37]; } }
		public Events PW_event_38{ get { return _rows[38]; } }
		public Events PW_event_39{ get { return _rows[39]; } }
		public Events PW_event_40{ get { return _rows[40]; } }
		public Events PW_event_41{ get { return _rows[41]; } }
		public Events PW_event_42{ get { return _rows[42]; } }
		public Events PW_event_43{ get { return _rows[43]; } }
		public Events PW_event_44{ get { return _rows[44]; } }
		/// <summary>
		/// Last fixed index: it matches the final row only while Init builds exactly 46 rows; with
		/// fewer it throws IndexOutOfRangeException, and with more the added rows have no property.
		/// </summary>
		public Events PW_event_45{ get { return _rows[45]; } }
		
		/// <summary>
		/// Forward-only cursor over the sheet's rows, using idx as its position; it is handed out
		/// by GetEnumerator and has no other entry point.
		/// </summary>
		private class SheetEnumerator : IEnumerator
		{
			/// <summary>
			/// Held as the sheet rather than its array, so the nested class can reach the private
			/// _rows and reads the current array on every step.
			/// </summary>
			private SheetEvents t;
			/// <summary>
			/// -1 means before the first row; the first MoveNext brings it to 0.
			/// </summary>
			private int idx = -1;

			/// <summary>
			/// Needs a non-null sheet: a null one makes every later MoveNext throw
			/// NullReferenceException.
			/// </summary>
			public SheetEnumerator(SheetEvents t)
			{
				// Stores the reference only; nothing checks that Init ran, so enumerating early
				// yields 46 nulls.
				this.t = t;
			}
			
			/// <summary>
			/// Advances only while a next row exists. With 46 rows, calls one to 46 move idx from 0
			/// to 45 and return true; the 47th finds 45 &lt; 45 false and returns false without
			/// moving, and every later call returns false as well.
			/// </summary>
			public bool MoveNext()
			{
				// Comparing against Length - 1 leaves idx on the last valid index rather than one
				// past it, so Current read after the loop ends still returns the last row instead
				// of throwing.
				if(idx < t._rows.Length - 1){ idx++; return true; }
				// End of rows; idx is left where it was, and only Reset moves it back.
				return false;
			}
			
			/// <summary>
			/// Returns to before the first row; the next MoveNext starts again at index 0.
			/// </summary>
			public void Reset(){ idx = -1; }
			
			/// <summary>
			/// Typed as object by the interface, so callers cast to Events.
			/// </summary>
			public object Current
			{
				// No guard on position: reading before the first MoveNext, or after Reset, indexes
				// -1 and throws IndexOutOfRangeException. The array is read fresh here, so if Init
				// replaced it mid-loop the same idx picks from the new rows.
				get{ return t._rows[idx];	}
			}
		}
	}
}
