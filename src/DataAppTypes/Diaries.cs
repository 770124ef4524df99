/*
 * Holds a fixed table of excerpt rows inside SheetDiaries. Each row is a Diaries object with an
 * id, audio file path, duration, category, name, author, citation and description. Init builds all
 * 26 rows in one array literal. Every reader works on that same private array: the int and string
 * indexers, the named properties, Random, ToArray, Length and the nested enumerator. Run Init
 * before reading anything, because the array made at construction has 26 null slots. The named
 * properties return fixed positions, so they depend on the row order Init uses.
 */
using System;
using System.Collections;
using UnityEngine;

namespace DataAppTypes{
	/// <summary>
	/// One row of the sheet. It declares no fields of its own, so both constructors fill members
	/// inherited from DDiary.
	/// </summary>
	public class Diaries : DDiary {
		public Diaries(){}
		
		/// <summary>
		/// Parameters come in the same order as SheetDiaries.labels, so each value lines up by
		/// position with its label name. Duration is an int and the other seven are strings.
		/// Nothing is checked, so null or empty values are stored exactly as given.
		/// </summary>
		public Diaries(string id,string url,int duration,string category,string name,string author,string citation,string description){
			
			this.id = id;
			this.url = url;
			this.duration = duration;
			this.category = category;
			this.name = name;
			this.author = author;
			this.citation = citation;
			this.description = description;
		}
	}
	
	/// <summary>
	/// Implements the non-generic IEnumerable, so foreach yields object and each item must be cast
	/// to Diaries. Rows can be reached by position, by id, by named property or at random.
	/// </summary>
	public class SheetDiaries : IEnumerable{
		
		/// <summary>
		/// Starts as 26 empty slots, the same count Init supplies. Init replaces the whole array
		/// rather than filling these slots, so until it runs every lookup sees null.
		/// </summary>
		private Diaries[] _rows = new Diaries[26];
		/// <summary>
		/// Last update of these sheet values
		/// </summary>
		public DateTime updated = new DateTime(2017, 08, 25, 04, 47, 08);
		/// <summary>
		/// Labels for each data entry
		/// </summary>
		public string[] labels = new string[] {"id","url","duration","category","name","author","citation","description"};
		
		/// <summary>
		/// Loads no rows; follow construction with a call to Init.
		/// </summary>
		public SheetDiaries(){
		}
		
		/// <summary>
		/// Assigns a new array and new row objects on each call. Calling it again discards the
		/// previous rows, while any array taken earlier from ToArray still points at the old one.
		/// The first eleven rows share one category value and the remaining fifteen share another.
		/// The order here fixes which index each named property returns.
		/// </summary>
		public void Init(){
			// Ids are not in numeric order, so a row's position and its id suffix differ; for
			// example, diary_01 sits at index 11 and diary_02 at index 0.
			_rows = new Diaries[] {new Diaries("diary_02","audio/BOP__DI_Gunner Frank Liddell Byard.mp3",31,"THIRD YPRES PART 1","\"We gained all our objectives...\"","Gunner Frank Liddell Byard","Diary, 108th (Howitzer) Battery, 8th Field Artillery Brigade.","This morning at 1 a.m. a bombardment started on this front which lasted for about 5 hours. Our boys hopped over the top at 5 a.m. and with the assistance of our barrage gave Fritz a lively time. Two of my pals saw over 1000 German prisoners come in. That was up at 11 o'clock. They were very ready to be taken prisoners. They seemed to be sick and tired of the war, and our artillery is a nightmare to them. We gained all our objectives."),
			new Diaries("diary_05","audio/BOP__DI_Sassoon Picture Show.mp3",49,"THIRD YPRES PART 1","\"And still they come and go: and this is all I know - \nThat from the gloom I watch an endless picture-show...\"","Siegfried Sassoon","Picture-Show (Heinemann, 1919).","And still they come and go: and this is all I know – \nThat from the gloom I watch an endless picture-show,\nWhere wild or listless faces flicker on their way,\nWith glad or grievous hearts I'll never understand\nBecause Time spins so fast, and they've no time to stay\nBeyond the moment's gesture of a lifted hand.\n\nAnd still, between the shadow and the blinding flame,\nThe brave despair of men flings onward, ever the same\nAs in those doom-lit years that wait them, and have\n   been …\nAnd life is just the picture dancing on a screen."),
			new Diaries("diary_06","audio/BOP__DI_Jim Annan.mp3",46,"THIRD YPRES PART 1","\"As we were struggling up to it one of the boys got hit with a huge shell fragment...\"","Lieutenant Jim Annan","At the Battle of Pilckem Ridge, recounted by Lieutenant Annan, 1st/9th Battalion., Royal Scots.","So, just as we were coming up to Minty's Farm, the shells started falling all around. We got a slashing there all right. As we were struggling up to it one of the boys got hit with a huge shell fragment. It sliced him straight in two. He dropped his rifle and bayonet and threw his arms up in the air, and the top part of his torso fell back on to the ground. The unbelievable thing was that the legs and the kilt went on running, just like a chicken with its head chopped off! One of my boys – I think it was his special pal – went rushing after him… I shouted him back and he was wild with me because he wanted to help his pal. He couldn't realise that he was beyond hope."),
			new Diaries("diary_07","audio/BOP__DI_Edward F Lynch gas at Polygon.mp3",40,"THIRD YPRES PART 1","\"I saw seven gassed men dying out behind a dressing station...\"","Private Edward Francis Lynch","Private Lynch, Australian Imperial Force, recalling gas victims after the Battle of Polygon Wood.","I saw seven gassed men dying out behind a dressing station. They were in convulsions and black in the face and throat. Buckets of blood-specked foamy sort of jelly was coming from their mouths. The doctor and orderlies attending them wore gas masks. The poor gassed beggars kept grabbing at things and I saw one man grab at his own hand and smash his fingers out of joint. One man tore his mouth nearly back to his ear trying to pull the gas out of his throat. And as each man died, they threw buckets of mud over their heads and shoulders. Been far kinder to have smothered them before they died not after."),
			new Diaries("diary_13","audio/BOP__DI_General Ludendorff.mp3",65,"THIRD YPRES PART 1","\"The horror of the shell-hole area of Verdun was surpassed...\"","Erich Ludendorff","General Ludendorff, First Quartermaster-General, German High Command.","Enormous masses of ammunition, such as the human mind had never imagined before the War, were hurled upon the bodies of men who passed a miserable existence scattered about in mud-filled shell-holes. The horror of the shell-hole area of Verdun was surpassed. It was no longer life at all. It was mere unspeakable suffering. And through this world of mud the attackers dragged themselves slowly, but steadily, and in dense masses. Caught in the advanced zone by our hail of fire they often collapsed, and the lonely men in the shell-hole breathed again. Then the mass came on again. Rifle and machine-gun jammed with mud. Man fought against man, and only too often the mass was successful."),
			new Diaries("diary_14","audio/BOP__DI_H Sturdy-stretchers.mp3",20,"THIRD YPRES PART 1","\"And those behind, like playing draughts, gain a place...\"","H. Sturdy","H Sturdy, Rank unknown, observing the wounded awaiting transport between aid stations and on to hospital. Quoted in Passchendaele 1917: evidence of war's reality, Travelling Light, 1981.","We sometimes take our food on the little embankment on the sunken road, close to a dressing station, and eating, watch forms, lying on stretchers awaiting their turn. Some never reach it, and a fellow comes along and shifts them aside, and those behind, like playing draughts, gain a place."),
			new Diaries("diary_15","audio/BOP__DI_Soldiers Fatigue.mp3",23,"THIRD YPRES PART 1","\"Your brain seemed to melt and you slid down into the region of unstable mists...\"","Carlos Paton Blacker","Soldiers' fatigue, described by Lieutenant Blacker of the 2/Coldstream Guards.","If you leaned against the side of a trench for more than a short moment, your consciousness would insidiously and insensibly dissolve. Your brain seemed to melt and you slid down into the region of unstable mists. When you felt yourself in danger of slithering into this state, you welcomed a noise of war – a shell or a rifle bullet which roused you."),
			new Diaries("diary_17","audio/BOP__DI_Werner von Beumelburg Bite and Hold.mp3",66,"THIRD YPRES PART 1","\"Turn everything completely upside down, until nothing could possibly be still moving...\"","Werner von Beumelburg","Description of the British tactic of “Bite and Hold” described from the German perspective. ","Take a section of the enemy front twenty kilometres wide and three kilometres deep, batter it for fourteen days with a few thousand guns of all calibres, cover it in a few hundred thousands of gas shells, turn everything completely upside down, until nothing could possibly be still moving as far as is humanly possible – then occupy it by way of ten waves [of infantry] supported by machine guns, tanks and planes proceeding in sequence one after the other and protected by a fiery dome. Then advance the artillery through the shell hole area and prevent the enemy from taking any effective counter-action by continuous barrage fire and unceasing individual attacks. After ten days, you take another section twenty kilometres wide and some kilometres deep and repeat the same calculation. And repeat it until you have reached your goal."),
			new Diaries("diary_22","audio/BOP__DI_Von Kuhl - beginning 3rd Ypres.mp3",40,"THIRD YPRES PART 1","\"It was as though the enemy was announcing to the world: Here we come and we are going to prevail!\"","Hermann von Kuhl","Witnessing the beginning of Third Ypres.","The entire earth of Flanders rocked and seemed to be on fire. This was not just drumfire; it was as though Hell itself had slipped its bonds. What were the terrors of Verdun and the Somme compared to this grotesquely huge outpouring of raw power? The violent thunder of battle could be heard in the furthest corner of Belgium. It was as though the enemy was announcing to the world: Here we come and we are going to prevail!"),
			new Diaries("diary_23","audio/BOP__DI_Sassoon On Passing The Gate.mp3",57,"THIRD YPRES PART 1","\"Here was the world's worst wound...\"","Siegfried Sassoon","On Passing the New Menin Gate ","Who will remember, passing through this Gate,\nThe unheroic Dead who fed the guns?\nWho shall absolve the foulness of their fate, - \nThose doomed, conscripted, unvictorious ones?\n    Crudely renewed, the Salient holds its own.\n   Paid are its dim defenders by this pomp;\n   Paid, with a pile of peace-complacent stone,\n   The armies who endured that sullen swamp.\n\nHere was the world's worst wound. And here with\n   pride\n'Their name liveth for ever,' the Gateway claims.\nWas ever an immolation so belied\nAs these intolerably nameless names?\nWell might the Dead who struggled in the slime\nRise and deride this sepulchre of crime."),
			new Diaries("diary_24","audio/BOP__DI_Ezra Pound - Mauberley V.mp3",24,"THIRD YPRES PART 1","\"There dies a myriad, and of the best, among them...\"","Ezra Pound","Hugh Selwyn Mauberley: V","There dies a myriad,\nAnd of the best, among them,\nFor an old bitch gone in the teeth,\nFor a botched civilisation,\n\nCharm, smiling at the good mouth,\nQuick eyes gone under earth's lid,\n\nFor two gross of broken statues\nFor a few thousand battered books."),
			new Diaries("diary_01","audio/BOP__DI_Goldrick letter.mp3",144,"THIRD YPRES PART 2","\"An overland track, keeping away from the roads and ordinary routes up to the line...\"","Captain Robert Austin Goldrick","Captian Glidrick, 36th Australian Infantry Battalion, letter to his father,  24th October 1917.","An overland track, keeping away from the roads and ordinary routes up to the line, had been prepared by the Engineers, and along this track in the darkness, in the rain, silently and in single file we slowly moved up, now through what was once wood, now across a swollen stream, always over a world of shell holes, always to the accompaniment of screaming projectiles, flashing guns and the rumble of transport on the roads ... I got a whiff of it and had already ordered the men to put their respirators on before the word was passed down from the head of the column. Gas!!!! It was the last drop which filled our cup of Trouble to overflowing. Hell! How he pelted them in. Five-nines and gas shells well mixed and widely scattered."),
			new Diaries("diary_03","audio/BOP__DI_Moffat Carson 1st Passch.mp3",16,"THIRD YPRES PART 2","\"We went through a sheet of iron all night and in the morning it got worse...\"","Lieutenant George Moffatt Carson","Lieutenant Carson, 33rd Battalion, at First Passchendaele. 36 in 1917, from Cronulla, NSW, died in combat, August 1918.","Before 5 a.m. we had lost men like rotten sheep those who survived had the most marvellous escapes. I nearly got blown to pieces scores of times. We went through a sheet of iron all night and in the morning it got worse."),
			new Diaries("diary_04","audio/BOP__DI_Unnamed Eingrief commander.mp3",36,"THIRD YPRES PART 2","\"The poor wretch was at the end of his tether...\"","Anonymous","Unnamed commander of an Eingreif unit, quoted in The German Army at Passchendaele, Jack Sheldon, Pen and Sword Military, 2007.","An officer with some tens of men looking up at me with blank, white faces from the shell hole where they huddled. The company commander, utterly exhausted and apathetic, talked in a confused manner about defensive fire and men being buried alive; responding to my questions concerning how? And why? With ironic, stupid giggles. The poor wretch was at the end of his tether. He could give no information about his position, the situation to his left or right, or concerning the enemy."),
			new Diaries("diary_08","audio/BOP__DI_Anon British Gunner’s observation at Poelcapelle.mp3",18,"THIRD YPRES PART 2","\"In sullen silence they filed past one by one to the sacrifice...\"","Anonymous","Anonymous British Gunner's observation at Poelcapelle, quoted in Audrey Wade's The War of the Guns: Western Front, 1917-1918. Published, 1936.","The reinforcements… shambled up past the guns with dragging steps and the expressions of men who knew they were going to certain death. No words of greeting… as they slouched along; in sullen silence they filed past one by one to the sacrifice."),
			new Diaries("diary_09","audio/BOP__DI_Von Kuhl_Justified.mp3",44,"THIRD YPRES PART 2","\"The sacrifices that the British made for the Entente were fully justified...\"","Hermann Josef von Kuhl","The World War 1914-1918, for the German people, Berlin 1929.","The one and only army capable of offensive action was the British… If they had broken off their offensive, the German army would have seized the initiative and attacked the Allies where they were weak… For these reasons the British had to go on attacking until the onset of winter rules out a German counter-attack. Today, now that we are fully aware about the critical [state of] the French Army… in the summer of 1917, there can be absolutely no doubt that through its tenacity the British Army bridges the crisis in France. The French army gained time to recover its strength; the German reserves were drawn towards Flanders. The sacrifices that the British made for the Entente were fully justified."),
			new Diaries("diary_10","audio/BOP__DI_Everyone Sang.mp3",42,"THIRD YPRES PART 2","\"Everyone suddenly burst out singing...\"","Siegfried Sassoon","Everyone Sang.","Everyone suddenly burst out singing;\nAnd I was filled with such delight\nAs prisoned birds must find in freedom,\nWinging wildly across the white\nOrchards and dark green-fields; on – on – and out of\nSight.\n\nEveryone's voice was suddenly lifted;\nAnd beauty came like the setting sun;\nMy heart was shaken with tears; and horror\nDrifted away … O, but Everyone\nWas a bird; and the song was wordless; the singing\nWill never be done."),
			new Diaries("diary_11","audio/BOP__DI_Eric Remarque.mp3",18,"THIRD YPRES PART 2","\"We have been consumed in the fires of reality...\"","Eric Maria Remarque","All Quiet on the Western Front, Propyläen Verlag, January 29, 1929.","Now we wander around like strangers in the landscapes of our youth. We have been consumed in the fires of reality… We are like children who have been abandoned and we are as experienced as old men."),
			new Diaries("diary_12","audio/BOP__DI_Blunden 3rd Ypres.mp3",49,"THIRD YPRES PART 2","\"All to the drabness of uncreation sunk...\"","Edward Blunden","Excerpt, from the poem Third Ypres.","The more monstrous fate\nShadows our own, the mind swoons doubly burdened,\nTaught how for miles our anguish groans and bleeds,\nA whole sweet countryside amuck with murder;\nEach moment puffed into a year with death.\nStill swept the rain, roared guns,\nStill swooped into the swamps of flesh and blood,\nAll to the drabness of uncreation sunk,\nAnd all thought dwindled to a moan, Relieve!\nBut who with what command can now relieve\nThe dead men from that chaos, or my soul?"),
			new Diaries("diary_16","audio/BOP__DI_Kenneth Julian Faithful.mp3",12,"THIRD YPRES PART 2","\"Every effort to quiet them failed...\"","Kenneth Julian Faithfull Bickersteth","Describing shell shock. During World War I, Bickersteth served as a military chaplain.","Perhaps the most terrible thing of all was the laughter and tears of the shell-shocked cases. I found that hard to stand. Every effort to quiet them failed."),
			new Diaries("diary_18","audio/BOP__DI_Sergeant T Berry 1st Passch.mp3",42,"THIRD YPRES PART 2","\"He kept begging us to shoot him. But we couldn't shoot him. Who could shoot him?...\"","Sergeant T. Berry","Sergeant Berry describes an incident on the 11th October 1917, the day before the Battle of First Passchendaele.","We heard screaming coming from another crater a bit away. I went over to investigate with a couple of the lads. It was a big hole and there was a fellow of the 8th Suffolks in it up to his shoulders. So I said, 'Get your rifles, one man in the middle to stretch them out, make a chain and let him get hold of it.' But it was no use. It was too far to stretch, we couldn't get any force on it, and the more we pulled and the more he struggled the further he seemed to go down. He went down gradually. He kept begging us to shoot him. But we couldn't shoot him. Who could shoot him? We stayed with him, watching him go down in the mud. And he died. He wasn't the only one. There must have been thousands up there who died in the mud.\n"),
			new Diaries("diary_19","audio/BOP__DI_H Sturdy-salient.mp3",13,"THIRD YPRES PART 2","\"That animal prowling alert sly look, ready at a moment's notice to spring to, or from, an enemy...\"","H. Sturdy","Quoted in Passchendaele 1917: evidence of war's reality, Travelling Light, 1981.","I meet my mates; I know Ypres salient is bad. Their looks tell me. That animal prowling alert sly look, ready at a moment's notice to spring to, or from, an enemy."),
			new Diaries("diary_20","audio/BOP__DI_Anon British Gunner Passchendaele.mp3",19,"THIRD YPRES PART 2","\"From which every shell that burst threw up ghastly relics...\"","Anonymous","Anonymous British 50th Division Gunner, describing his experience of British operations at Passchendaele on 23rd October, 1917.","Fifty square miles of slime and filth from which every shell that burst threw up ghastly relics, and raised stenches too abominable to describe; and over all, and dominating all, the never-ending, ear-shattering artillery fire and the sickly reek of the deadly mustard gas."),
			new Diaries("diary_21","audio/BOP__DI_Reginald Le Brun Passch.mp3",50,"THIRD YPRES PART 2","\"I didn't have my revolver. All my life I've never stopped wondering what I would have done if I had...\"","Reginald Le Brun","Private Le Brun, Canadian Machine Gun Corps, recalling his experience at Passchendaele, on the morning of 24th October, whilst delivering supplies to men on the front. ","The very first trip back on the morning of the twenty-fifth, the day before the first attack, I heard someone nearby calling for help. I dodged round a shell-hole and over a few hummocks before I saw him. It was one of our infantryman and he was sitting on the ground, propped up on his elbow with his tunic open. I nearly vomited. His insides were spilling out of his stomach and he was holding himself and trying to push all this awful stuff back in. When he saw me he said, 'Finish it for me, mate. Put a bullet in me. Go on. I want you to. Finish it!' He had no gun himself. When I did nothing he started to swear. He cursed and swore at me and kept shouting even after I turned and ran. I didn't have my revolver. All my life I've never stopped wondering what I would have done if I had."),
			new Diaries("diary_25","audio/BOP__DI_King George V.mp3",23,"THIRD YPRES PART 2","\"This massed multitude of silent witnesses to the desolation of war...\"","King Geroge V","Spoken at Tyne Cot Cemetery, 11 May 1922.","We can truly say that the whole circuit of the earth is girdled with the graves of our dead. In the course of my pilgrimage, I have many times asked myself whether there can be more potent advocates of peace on earth through the years to come, than this massed multitude of silent witnesses to the desolation of war."),
			new Diaries("diary_26","audio/BOP__extra diary_monash_1st_passch.mp3",37,"THIRD YPRES PART 2","\"The first factor... the one which dominated the whole subsequent course of events...\"","Major-General John Monash ","Diary.","The first factor, and the one which dominated the whole subsequent course of events, was the fact that considerable rain began to set in on October 6th. The ground was in a deplorable condition by the night of October 8th… The weather grew steadily worse on October 10th and 11th. There was no flying and no photographing, no definite information of the German re-dispositions, no effective bombardment, no opportunity of replenishing our ammunition dumps and the whole of the country from Zonnebeke forward to the limits of our previous captured was literally a sea of mud, in most places waste deep.")};
		}

		/// <summary>
		/// Gets the enumerator.
		/// </summary>
		/// <returns>The enumerator.</returns>
		public IEnumerator GetEnumerator(){
			// Returns a new enumerator on every call, so separate foreach loops keep independent
			// positions over the same rows.
			return new SheetEnumerator(this);
		}
		
		/// <summary>
		/// Gets the length of this data
		/// </summary>
		/// <value>The length.</value>
		public int Length{
			// Reports the array size, which is 26 both before and after Init, so it cannot tell
			// you whether rows have been loaded.
			get{ return _rows.Length;}
		}
		
		/// <summary>
		/// Gets a data item at the specified idx.
		/// </summary>
		/// <param name="idx">Index</param>
		public Diaries this[int idx]{
			// Plain array access. An idx below 0, or equal to or above Length, throws
			// IndexOutOfRangeException. Before Init it returns null.
			get{ return _rows[idx];}
		}
		
		/// <summary>
		/// Gets a data item with the specified id.
		/// </summary>
		/// <param name="id">Identifier</param>
		public Diaries this[string id]{
			get{ 
				// Scans from index 0 and returns the first row whose id matches. String ==
				// compares ordinally and is case-sensitive, so Diary_02 does not match diary_02.
				// Looking up diary_26 checks all 26 rows, because it is the last one.
				for(int i = 0; i < _rows.Length;i++){
					// Reads _rows[i].id without a null check, so every slot must hold a row, which
					// Init provides.
					if(_rows[i].id == id) return _rows[i];
				}
				// An unknown id, including null, gives null rather than an exception, so callers
				// must test the result.
				return null;
			}
		}
		
		public Diaries[] ToArray(){
			// Returns the internal array itself, not a copy. Writing an element through the result
			// changes what the indexers, named properties and enumerator return.
			return _rows;
		}
		
		/// <summary>
		/// Gets a random data entry
		/// </summary>
		/// <returns>The random.</returns>
		public Diaries Random(){
			// The int overload of UnityEngine.Random.Range excludes the upper bound. With 26 rows
			// the index falls between 0 and 25, so every row can be picked. It draws from Unity's
			// shared random state, so other calls to that API shift which rows come up.
			return _rows[UnityEngine.Random.Range(0,_rows.Length)];
		}
		
		/// <summary>
		/// Each named property returns the fixed index where its id sits in Init. For example,
		/// diary_02 is the first entry, so it reads index 0. If Init is reordered without updating
		/// these, a property silently returns a different row.
		/// </summary>
		public Diaries diary_02 { get { return _rows[0]; } }
		public Diaries diary_05 { get { return _rows[1]; } }
		public Diaries diary_06 { get { return _rows[2]; } }
		public Diaries diary_07 { get { return _rows[3]; } }
		public Diaries diary_13 { get { return _rows[4]; } }
		public Diaries diary_14 { get { return _rows[5]; } }
		public Diaries diary_15 { get { return _rows[6]; } }
		public Diaries diary_17 { get { return _rows[7]; } }
		public Diaries diary_22 { get { return _rows[8]; } }
		public Diaries diary_23 { get { return _rows[9]; } }
		public Diaries diary_24 { get { return _rows[10]; } }
		/// <summary>
		/// Index 11 is the first row of the second category group, which is why diary_01 appears
		/// here rather than at the top.
		/// </summary>
		public Diaries diary_01 { get { return _rows[11]; } }
		public Diaries diary_03 { get { return _rows[12]; } }
		public Diaries diary_04 { get { return _rows[13]; } }
		public Diaries diary_08 { get { return _rows[14]; } }
		public Diaries diary_09 { get { return _rows[15]; } }
		public Diaries diary_10 { get { return _rows[16]; } }
		public Diaries diary_11 { get { return _rows[17]; } }
		public Diaries diary_12 { get { return _rows[18]; } }
		public Diaries diary_16 { get { return _rows[19]; } }
		public Diaries diary_18 { get { return _rows[20]; } }
		public Diaries diary_19 { get { return _rows[21]; } }
		public Diaries diary_20 { get { return _rows[22]; } }
		public Diaries diary_21 { get { return _rows[23]; } }
		public Diaries diary_25 { get { return _rows[24]; } }
		/// <summary>
		/// Index 25 is the last slot, Length - 1; this property follows the same fixed mapping as
		/// the rest.
		/// </summary>
		public Diaries diary_26 { get { return _rows[25]; } }
		
		/// <summary>
		/// Walks the parent's private array by index. It reads t._rows on every call, so if Init
		/// replaces the array partway through, later steps read the new array.
		/// </summary>
		class SheetEnumerator : IEnumerator{
			SheetDiaries t;
			/// <summary>
			/// Starts at -1 so the first MoveNext lands on index 0, because IEnumerator requires
			/// the position to begin before the first element.
			/// </summary>
			int idx = -1;
			
			public SheetEnumerator(SheetDiaries t){
				this.t = t;
			}
		
			public bool MoveNext(){
				// Advances only while a next index exists. With 26 rows, idx climbs from -1
				// through 0 to 25 over 26 calls that return true. The 27th call returns false and
				// leaves idx at 25.
				if(idx < t._rows.Length-1){
					idx++;
					return true;
				}       
				return false;           
			}
		
			/// <summary>
			/// Moves back before the first element, so the next MoveNext restarts at index 0.
			/// </summary>
			public void Reset(){
				idx = -1;
			}
		
			public object Current {
				// Read before the first MoveNext, idx is -1 and the array access throws
				// IndexOutOfRangeException. After MoveNext has returned false, it still returns
				// the last row.
				get { return t._rows[idx]; }
			}
		}  
	}
}
