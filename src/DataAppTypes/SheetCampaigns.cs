/*
 * Keeps the campaign overview content as a table of Campaigns rows. Init builds the rows in a
 * private array, and the rest of the class reads that array by position, by id, through a named
 * property per row, as a random pick or through a nested enumerator. The data is fixed in code,
 * and its long descriptions separate paragraphs with newline characters inside the strings. Init
 * must be called before reading, since the field starts as eight null slots. Calling it again
 * swaps in a freshly built array, which all accessors then see.
 */
using System;
using System.Collections;


namespace DataAppTypes {
	/// <summary>
	/// Implements only the non-generic IEnumerable, so enumeration yields object values that must
	/// be cast to Campaigns; a foreach loop variable typed as Campaigns performs that cast
	/// implicitly.
	/// </summary>
	public class SheetCampaigns : IEnumerable {
		/// <summary>
		/// Fixed timestamp set by the field initializer; neither Init nor any other member here
		/// changes it.
		/// </summary>
		public DateTime updated = new DateTime(2017,8,25,4,47,8);
		/// <summary>
		/// Column headings in the same order as the nine constructor parameters of Campaigns; the
		/// last three entries name their array types in the text, matching the string[] parameter
		/// and the two float[] parameters.
		/// </summary>
		public string[] labels = new string[] {"id","url","name","subtitle","description","mapURL","string[] visible map points","float[] focus bounds 1","float[] focus bounds 2"};
		/// <summary>
		/// Pre-sized to eight, the count Init produces, so Length is 8 both before and after Init.
		/// Before Init every element is null, so the named properties return null and the id
		/// indexer throws NullReferenceException when it reads the id of the first slot; call Init
		/// first.
		/// </summary>
		private Campaigns[] _rows = new Campaigns[8];
		/// <summary>
		/// The constructor does no work; rows exist only after a separate Init call.
		/// </summary>
		public SheetCampaigns() {
		}
		/// <summary>
		/// Replaces _rows with a new array on every call, so row objects handed out earlier stay as
		/// they were while later reads return the new instances; the order of rows here fixes both
		/// the integer indexes and the named properties.
		/// </summary>
		public void Init () {
			// Row 0 uses campaignHeader as its url and has an empty name, subtitle and
			// description; rows 1 to 7 use strip1 to strip7 in order, so the digit in the url
			// equals the row index. Every row passes map1 as mapURL and empty arrays for the
			// visible map points and both focus bounds, so code reading those arrays gets a length
			// of zero rather than null. Row 1 has an empty subtitle, while rows 2 to 7 set one.
			// Descriptions use \n for line breaks and \n\n between paragraphs.
			_rows = new Campaigns[] {
				new Campaigns("overview_000","campaignHeader",string.Empty,string.Empty,string.Empty,"map1", new string[] {}, new float[] {}, new float[] {}),
				new Campaigns("overview_001","strip1","INTRODUCTION: 1917",string.Empty,"The Third Battle of Ypres was the major British offensive on the Western Front in 1917, intended by its principal architect, Field Marshal Douglas Haig, to defeat the German Army in Belgium. \nThe offensive was fought to the east of the Flemish town of Ypres by British, Dominion and French armies grinding their way towards the village of Passchendaele, across the most heavily bombarded and waterlogged sector of the Western Front.\n\nThe series of battles that comprised Third Ypres would become more popularly known as the Battle of Passchendaele, named after the final landmark in the outcome of the offensive. The village of Passchendaele rested atop the last ridge of the Ypres Salient, 11km east of Ypres itself, and 8 km from a railway junction at Roulers, vital to the supply system of the German 4th Army. In the broader ambitions of Haig's initial strategy, Passchendaele would have been a jumping off point for the Allied forces in their push further into Belgium.\n\nThe renaming of the Third Ypres offensive to the Battle of Passchendaele masks the extent of Haig's original strategy, which included not only driving the German Army from Belgium, but in the process destroying the German U-boat factories at Ostend and Zeebrugge. \n\nHaig's grand scheme, fiercely contested by British Prime Minister David Lloyd George, reflected a perception of the magnitude of world events that were in play by the middle of 1917. Coupled with his personal conviction in bold offensive strategies and an unshakable personal confidence, it is perhaps more understandable, in hindsight, why such an ambitious strategy was being championed by the British commander.\n\nBy early 1917, there lingered a general perception that the Great War had entered its darkest phase. Positive public support and notions such as the romance of war, which had been so successful in previous years in supporting and justifying incomprehensible sacrifices, had now largely been exhausted both among the general public and the fighting forces. \n\nWithin the first months of the year, Germany began waging an unrestricted U-boat campaign in the North Atlantic, which meant civilian and supply ships, as well as military vessels, were openly targeted. Field Marshal Paul von Hindenburg argued that Germany needed, \"The most energetic, ruthless methods which can be adopted. For this reason, we need the… U-boat war to start from February 1, 1917.\" The moral outrage and provocation at the renewal of this strategy, led to the United States of America entering the war, and subsequently enabled Allied forces to bring fighting to an end the following year.\n\nFrom a German perspective, the U-boat campaign reflected a growing desperation in the face of the British Naval blockade which had, with great success, hindered supplies from reaching Germany. Meagre volumes of available provisions went to troops fighting the war, and left the German population to face the brunt of a famine. The winter of 1916-17, later known as the Turnip Winter, marked an extremely harsh period in Germany's wartime history. \n\nAlso in February of 1917 the first of two revolutions in Russia dismantled the Tsarist autocracy and brought an end to the Russian Empire with the abdication and execution of Emperor Nicholas II. The old regime which had sent Russian soldiers to war on the Eastern Front was swept away, and many soldiers deserted their desperate conditions. With Russian interests turned inward toward its own disruption, large portions of Germany's forces, returned to reinforce the Western Front.\n\nFrance's role in the war was significantly altered in 1917. Having already suffered massive losses at the mighty battle of Verdun, the longest battle in human history and which persisted for most of 1916, the French Army suffered further costly failure in April 1917 in the Nivelle Offensive, under the newly instated leadership of commander-in-chief General Robert Nivelle. French morale was perceived as teetering on the edge of breaking point and the remainder of the army in need of respite.\n\nDespite strong resistance to Haig's strategy of an offensive in July, with this backdrop of a momentous flux in events across Europe, bold action by the British Army in Flanders it was argued, would relieve pressure on its other allies and force a German retreat at a crucial juncture in the war. Many other reasons fuelled both sides of the argument, but ultimately Haig's plan was approved. ","map1", new string[] {}, new float[] {}, new float[] {}),
				new Campaigns("overview_002","strip2","THIRD YPRES","31 July - 10 November, 1917","In the push through Belgium, Haig intended to use his Fifth Army, commanded by General Sir Hubert Gough, as a spearhead. General Sir Hubert Plumer's Second Army would support on the right flanks and the French First Army on the left. As such, Gough took responsibility for planning the first stages of the campaign.\n\n\nAfter a preliminary operation at Messines on 7 June to clear important high ground held by the German Army, and which if left untended would have threatened the southern flank of the Flanders operations, the offensive commenced on 31 July 1917. This critical delay between success at Messines and the start of the battles of Third Ypres is seen in retrospect as a significant contributor to the offensive's subsequent lack of success in achieving its original goals.","map1", new string[] {}, new float[] {}, new float[] {}),
				new Campaigns("overview_003","strip3","THE BATTLE OF PIKEM RIDGE","31 July - 2 August, 1917","At Pilckem Ridge, on the last day of July and after a two-week long artillery bombardment of German positions, the British Army attacked with nine divisions. Gough was supported by the French on the left and Plumer on the right. Although many of the objectives were captured it was not the sweeping victory that Gough had hoped for; in planning to thrust to the north-east, Gough had overlooked the German positions on the Gheluvelt Plateau, to the south-east of Ypres, which contained a significant amount of German artillery and which successfully enfiladed their positions. At Haig's insistence, Gough was to take these into consideration as well, but this meant that in practice Gough's front was spread too thinly for the available artillery support to provide adequate cover. Gough also sought a 3,600 metre advance on the first day, which was overly ambitious. The combined result was that the Allies lacked the destructive firepower to enable serious in-roads into the German lines. On the opening day of the three-day battle, the British Army suffered over 30,000 casualties.\n\n\nInfamously, it was the weather, particularly the unseasonably heavy rains, that came to define both the operational conduct of Third Ypres, and subsequently its legacy. Over the duration of the war, the Ypres Salient had been transformed by sustained artillery from a well irrigated and drained arable landscape into a mire of churned and pitted earth and debris. \n\nWhen on the afternoon of 31 July, heavy rain started to fall and continued to do so for much of August and October, it not only hampered operations, it turned the battlefield into a muddy, perilous morass. \n\n\nAll through the first two weeks in August heavy rain fell continuously. Haig paused operations on 4 August whilst the positions his army had captured in the previous days were consolidated. On 10 August the attack resumed, with II Corps attempting to capture the final objectives that had been set for 31 July.\n\n\nWaiting again for the weather to clear, the next big push was at Langemarck between 16 and 18 August. This ended the first phase of major operations, although several British corps made smaller, disconnected advances. \n\n\nA potential restart of the general offensive for 25 August was cancelled, first as captured ground was lost to German counter-attacks and then again as the bad weather closed in. By this stage of the campaign Haig's army had suffered 68,010 casualties.\n\n\nThe pause during this period allowed the British high command to re-evaluate the offensive. The German positions on the Gheluvelt Plateau had been stifling the progress Gough's army was trying to make to the east. It was clear that the plateau needed to be captured before further attempts were made to push for Roulers. With the Second Army facing the challenge of the plateau, Haig replaced Gough with Plumer as operational commander of the offensive. Plumer's first task would be the capture of the Gheluvelt Plateau. \n\n\nAs a commander, Plumer took a more limited and methodical approach to operations than Gough. He demanded more time to prepare, and more artillery. Haig granted both. Plumer asked for three weeks to prepare the second stage of the offensive and Haig agreed. \n\n\nPlumer outlined his plans to Haig on 29 August. He wanted to use X and I Anzac Corps to attack the Gheluvelt Plateau, with II Corps in reserve. The attack would be in four phases, with a six-day pause in between each operation to allow time for artillery, supplies and fresh troops to move forward. Each assault would be conducted to a maximum depth of no more than 1,500 metres so as not to exceed the limit of cover provided by artillery. Having gained their objectives, the infantry would dig in and smash any German counter-offensive. This strategy of ‘bite and hold,' in which infantry advanced behind a creeping barrage, was the ideal of the set-piece operation, one that Haig had pushed aside in planning the broader offensive, in favour of something grander. ","map1", new string[] {}, new float[] {}, new float[] {}),
				new Campaigns("overview_004","strip4","THE BATTLE OF MENIN ROAD","20 - 26 September, 1917","The first of Plumer's step-by-step battles took place at Menin Road on 20 September. The Second Army, X and I Anzac Corps, attacked in the south and in the centre. Fifth Army's V Corps attacked to the north, with a brigade of 58th Division, XVIII Corps advancing on the northern flank. The Australian involvement in I Anzac Corps was confined to 1st and 2nd Australian Divisions.","map1", new string[] {}, new float[] {}, new float[] {}),
				new Campaigns("overview_005","strip5","THE BATTLE OF POLYGON WOOD","26 September, 1917","The second battle took place at Polygon Wood, an operation that was almost interrupted by a counter-attack on 25 September by the German 50th Reserve Division. \n\nI Anzac Corps provided two fresh divisions, the 4th and the 5th which were attached to the existing fighting force of I Anzac Corps, and made it unusually large for a British corps. Like the battle at Menin Road, Polygon Wood was successful, despite German efforts on 25 September to derail the assault.","map1", new string[] {}, new float[] {}, new float[] {}),
				new Campaigns("overview_006","strip6","THE BATTLE OF BROODSEINDE RIDGE","4 October, 1917","The third step in this progression was the Battle of Broodseinde Ridge, fought on 4 October. It was the first time I and II Anzac Corps had fought beside each other and was viewed as overwhelming a success as a limited objective operation could deliver. \n\n\nCrucially, on the afternoon of the battle, while the success was assured, heavy rain began to fall again. Haig had hoped that after this third blow there would be the chance for a breakthrough, to smash the weakened German Army and to open up the battlefield to exploitation, but the far reaching consequences of sustained rainfall would seriously stifle his ambitions.\n","map1", new string[] {}, new float[] {}, new float[] {}),
				new Campaigns("overview_007","strip7","POELCAPPELLE & PASSCHENDAELE","9 October - 10 November, 1917","By the next phase, on 9 October, British, Dominion and French Armies were creeping slowly towards Passchendaele, but the rain impeded supplies and artillery from being brought up as quickly as in previous phases. The ground was swampy and extremely difficult to traverse. As such, the Battle of Poelcappelle was not as successful as the three previous steps, with only light gains achieved in some parts of the front.\n\n\nReflecting a dramatic shift in the Offensive's outcome, the overall objective now focused on capturing the village of Passchendaele. Although far from the grander operational and strategic objectives originally intended, the heavy downpours of rain and its effect on the massively shelled landscape had slowed the Allied advance, robbing it of momentum and scope to push further in the time available. As such, Passchendaele became a tangible objective that could mark the conclusion of the offensive and signify that the high ground of the Ypres Salient had been cleared, and importantly, the town secured.\n\n\nThe first attempt to capture Passchendaele took place on 12 October and, as with the fighting at Poelcappelle, wet weather made both preparation and execution difficult. The 3rd Australian and New Zealand Divisions led the push towards Passchendaele itself, but they made little progress and suffered heavy casualties. \n\n\nHaig decided that the next attempt to capture Passchendaele would, like earlier phases of the offensive, require the army to wait until the ground had dried. During the pause a number of smaller actions took place, to maintain pressure on the German Army. \n\n\nAt this point Third Ypres had been in effect for two and half months without delivering on anything distantly resembling the strategic objectives for which Haig had argued for in his initial plan. The offensive was clearly nearing its deadline: the requirement to halt before winter and also to allow General Sir Julian Byng's Third Army to take prominence as they worked towards the Battle of Cambrai. \n\n\nHaig consequently had three options: halt the offensive where it was, fall back to the Westhoek-Pilckem Ridge, or press on to Passchendaele Ridge, a line that could potentially be held through winter. \n\nHe chose the latter, and brought in the Canadian Corps to replace II Anzac Corps and complete the capture of Passchendaele. The Second Battle of Passchendaele took place between 26 October and 10 November, with four separate attacks culminating in the capture of the town and ridge on 10 November, at great cost to both sides.\n\n\nThis brought to an end the offensive, which had achieved none of its grand strategic aims, but operationally had worn down the German Army – with serious attrition of the British Army itself in the process. \n\n\nWhilst casualty figures are difficult to estimate, the British and Dominion Armies suffered approximately 244,879, the German Army 217,194.\n\n\nA day or so after the offensive ended, British Prime Minister David Lloyd George reflected, \"We have won great victories. When I look at the appalling casualty lists I sometimes wish it had not been necessary to win so many.\"\n","map1", new string[] {}, new float[] {}, new float[] {})
			};
		}
		/// <summary>
		/// Returns a new enumerator on each call, so nested or repeated foreach loops over the same
		/// sheet each keep their own position.
		/// </summary>
		public IEnumerator GetEnumerator() { return new SheetEnumerator(this); }
		/// <summary>
		/// Reports the length of the current array, eight after Init; it is recomputed on each
		/// read, not cached.
		/// </summary>
		public int Length { get { return _rows.Length; } }
		/// <summary>
		/// Zero-based positional access straight into the array: valid indexes are 0 to 7, and
		/// anything outside that range throws IndexOutOfRangeException rather than returning null.
		/// </summary>
		public Campaigns this [int idx] {
			get { return _rows[idx]; }
		}
		/// <summary>
		/// Looks rows up by id with a linear scan in index order, comparing with string ==, which
		/// is case-sensitive. For example, overview_003 is found on the fourth comparison at index
		/// 3, while an unknown id or Overview_003 walks all eight rows and yields null. If two rows
		/// shared an id, the one at the lower index would be returned.
		/// </summary>
		public Campaigns this [string id] {
			get { for (int a = 0; a < _rows.Length; a++) {if (_rows[a].id == id) return _rows[a];} return null; }
		}
		/// <summary>
		/// Hands back the internal array itself rather than a copy, so assigning an element in the
		/// returned array changes what the indexers, named properties and enumerator return until
		/// the next Init.
		/// </summary>
		public Campaigns[] ToArray() { return _rows; }
		/// <summary>
		/// UnityEngine.Random.Range with int bounds excludes the maximum, so with eight rows the
		/// index is 0 to 7 and every row can be picked, including the header row at index 0.
		/// </summary>
		public Campaigns Random() { return _rows[UnityEngine.Random.Range(0, _rows.Length)]; }
		/// <summary>
		/// Index 0 is the header row, unlike the strip rows that follow it.
		/// </summary>
		public Campaigns overview_000 { get { return _rows[0]; } }
		/// <summary>
		/// Named properties read fixed positions, not ids: overview_001 returns index 1 whatever id
		/// that slot holds, so each property matches its name only while Init keeps that id at the
		/// index its suffix gives.
		/// </summary>
		public Campaigns overview_001 { get { return _rows[1]; } }
		public Campaigns overview_002 { get { return _rows[2]; } }
		public Campaigns overview_003 { get { return _rows[3]; } }
		public Campaigns overview_004 { get { return _rows[4]; } }
		public Campaigns overview_005 { get { return _rows[5]; } }
		public Campaigns overview_006 { get { return _rows[6]; } }
		/// <summary>
		/// Last named property, at the final valid index; if Init gained a ninth row, no named
		/// property would reach it, and only the indexers, Random and enumeration would.
		/// </summary>
		public Campaigns overview_007 { get { return _rows[7]; } }
		/// <summary>
		/// Nested so it can read the private _rows field of the sheet it was created for; it stores
		/// the sheet rather than the array, so each call reads whatever array the sheet holds at
		/// that moment.
		/// </summary>
		private class SheetEnumerator : IEnumerator {
			/// <summary>
			/// An idx of -1 means positioned before the first row, as IEnumerator requires after
			/// creation and after Reset.
			/// </summary>
			private SheetCampaigns t; private int idx = -1;
			/// <summary>
			/// Keeps a reference to the owning sheet; no copy of the rows is taken.
			/// </summary>
			public SheetEnumerator (SheetCampaigns t) { this.t = t; }
			/// <summary>
			/// Advances only while idx is below Length - 1. From -1 the first call moves to 0 and
			/// returns true, the eighth call moves to 7, and the ninth finds 7 &lt; 7 false,
			/// returns false and leaves idx at 7. On an empty array Length - 1 is -1, so the first
			/// call already returns false.
			/// </summary>
			public bool MoveNext() {if (idx < t._rows.Length - 1) {idx++; return true;} else {return false;} }
			/// <summary>
			/// Returns to the before-first position so that the next MoveNext starts again at row
			/// 0.
			/// </summary>
			public void Reset() {idx = -1;}
			/// <summary>
			/// Reads the sheet's array at idx on every access. Before the first MoveNext idx is -1,
			/// so reading it throws IndexOutOfRangeException; after MoveNext has returned false, it
			/// keeps returning the last row.
			/// </summary>
			public object Current { get { return t._rows[idx]; } }
		}
	}
}
