/*
 * Holds a fixed table of 38 event records, each built from the same eleven values, and gives
 * several ways to read it: by position, by id string, through one named property per row, as the
 * raw array, at random, or with a foreach loop. Init fills the table, so the order of calls is
 * construct and then Init. Until Init runs, the backing array holds 38 null slots, so any reader
 * that looks inside a row depends on Init having run first. Every reader goes through the one
 * private _rows field, and the nested enumerator rereads that field at each step rather than
 * keeping its own copy. The named properties and the int indexer assume that rows sit in id order,
 * so the order of rows inside Init is part of what callers rely on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using UnityEngine;


namespace DataBTypes
{
	/// <summary>
	/// Implements only the non-generic IEnumerable, so foreach yields object values that the loop
	/// casts to Events. Since there is no IEnumerable&lt;Events&gt;, LINQ methods need
	/// Cast&lt;Events&gt;() or ToArray() first.
	/// </summary>
	public class SheetEvents : IEnumerable
	{
		/// <summary>
		/// Set once when the object is created; no member of this class reads or changes it.
		/// </summary>
		public System.DateTime updated = new DateTime(2017,8,8,0,2,50);
		/// <summary>
		/// One name per constructor argument of Events, in the same order as the values in each row
		/// built by Init; the trailing comments on each row argument use these same names. There
		/// are eleven names here and eleven arguments per row, kept in step by hand: adding or
		/// reordering a field means changing this list and every row together. No member of this
		/// class reads the list.
		/// </summary>
		public string[] labels = new string[] {
			"id",
			"pos",
			"featureSprite",
			"layout",
			"mapNodeIcon",
			"important",
			"assets",
			"title",
			"timeA",
			"timeB",
			"description"
		};
		
		/// <summary>
		/// Starts as 38 null slots, so Length already reports 38 before Init. In that state the int
		/// indexer, ToArray, Random and the named properties hand back nulls, and the string
		/// indexer throws NullReferenceException because it reads .id on a null slot. Init replaces
		/// this array with a new array of the same length.
		/// </summary>
		private Events[] _rows = new Events[38];
		
		
		/// <summary>
		/// Does no work, so a new sheet holds only empty slots; filling them is left to a separate
		/// call to Init.
		/// </summary>
		public SheetEvents()
		{}
		
		/// <summary>
		/// Builds every row as a new Events object inside one array initializer and then assigns
		/// the finished array to _rows in a single step. Calling it again discards the earlier
		/// rows: an array obtained earlier from ToArray still points to the old objects, and any
		/// element written into it no longer affects the sheet. Each row passes its values by
		/// position in the order of labels: id, a Vector3 scene position, a sprite name, a layout
		/// enum value, a map icon name, the important flag, a list of asset names, the title, two
		/// time strings and the description.
		/// </summary>
		public void Init()
		{
			// Row order matters: the row with id FP_event_NN sits at index NN, from FP_event_00 at
			// 0 to FP_event_37 at 37, and both the int indexer and the FP_event_NN properties rely
			// on this. Rows without assets pass an empty array, not null, so a loop over assets
			// simply runs zero times. Every row passes true for important. FP_event_25 and
			// FP_event_27 share the same position vector; that does not clash here because lookups
			// go by id, not position. Time and description values are plain text with embedded \n
			// line breaks and escaped quotes; this class never parses them.
			_rows = new Events[] {
				new Events(
						"FP_event_00",//id
						new Vector3(110.4512f,3.316171f,71.89283f),//pos
						"FP_event_00",//featureSprite
						DEvent.eLayout.Y,//layout
						"firstPasschendaele",//mapNodeIcon
						true,//important
						new string[] {"videoIndex_dio1","person_Herbert_Charles_Onslow_Plumer","person_Sir_Douglas_Haig","diary_12"},//assets
						"IN DETAIL: THE BATTLE OF FIRST PASSCHENDAELE",//title
						"11/10/1917\n18:00",//timeA
						"11/10/1917\n18:10",//timeB
						"Explore events where and when they happened, and their historical records, including eye witness accounts, photographs and profiles of soldiers involved in the battle.\nFirst Passchendaele involved soldiers of the 3rd Australian and New Zealand Division, part of II Anzac Corps, as well as the 4th Australian Division, part of I Anzac Corps. Soldiers of the British Army, fought alongside them, including the Guards Division, part of XIV Corps, and the 4th and 17th Divisions, part of XIV Corps, and the 9th and 18th Divisions, part of XVIII Corps. \nAnzac casualties were 6,952.\nEvent locations and description have been developed to as closely estimate as possible the actual events that occurred."//description
),
				new Events(
						"FP_event_01",//id
						new Vector3(54.74284f,0.4016868f,29.49084f),//pos
						"FP_event_01",//featureSprite
						DEvent.eLayout.W,//layout
						"australianSoldier",//mapNodeIcon
						true,//important
						new string[] {"diary_01","person_Robert_Austin_Goldrick"},//assets
						"A SLOW MARCH IN DARKNESS",//title
						"11/10/1917\n18:01",//timeA
						"11/10/1917\n18:15",//timeB
						"Attacking brigades of the 3rd Australian Division begin their overnight march from Cavalry Farm toward their jumping off points. About 8km in length, it leads them single file through a water-logged, muddy landscape strewn with casualties and destruction, sniper and machinegun fire."//description
),
				new Events(
						"FP_event_02",//id
						new Vector3(53.93169f,0.3033488f,12.28504f),//pos
						"FP_event_02",//featureSprite
						DEvent.eLayout.Z,//layout
						"australianSoldier",//mapNodeIcon
						true,//important
						new string[] {"diary_20"},//assets
						"GOUGH CONCERNED ABOUT CONDITIONS",//title
						"11/10/1917\n20:00",//timeA
						"11/10/1917\n20:15",//timeB
						"General Gough recalled that \"It poured with rain the previous afternoon, and in the evening I telephoned to Plumer to say that I thought the attack should be postponed. He said he would consult his corps commanders, and shortly after 8 o'clock he called me up to say that they considered it best for the attack to be carried out. The only course for the Fifth Army was to follow suit.\" "//description
),
				new Events(
						"FP_event_03",//id
						new Vector3(-83.93047f,-0.01880005f,-52.5986f),//pos
						"FP_event_03",//featureSprite
						DEvent.eLayout.W,//layout
						"australianSoldier",//mapNodeIcon
						true,//important
						new string[] {"diary_26","person_John_Monash"},//assets
						"10th BRIGADE SETS OUT",//title
						"11/10/1917\n22:00",//timeA
						"11/10/1917\n22:15",//timeB
						"The 10th Australian Infantry Brigade commences its approach march from Hussar Farm. They face a similar journey to the brigades who set out four hours before them."//description
),
				new Events(
						"FP_event_04",//id
						new Vector3(-11.07379f,0.7372281f,-34.8827f),//pos
						"",//featureSprite
						DEvent.eLayout.W,//layout
						"australianSoldier",//mapNodeIcon
						true,//important
						new string[] {"person_Richard_Gadd","diary_20"},//assets
						"12TH BRIGADE MOVES OFF FROM WESTHOEK RIDGE",//title
						"11/10/1917\n23:30",//timeA
						"11/10/1917\n23:45",//timeB
						"47th and 48th Battalions of 12th Brigade move forward from Westhoek Ridge to their jumping off positions."//description
),
				new Events(
						"FP_event_05",//id
						new Vector3(148.1807f,1.166433f,94.74657f),//pos
						"FP_event_05",//featureSprite
						DEvent.eLayout.W,//layout
						"closeQuarters",//mapNodeIcon
						true,//important
						new string[] {"diary_13","person_Rupprecht_of_Bavaria"},//assets
						"\"OUR MOST EFFECTIVE ALLY\"",//title
						"12/10/1917\n01:30",//timeA
						"12/10/1917\n01:45",//timeB
						"Rain begins to fall. In his diary, Crown Prince Rupprecht noted: \"Sudden change of the weather. Most gratifying – rain: our most effective ally.\""//description
),
				new Events(
						"FP_event_06",//id
						new Vector3(68.86628f,1.016488f,38.25824f),//pos
						"FP_event_06",//featureSprite
						DEvent.eLayout.Z,//layout
						"australianSoldier",//mapNodeIcon
						true,//important
						new string[] {"diary_18"},//assets
						"JUMP OFF POSITION",//title
						"12/10/1917\n02:30",//timeA
						"12/10/1917\n02:45",//timeB
						"The 37th Australian Infantry Battalion is in its jumping off position. The Jump Off was the starting position for an attack, usually demarked by a guide tape unravelled along the ground and generally aligning with the intended compass direction of the attack. The laying of guide tape came at considerable risk to those whose job it was. "//description
),
				new Events(
						"FP_event_07",//id
						new Vector3(76.00892f,1.046284f,32.73893f),//pos
						"",//featureSprite
						DEvent.eLayout.Q,//layout
						"australianSoldier",//mapNodeIcon
						true,//important
						new string[] {},//assets
						"9th & 10th BRIGADES IN POSITION",//title
						"12/10/1917\n02:45",//timeA
						"12/10/1917\n03:00",//timeB
						"The 34th Battalion is in its jumping off position. Fifteen minutes later, the 9th Brigade reports all its battalions in position. A little over a half hour later, 10th Brigade reports that all its battalions are in position. \n\nBy 03:30, the rain has become a downpour."//description
),
				new Events(
						"FP_event_08",//id
						new Vector3(54.57034f,0.1898761f,51.91094f),//pos
						"FP_event_08",//featureSprite
						DEvent.eLayout.Q,//layout
						"australianSoldier",//mapNodeIcon
						true,//important
						new string[] {},//assets
						"RAIN CEASES",//title
						"12/10/1917\n04:20",//timeA
						"12/10/1917\n04:35",//timeB
						"After nearly three hours the rain ceases. Rainfall in the Ypres sector in 1917 was the heaviest in five years."//description
),
				new Events(
						"FP_event_09",//id
						new Vector3(75.27924f,0.772275f,26.03745f),//pos
						"",//featureSprite
						DEvent.eLayout.W,//layout
						"germanArtillery",//mapNodeIcon
						true,//important
						new string[] {"diary_03","person_Lieutenant_George_Moffatt_Carson"},//assets
						"PERILOUS BOMBARDMENT",//title
						"12/10/1917\n05:00",//timeA
						"12/10/1917\n05:15",//timeB
						"Lieutenant George Moffatt Carson, 36th Battalion, recalled: \"Before 5 a.m. we had lost men like rotten sheep those who survived had the most marvellous escapes. I nearly got blown to pieces scores of times. We went through a sheet of iron all night and in the morning it got worse.\"\n\nAt a quarter past five, 31st Battalion reaches its jumping-off line, ten minutes before zero hour marked the beginning of the battle."//description
),
				new Events(
						"FP_event_10",//id
						new Vector3(72.27527f,0.3750984f,29.73579f),//pos
						"FP_event_10",//featureSprite
						DEvent.eLayout.AA,//layout
						"australianArtillery",//mapNodeIcon
						true,//important
						new string[] {"person_Thomas_William_Dial","person_Lieutenant_George_Moffatt_Carson","model_18Pounder","model_AHowitzer","model_Vickers"},//assets
						"ZERO HOUR, IN EXTREMIS",//title
						"12/10/1917\n05:25",//timeA
						"12/10/1917\n05:40",//timeB
						"Zero hour marks the beginning of the battle. An artillery barrage employing six different types of gun - 18 pounders; 4.5-inch howitzers, 6-inch howitzers, 8-inch howitzers, 9.2-inch howitzers and 60 pounders – along with Vickers heavy machine guns, opens up. \n\nThe barrage remains stationary for eight minutes, rather than creeping forward. As rain had been falling not only throughout the night, but during the previous days, the ground is already sodden and muddy. The 37th and 34th Battalions move up, closing on a position closer behind the protective barrage.\n\nAfter eight minutes, the barrage moves slowly over no-man's land and over the German defensive positions. Infantry are required to cross the first 450 metres in 16 minutes if they are to keep up with the barrage. It would from then on move forward at a rate of about 90 metres every 8 minutes.\n\nThe 34th Battalion reports that the barrage is \"very weak, and in many cases it was difficult to determine which was our barrage and which was fire of the enemy.\" \n\nSergeant William Thomas Dial, 34th Battalion, later wrote: \"Eventually our artillery and machine guns opened up, and we all hopped out. After we had gone about 100 yds we were all being bogged in mud and water as far up as the waist. Our rifles were only a hindrance for when I had a chance to fire I found it was barely possible to open my bolt to reload. I let one Fritz get away while I was loading, but I afterwards took him prisoner.\" Lieutenant George Moffatt Carson, 36th Battalion, recalled: \"We attacked at 5.25 and fought all day at times we were bogged up to our arm pits and it took anything from an hour upwards to get out. Lots were drowned in the mud and water. The Bosch gave us hell but we managed to hold on to the little we had taken till night when we dug in.\"\n\nThe 10th Brigade advances in utter confusion. Its leading battalion, the 37th, reported afterwards: \"The going was extremely heavy and the Battalion was suffering fairly heavy casualties from machine gun fire and artillery fire. Very little individual fighting took place – those of the enemy encountered readily surrendering and willingly being made prisoners.\" Most of the battalions' officers and NCOs become casualties, whilst the remainder of the men pushing on in the face of exceptionally strong opposition. \n\nThe reserve battalion of the 9th Brigade, the 33rd, are on the receiving end of the German retaliatory barrage after zero hour. The battalion war diary for 12 October records, \"The ground was very wet and boggy and the \"going\" very hard. The Bosch replied to our barrage chiefly with his 'heavies' and the Battalion soon began to sustain casualties.\""//description
),
				new Events(
						"FP_event_11",//id
						new Vector3(94.40108f,2.901604f,39.68988f),//pos
						"",//featureSprite
						DEvent.eLayout.Q,//layout
						"australianSoldier",//mapNodeIcon
						true,//important
						new string[] {},//assets
						"FIRST OBJECTIVE CAPTURED",//title
						"12/10/1917\n06:00",//timeA
						"12/10/1917\n06:15",//timeB
						"Despite the extreme conditions, 47th Battalion captures the first objective, the Red Line."//description
),
				new Events(
						"FP_event_12",//id
						new Vector3(110.0988f,3.365602f,38.09591f),//pos
						"",//featureSprite
						DEvent.eLayout.Q,//layout
						"australianSoldier",//mapNodeIcon
						true,//important
						new string[] {},//assets
						"RED LINE TAKEN",//title
						"12/10/1917\n06:37",//timeA
						"12/10/1917\n06:52",//timeB
						"The Red Line is captured. 9th Brigade reports \"Between 75 and 100 prisoners had been captured up to this time, and many had been bayoneted and shot.\" "//description
),
				new Events(
						"FP_event_13",//id
						new Vector3(79.84855f,1.440496f,74.17219f),//pos
						"",//featureSprite
						DEvent.eLayout.Q,//layout
						"germanSoldier",//mapNodeIcon
						true,//important
						new string[] {},//assets
						"MACHINE GUN FIRE AT BELLEVUE SPUR",//title
						"12/10/1917\n07:00",//timeA
						"12/10/1917\n07:15",//timeB
						"The 10th Brigade's first objective, the Red Line is gained in spite of heavy machine gun fire from Bellevue Spur. Given the state of the ground on the Red Line it is decided that the battalion should consolidate a position 50 yards in the rear of the intended objective.\n\nFrom 10th Brigade's war diary: \"All Battalions had suffered so heavily from this enfilade fire that it was found impossible to go on. The remaining portions of the three Assaulting Battalions therefore carried on with the work of consolidation.\" \n\nAt zero hour, D Company of 33rd Battalion, supposed to be in reserve, had moved forward with the assaulting battalions and now assists in capturing the Red Line. The battalion suffers heavy casualties and once they realise the rest of the battalion has not moved up with them, the non-commissioned officers reorganise the remaining men of the company and return to battalion headquarters at 10:00."//description
),
				new Events(
						"FP_event_14",//id
						new Vector3(88.18391f,0.9411727f,55.95248f),//pos
						"",//featureSprite
						DEvent.eLayout.R,//layout
						"australianSoldier",//mapNodeIcon
						true,//important
						new string[] {"person_Clarence_Smith_Jeffries_VC"},//assets
						"CONFUSION ON THE RED LINE",//title
						"12/10/1917\n07:45",//timeA
						"12/10/1917\n08:00",//timeB
						"The allied barrage should now have halted in front of the Red Line, but the 40th Battalion find that it \"in reality non-existent\". In a sign of the degree of confusion on the field, troops on the Red Line comprise every battalion of the 10th brigade, all mixed together and include some men from the neighbouring 9th Brigade. "//description
),
				new Events(
						"FP_event_15",//id
						new Vector3(89.96956f,0.7957534f,52.5435f),//pos
						"",//featureSprite
						DEvent.eLayout.Q,//layout
						"australianSoldier",//mapNodeIcon
						true,//important
						new string[] {},//assets
						"CLEARING SKIES",//title
						"12/10/1917\n08:24",//timeA
						"12/10/1917\n08:39",//timeB
						"Australia's Official Historian, Charles Bean records how \"The low clouds had opened, and high fleecy cirrus with patches of blue were widening overhead. The sun had come out.\" (Bean, AOH Vol. IV, p. 915)"//description
),
				new Events(
						"FP_event_16",//id
						new Vector3(93.27336f,1.260581f,49.96906f),//pos
						"FP_event_16",//featureSprite
						DEvent.eLayout.Q,//layout
						"australianSoldier",//mapNodeIcon
						true,//important
						new string[] {},//assets
						"CAPTAIN JEFFRIES, VC",//title
						"12/10/1917\n08:25",//timeA
						"12/10/1917\n08:40",//timeB
						"At 8:25 the 35th Battalion is expected to continue the advance. Captain Carr arrives as the senior battalion officer and reorganises the line. He tells Captain Dixon to take A and B Companies while he himself commands C and D Companies. \n\nThe 48th Battalion is to advance to the second objective, the Blue Line, but its left stays in place, because the 3rd Division is still considerably behind. \n\nAs the barrage starts again, Captain Jeffries of the 34th Battalion, with Sergeant Bruce, leads a few men from the Red Line making for a German machine-gun on the 9th Brigade's right flank. Seizing a moment when the gun is firing to the north, Jeffries and his men attempt to rush in from the west, but the gun has time to swing around and shoots Jeffries. His men survive, and work around it, rushing the position to capture 25 Germans and 2 machine-guns. The action removes the chief danger to the 35th Battalion's advance along the crest. For his part, Captain Jeffries is posthumously awarded a Victoria Cross."//description
),
				new Events(
						"FP_event_17",//id
						new Vector3(97.5992f,2.20713f,45.31969f),//pos
						"",//featureSprite
						DEvent.eLayout.R,//layout
						"australianSoldier",//mapNodeIcon
						true,//important
						new string[] {"person_Lyndhurst_Falkiner_Giblin"},//assets
						"GIBLIN'S ADVANCE HALTED",//title
						"12/10/1917\n08:40",//timeA
						"12/10/1917\n08:55",//timeB
						"Major Giblin, 40th Battalion, sends a message reporting his position and that he cannot continue with the advance."//description
),
				new Events(
						"FP_event_18",//id
						new Vector3(85.50542f,0.566307f,53.84216f),//pos
						"",//featureSprite
						DEvent.eLayout.Q,//layout
						"australianSoldier",//mapNodeIcon
						true,//important
						new string[] {},//assets
						"RESERVES SEE ACTION ON THE FRONT",//title
						"12/10/1917\n09:24",//timeA
						"12/10/1917\n09:39",//timeB
						"The 9th brigade's reserve battalion, the 33rd, is ordered to move up to the Red Line and take on the role of \"C\" Battalion for 10th Brigade in the front, east of Passchendaele. They are deployed by Major General Monash and thus the battalion was not at the disposal of the general officer commanding 9th Brigade, Brigadier-General Charles Rosenthal. "//description
),
				new Events(
						"FP_event_19",//id
						new Vector3(61.9672f,0.6123801f,24.05413f),//pos
						"FP_event_19",//featureSprite
						DEvent.eLayout.AA,//layout
						"australianSoldier",//mapNodeIcon
						true,//important
						new string[] {"person_Robert_Derwent_Dixon","person_John_Ambrose_McDowell"},//assets
						"DIXON SENDS WORD THAT THE 2ND OBJECTIVE IS TAKEN ",//title
						"12/10/1917\n09:50",//timeA
						"12/10/1917\n10:05",//timeB
						"Captain Dixon sends a message to Major McDowell, commanding the 35th Battalion, that the Blue Line has been captured. This message arrives at 10:35 am."//description
),
				new Events(
						"FP_event_20",//id
						new Vector3(84.83043f,1.254714f,73.61584f),//pos
						"",//featureSprite
						DEvent.eLayout.R,//layout
						"australianSoldier",//mapNodeIcon
						true,//important
						new string[] {"person_John_Monash"},//assets
						"NEW ZEALANDERS HALTED",//title
						"12/10/1917\n10:50",//timeA
						"12/10/1917\n11:05",//timeB
						"Major-General John Monash receives word that the New Zealand Division has been stopped along its entire front."//description
),
				new Events(
						"FP_event_21",//id
						new Vector3(95.39444f,1.345733f,57.81523f),//pos
						"",//featureSprite
						DEvent.eLayout.AA,//layout
						"australianSoldier",//mapNodeIcon
						true,//important
						new string[] {"person_Richard_Gadd","person_John_Alexander_Milne"},//assets
						"CONFUSION DEVELOPS AT THE BLUE LINE",//title
						"12/10/1917\n10:55",//timeA
						"12/10/1917\n11:10",//timeB
						"Captain Robert Dixon, commanding B Company, and Captain Henry Carr, commanding the reserve company, were both on the Blue Line; Carr was senior and had command of the Australian troops that had made it that far. Dixon later recalled: \"From the time we reached the line we were heavily shelled and suffered heavy casualties.\"\nAt 10.55 Dixon drafted a report to his battalion commander, Major John McDowell. According to the plan, the 36th Battalion was to push through the 35th Battalion on the Blue Line and advance towards the Green Line. As the 36th Battalion had not done this, Dixon went back to see the battalion commander, Lieutenant-Colonel \"Jock\" Milne, to discuss the situation. Dixon found out through Captain Richard Gadd, a company commander in the 36th Battalion who was with them on the Blue Line, that Milne was in a block house 500 yards to the rear of their position.\nDixon and Gadd went back to see Milne and they discussed the situation. Milne was informed that the Australian position on the Blue Line had been organised, with the 35th on the right and the 36th on the left. Captain Dixon noticed that Milne did not give Gadd any instruction to push on the Green Line, in fact Milne did not converse with Dixon at all, and Dixon went back to the Blue Line \"none the wiser\" about what he was to do.\nLieutenant-Colonel Milne recalled later that he gave Gadd and Dixon orders that \"the Blue Line was to be held on to until further orders\". On Gadd and Dixon returning to the Blue Line, Gadd informed Captain Carr that Milne had said that he was trying to get them relieved that night. Carr later stated: \"That was the only information I got\". [This version is what Gadd recounts at the Inquiry]"//description
),
				new Events(
						"FP_event_22",//id
						new Vector3(102.3068f,1.835187f,56.19597f),//pos
						"FP_event_22",//featureSprite
						DEvent.eLayout.Z,//layout
						"australianSoldier",//mapNodeIcon
						true,//important
						new string[] {"diary_24"},//assets
						"34TH BATALLION CALLED UP TO THE FRONT LINE",//title
						"12/10/1917\n11:00",//timeA
						"12/10/1917\n11:15",//timeB
						"Major Walter Le Roy Fry, commanding the 34th Battalion, receives instructions from brigade headquarters that \"every man was to leave the Red Line and to assist in the capture of the Blue and Green Lines.\""//description
),
				new Events(
						"FP_event_23",//id
						new Vector3(61.07437f,0.4784858f,25.19046f),//pos
						"",//featureSprite
						DEvent.eLayout.AA,//layout
						"australianSoldier",//mapNodeIcon
						true,//important
						new string[] {"person_Richard_Gadd","person_John_Alexander_Milne"},//assets
						"HEAVY BOMBARDMENT OF THE BLUE LINE",//title
						"12/10/1917\n12:10",//timeA
						"12/10/1917\n12:25",//timeB
						"An hour has passed since confusion regarding battalion movements developed at the Blue Line. Lieutenant-Colonel Milne is placed in charge of the Blue Line, which is now being held by a composite force made up of the 34th, 35th and 36th Battalions. Heavy casualties have already been suffered across all three as Milne orders the position to be held under sustained heavy bombardment.\n\nCaptain Gadd sends about six messages back to Milne telling him of the heavy fire to which they were being subjected. He was unsure whether Milne received any of these.\n\nCaptain Carr on the Blue Line had heard nothing from his own battalion headquarters and had no word from Milne except the message that they would be relieved that night."//description
),
				new Events(
						"FP_event_24",//id
						new Vector3(62.9412f,0.3267899f,25.67746f),//pos
						"",//featureSprite
						DEvent.eLayout.R,//layout
						"australianSoldier",//mapNodeIcon
						true,//important
						new string[] {"person_John_Ambrose_McDowell"},//assets
						"HOLD THE LINE \"AT ALL COSTS\"",//title
						"12/10/1917\n12:25",//timeA
						"12/10/1917\n12:40",//timeB
						"Major McDowell sends a message to Captain Carr instructing him that he is in command of the 35th Battalion on the Blue Line and must hold it \"at all costs\". He also informs Carr that the 34th Battalion would cooperate with the 36th Battalion in taking the Green Line.\n\nSometime after the close of operations, on the 7th December 1917, a court inquiry was held into the withdrawal of battalions of 9th Brigade from the Blue Line. The inquiry sought disciplinary action against then Major Carr, the senior officer for 9th Brigade at the time. Carr maintained that he never received the order to 'hold at all costs.'"//description
),
				new Events(
						"FP_event_25",//id
						new Vector3(61.31787f,0.1955045f,27.62545f),//pos
						"FP_event_25",//featureSprite
						DEvent.eLayout.E,//layout
						"australianSoldier",//mapNodeIcon
						true,//important
						new string[] {"person_Robert_Derwent_Dixon"},//assets
						"NO WORD FROM HQ",//title
						"12/10/1917\n13:00",//timeA
						"12/10/1917\n13:15",//timeB
						"Aside from the order to hold the Blue Line, there is still had no word from any of the battalion headquarters regarding what further action Captains Carr and Dixon should take. All the while their position is being heavily shelled by German artillery. Captain Carr expresses the opinion that someone should go before Major McDowell and \"place the whole situation before him\". He instructs Dixon to go, although he does not leave immediately."//description
),
				new Events(
						"FP_event_26",//id
						new Vector3(99.14136f,1.688108f,57.33231f),//pos
						"",//featureSprite
						DEvent.eLayout.R,//layout
						"australianSoldier",//mapNodeIcon
						true,//important
						new string[] {"person_Lyndhurst_Falkiner_Giblin"},//assets
						"40TH BATTALION REMAIN STALLED",//title
						"12/10/1917\n13:30",//timeA
						"12/10/1917\n13:45",//timeB
						"It is nearing five hours since sending his message that he could not advance his position, and Major Giblin, 40th Battalion officer in charge of the line, has still not received a reply to his request for orders. (Bean, AOH Vol. IV, p. 919)\n\nMajor Giblin discusses the situation with the officers of the surrounding battalions and agreement is reached for a gradual withdrawal to the brigade's initial jumping off point. There they will make contact with the New Zealand Division who will then be on their left."//description
),
				new Events(
						"FP_event_27",//id
						new Vector3(61.31787f,0.1955045f,27.62545f),//pos
						"",//featureSprite
						DEvent.eLayout.Q,//layout
						"australianSoldier",//mapNodeIcon
						true,//important
						new string[] {},//assets
						"GIBLIN SENDS ANOTHER MESSAGE TO 10TH BRIGADE HQ",//title
						"12/10/1917\n13:33",//timeA
						"12/10/1917\n13:48",//timeB
						"Giblin's and his fellow officers' decision to withdraw, and the reasons for it, are reported to battalion headquarters. Unlike the Captain Carr of 9th Brigade, Giblin was never ordered to hold his position."//description
),
				new Events(
						"FP_event_28",//id
						new Vector3(87.61575f,0.7804639f,51.89417f),//pos
						"FP_event_28",//featureSprite
						DEvent.eLayout.Q,//layout
						"australianSoldier",//mapNodeIcon
						true,//important
						new string[] {},//assets
						"FIRST OBJECTIVE CONSOLIDATED",//title
						"12/10/1917\n13:40",//timeA
						"12/10/1917\n13:55",//timeB
						"The Red Line is reported consolidated from the road to the railway, i.e. across the whole brigade front."//description
),
				new Events(
						"FP_event_29",//id
						new Vector3(98.49203f,2.580931f,43.69637f),//pos
						"",//featureSprite
						DEvent.eLayout.Q,//layout
						"germanArtillery",//mapNodeIcon
						true,//important
						new string[] {},//assets
						"DIXON DELAYED AT 35TH BATTALION HQ",//title
						"12/10/1917\n15:00",//timeA
						"12/10/1917\n15:15",//timeB
						"Owing to the intensity of German shelling, Captain Dixon takes an hour to reach McDowell's headquarters at Seine House, arriving at 3:00 pm. On his way to the back, he encounters an officer of the 10th Brigade about 300 yards to the rear of the 36th Battalion headquarters. The officer informs Dixon that the 10th Brigade has retired. Dixon asks if the 9th Brigade has been informed and the officer confirms this. When he reaches and reports to McDowell, Dixon informs the Major that Carr is expecting him to return and he requests to go at once. But McDowell explains that he is expecting instructions from 9th Brigade headquarters and that Dixon should wait until they are received."//description
),
				new Events(
						"FP_event_30",//id
						new Vector3(104.4172f,2.026086f,57.90046f),//pos
						"FP_event_30",//featureSprite
						DEvent.eLayout.Q,//layout
						"germanSoldier",//mapNodeIcon
						true,//important
						new string[] {},//assets
						"GERMAN COUNTER-ATTACK REPULSED BY 4TH DIVISION",//title
						"12/10/1917\n15:05",//timeA
						"12/10/1917\n15:20",//timeB
						"German infantry counter-attack Australian infantry of the 4th Division in a well-ordered manner. Nevertheless, the attack is broken up by the Australians."//description
),
				new Events(
						"FP_event_31",//id
						new Vector3(63.59053f,0.09702292f,27.38195f),//pos
						"FP_event_31",//featureSprite
						DEvent.eLayout.AA,//layout
						"australianSoldier",//mapNodeIcon
						true,//important
						new string[] {"person_Richard_Gadd","person_John_Alexander_Milne"},//assets
						"GADD REFUSES TO RETIRE, CARR IS WOUNDED",//title
						"12/10/1917\n15:15",//timeA
						"12/10/1917\n15:30",//timeB
						"Rain begins to fall steadily.\n\nCaptain Gadd of 9th Brigade refuses to retire, although he agrees with Captain Carr that to hold their current position guarantees annihilation.\n\nThe casualties being suffered on the Blue Line have increased considerably. Captain Carr is now the only 35th Battalion officer yet unwounded on the line, given that Dixon has not returned. \n\nThen Carr is knocked over by a shell and badly shaken. \"The situation was such that I considered it useless sacrifice of men to remain forward.\" Carr discusses the matter with Captain Gadd who states that he cannot retire without Lieutenant-Colonel Milne's permission. Gadd then informs Milne of Carr's proposal. Carr waits for 20 or 30 minutes for a response before leaving and requesting Gadd advise him of Milne's response. "//description
),
				new Events(
						"FP_event_32",//id
						new Vector3(99.65752f,2.037714f,47.09771f),//pos
						"",//featureSprite
						DEvent.eLayout.R,//layout
						"australianSoldier",//mapNodeIcon
						true,//important
						new string[] {"person_John_Alexander_Milne"},//assets
						"35TH BATTALION BEGINS TO WITHDRAW",//title
						"12/10/1917\n15:30",//timeA
						"12/10/1917\n15:45",//timeB
						"Whilst Captain Carr awaits a response, Lieutenant-Colonel Milne has moved back to Seine House to establish direct communication with brigade headquarters.\n\nAround this time Major Fry, 34th Battalion, receives word that the 10th Brigade's retreat is complete, with slight loss.\n\nSome minutes later, on his way back along the line to his battalion from meeting with Captain Gadd, Captain Carr orders that word is to be passed along for the men to be ready to move back. On arriving at his company headquarters he sees that men on the left flank have already started to withdraw. The German bombardment is \"particularly heavy\" on the left flank and later Carr would later state he believed this caused his men to act on his warning order instead of the actual order to move back."//description
),
				new Events(
						"FP_event_33",//id
						new Vector3(113.589f,3.573505f,43.8587f),//pos
						"",//featureSprite
						DEvent.eLayout.Q,//layout
						"australianSoldier",//mapNodeIcon
						true,//important
						new string[] {},//assets
						"\"35th BATTALION WILL RETIRE\"",//title
						"12/10/1917\n15:45",//timeA
						"12/10/1917\n16:00",//timeB
						"Having heard no word from Milne and with Dixon not yet returned from meeting with McDowell, Captain Gadd agrees with Carr that the brigade should retire to the Red Line. Carr sends a note along the remainder of his line: \"The 35th Battalion will retire.\""//description
),
				new Events(
						"FP_event_34",//id
						new Vector3(89.34498f,2.040061f,42.15014f),//pos
						"FP_event_34",//featureSprite
						DEvent.eLayout.AA,//layout
						"australianSoldier",//mapNodeIcon
						true,//important
						new string[] {"videoIndex_dio2","person_Henry_Vincent_Carr","person_John_Ambrose_McDowell"},//assets
						"MCDOWELL'S SEVERE CRITICISM",//title
						"12/10/1917\n16:00",//timeA
						"12/10/1917\n16:15",//timeB
						"Captain Dixon reports to 35th Battalion headquarters: \"He informed me that the officers and men were worn out,\" recalled Major McDowell, who responds by ordering an adjutant, Lieutenant Paterson, to assist Captain Carr. He tells Paterson and Dixon that the Blue Line must be held and consolidated. \n\nWhilst the officers are in discussion, Captain Carr arrives and explains to McDowell that he has withdrawn from the Blue Line because it is \"impossible to hold it and the men couldn't stand it\". McDowell \"severely criticises\" Carr's actions and orders him to return immediately to the Blue Line and to hold it \"under any circumstances\". Carr replies \"very well sir\" and leaves. McDowell does not see him after this but is subsequently informed that Carr was wounded.\n\nLieutenant Gordon, 36th Battalion, returns to battalion headquarters for instruction, stating that orders had been passed around that they were to retire. Major Hawkey informs him that no such order has been issued and that the latest instruction is to hold the Blue Line. They are discussing the issue over a map when Lieutenant Cox hurries into the dugout and exclaims, \"They are retiring, Sir, back behind us.\" Hawkey rushes out with Lieutenant Gordon and finds Captain Gadd with about 60 men, mostly of the 36th Battalion, in the rear of the battalion headquarters and retreating. Gadd informs Hawkey that he thought the orders had been issued by Captain Carr.\n\nA second German counter-attack against the 4th Division occurs, and although the officers had no intention of withdrawing, they are swayed by news of the retirement of 3rd Division and give the order to fall back."//description
),
				new Events(
						"FP_event_35",//id
						new Vector3(99.38485f,1.823015f,59.76729f),//pos
						"FP_event_35",//featureSprite
						DEvent.eLayout.W,//layout
						"australianSoldier",//mapNodeIcon
						true,//important
						new string[] {"diary_23","person_Robert_Derwent_Dixon"},//assets
						"A, B & C BATTALIONS FULLY WITHDRAWN",//title
						"12/10/1917\n17:00",//timeA
						"12/10/1917\n17:15",//timeB
						"Verbal reports from casualties received at 9th brigade headquarters indicate that the whole line has withdrawn, including 34th, 35th and 36th Battalions.\n\nCaptain Paterson, adjutant of the 35th Battalion, and Captain Dixon are sent from 35th Battalion headquarters to ascertain the situation."//description
),
				new Events(
						"FP_event_36",//id
						new Vector3(66.5125f,1.103772f,41.99188f),//pos
						"",//featureSprite
						DEvent.eLayout.Y,//layout
						"australianSoldier",//mapNodeIcon
						true,//important
						new string[] {"diary_05","person_Raymond_Lionel_Leane","person_Alexander_Peter_Imlay"},//assets
						"LEANE & IMLAY WOUNDED IN ATTEMPT TO REVERSE RETREAT",//title
						"12/10/1917\n17:15",//timeA
						"12/10/1917\n17:30",//timeB
						"Lieutenant-Colonels Ray Leane of 48th Battalion and Alexander Imlay of the 47th Battalion observe their men retiring and endeavour to reverse the situation. Standing outside their headquarters they are both wounded."//description
),
				new Events(
						"FP_event_37",//id
						new Vector3(105.7158f,2.07026f,60.09196f),//pos
						"FP_event_37",//featureSprite
						DEvent.eLayout.W,//layout
						"australianSoldier",//mapNodeIcon
						true,//important
						new string[] {"diary_26","person_John_Monash"},//assets
						"AFTERMATH",//title
						"12/10/1917\n17:58",//timeA
						"12/10/1917\n18:00",//timeB
						"The First Battle of Passchendaele failed primarily due to the decision to continue the advance in the face of disadvantageous weather. \n\nThe condition of the ground, particularly with rain that morning, made it difficult for infantry to traverse at speed, so they could not stay as close behind the barrage as they needed to be to benefit from its protection.\n\nIn addition, the conditions made it difficult for engineers to extend the tracks and duckboards up to the front lines, and as such artillery struggled to move forward. The guns had been working at a high tempo since late September, and many were beginning to break down through overuse. All of this resulted in the protective creeping artillery barrage not being as heavy as it needed to be.\n\nOn 13 October Brigadier-General Charles Rosenthal wrote six lessons from the First Passchendaele operation, one of which was: 'The generally expressed opinion among my officers of all ranks is that our own barrage while accurate, was insufficient, and many enemy machine guns continued firing uninterruptedly through our barrage.’\nHaig realised his mistake and waited again for the ground to dry before his next attempt to capture Passchendaele. By now, II Anzac Corps had been relieved and the fresh Canadian Corps was brought in to complete the task.\n"//description
)
			};
		}
		
		/// <summary>
		/// Creates a fresh SheetEnumerator on each call, so two loops over the same sheet, even
		/// nested ones, keep their own separate positions.
		/// </summary>
		public IEnumerator GetEnumerator() {
			// Passes the sheet, not the array, so the enumerator reads whatever array _rows holds
			// at each step; if Init runs partway through a loop, the remaining steps read the new
			// array.
			return new SheetEnumerator(this);
		}
		
		/// <summary>
		/// Reports the array length, which is 38 both before and after Init because both arrays
		/// have 38 slots, so it cannot show whether Init has run.
		/// </summary>
		public int Length {
			get { return _rows.Length; }
		}
		
		/// <summary>
		/// Read-only, with no setter; the only way to replace a row from outside is to write into
		/// the array returned by ToArray.
		/// </summary>
		public Events this[int idx]
		{
			// Relies on the array's own bounds check: idx 0 to 37 is valid, while -1 or 38 throws
			// IndexOutOfRangeException.
			get
			{
				// Example: this[10] returns the row with id FP_event_10, the same object that the
				// FP_event_10 property returns. Before Init it returns null for any valid index.
				return _rows[idx];
			}
		}
		
		/// <summary>
		/// Finds a row by its id string with a linear scan, so each call costs up to one comparison
		/// per row, 38 at most.
		/// </summary>
		public Events this[string id]
		{
			// Like the int indexer it has no setter, so it can only read rows, never replace them.
			get
			{
				// Scans from index 0 upward and stops at the first match, so if two rows ever
				// shared an id the one at the lower index would win. Example: "FP_event_05"
				// matches on the sixth comparison, at index 5.
				for(int i=0;i<_rows.Length;i++)
				{
					// String == compares by value using ordinal, case-sensitive rules, so
					// "fp_event_05" finds nothing. A null argument matches no row, since every id
					// set in Init is a non-null string.
					if(_rows[i].id == id) return _rows[i];
				}
				// An unknown id gives null rather than an exception, so callers must check the
				// result before using its fields.
				return null;
			}
		}
		
		/// <summary>
		/// Hands out the backing array itself, not a copy.
		/// </summary>
		public Events[] ToArray()
		{
			// Writing an element of the returned array replaces that row for every reader of this
			// sheet, including the indexers, the named properties and the enumerator, until Init
			// runs again and swaps in a new array.
			return _rows;
		}
		
		/// <summary>
		/// Picks one row uniformly at random from the current array.
		/// </summary>
		public Events Random()
		{
			// UnityEngine.Random.Range with int arguments excludes its upper bound, so the index
			// runs from 0 to Length - 1, 0 to 37 here, and each row has a 1 in 38 chance. It draws
			// from Unity's shared random state, so a seed set through UnityEngine.Random.InitState
			// makes the sequence repeat.
			return _rows[UnityEngine.Random.Range(0,_rows.Length)];
		}
		
		/// <summary>
		/// Each FP_event_NN property returns the slot at a hard-coded index NN and never searches
		/// by id. That makes it constant-time, but it stays correct only while Init keeps rows in
		/// id order: inserting a row anywhere but at the end would shift every later property onto
		/// the wrong row. Before Init each one returns null.
		/// </summary>
		public Events FP_event_00
		{
			// Index 0 is the first row written by Init.
			get { return _rows[0]; }
		}
		public Events FP_event_01
		{
			get { return _rows[1]; }
		}
		public Events FP_event_02
		{
			get { return _rows[2]; }
		}
		public Events FP_event_03
		{
			get { return _rows[3]; }
		}
		public Events FP_event_04
		{
			get { return _rows[4]; }
		}
		public Events FP_event_05
		{
			get { return _rows[5]; }
		}
		public Events FP_event_06
		{
			get { return _rows[6]; }
		}
		public Events FP_event_07
		{
			get { return _rows[7]; }
		}
		public Events FP_event_08
		{
			get { return _rows[8]; }
		}
		public Events FP_event_09
		{
			get { return _rows[9]; }
		}
		/// <summary>
		/// Example: index 10 holds the row whose id is FP_event_10, the same object that this[10]
		/// and this["FP_event_10"] return.
		/// </summary>
		public Events FP_event_10
		{
			get { return _rows[10]; }
		}
		public Events FP_event_11
		{
			get { return _rows[11]; }
		}
		public Events FP_event_12
		{
			get { return _rows[12]; }
		}
		public Events FP_event_13
		{
			get { return _rows[13]; }
		}
		public Events FP_event_14
		{
			get { return _rows[14]; }
		}
		public Events FP_event_15
		{
			get { return _rows[15]; }
		}
		public Events FP_event_16
		{
			get { return _rows[16]; }
		}
		public Events FP_event_17
		{
			get { return _rows[17]; }
		}
		public Events FP_event_18
		{
			get { return _rows[18]; }
		}
		public Events FP_event_19
		{
			get { return _rows[19]; }
		}
		/// <summary>
		/// Index 20 sits at the same offset as the last two digits of its id, as with every other
		/// property here.
		/// </summary>
		public Events FP_event_20
		{
			get { return _rows[20]; }
		}
		public Events FP_event_21
		{
			get { return _rows[21]; }
		}
		public Events FP_event_22
		{
			get { return _rows[22]; }
		}
		public Events FP_event_23
		{
			get { return _rows[23]; }
		}
		public Events FP_event_24
		{
			get { return _rows[24]; }
		}
		public Events FP_event_25
		{
			get { return _rows[25]; }
		}
		/// <summary>
		/// Index 26 is read directly; unlike this["FP_event_26"], it does not compare any ids.
		/// </summary>
		public Events FP_event_26
		{
			get { return _rows[26]; }
		}
		public Events FP_event_27
		{
			get { return _rows[27]; }
		}
		public Events FP_event_28
		{
			get { return _rows[28]; }
		}
		public Events FP_event_29
		{
			get { return _rows[29]; }
		}
		public Events FP_event_30
		{
			get { return _rows[30]; }
		}
		public Events FP_event_31
		{
			get { return _rows[31]; }
		}
		public Events FP_event_32
		{
			get { return _rows[32]; }
		}
		public Events FP_event_33
		{
			get { return _rows[33]; }
		}
		public Events FP_event_34
		{
			get { return _rows[34]; }
		}
		public Events FP_event_35
		{
			get { return _rows[35]; }
		}
		public Events FP_event_36
		{
			get { return _rows[36]; }
		}
		/// <summary>
		/// Index 37 is the last slot, equal to Length - 1; a row appended to Init would go at index
		/// 38 and need both a 39-slot starting array and its own property to be reached by name.
		/// </summary>
		public Events FP_event_37
		{
			get { return _rows[37]; }
		}
		
		/// <summary>
		/// Forward-only cursor used by GetEnumerator; as a nested class it can read the outer
		/// sheet's private _rows field directly.
		/// </summary>
		private class SheetEnumerator : IEnumerator
		{
			/// <summary>
			/// Keeps the sheet rather than its array, so MoveNext and Current reread _rows every
			/// time they run.
			/// </summary>
			private SheetEvents t;
			/// <summary>
			/// -1 means the cursor sits before the first row, so MoveNext must be called once
			/// before Current is valid, which is what foreach does.
			/// </summary>
			private int idx = -1;

			/// <summary>
			/// Only stores the sheet; the position starts at the -1 set by the field initializer.
			/// </summary>
			public SheetEnumerator( SheetEvents t) {
				this.t = t;
			}
			/// <summary>
			/// Moves forward only while another row remains after the current one.
			/// </summary>
			public bool MoveNext() {
				// Compares against Length - 1, read again on each call. With 38 rows: the first
				// call moves idx from -1 to 0, and the 38th moves it from 36 to 37, each returning
				// true; the 39th call finds 37 < 37 false.
				if (idx < t._rows.Length-1) {
					idx++;
					// True tells the caller that Current now points at a valid row.
					return true;
				} else {
					// idx is not advanced here, so it stays at the last index and every later call
					// keeps returning false.
					return false;
				}
			}
			/// <summary>
			/// Going back to -1 makes the next MoveNext start again at row 0.
			/// </summary>
			public void Reset() {idx = -1;}
			/// <summary>
			/// Returns the row at idx from the live array, typed as object, so the caller casts it
			/// to Events. Reading it before the first MoveNext uses index -1 and throws
			/// IndexOutOfRangeException, and after MoveNext has returned false it keeps returning
			/// the last row.
			/// </summary>
			public object Current { get {return t._rows[idx];}}
		}
	}
}
