/*
 * Holds a hard-coded table of 73 photo records and gives several ways to reach them: a positional
 * indexer, a lookup by id string, enumeration, a random pick and one named property per row. A new
 * instance starts with 73 null slots, so Init must run before any row is read. Init swaps in a
 * freshly built array, and every accessor reads the _rows field at call time, so each one sees
 * whichever array Init stored last. The named properties and the Init list are tied by position,
 * so reordering, inserting or removing a row in Init changes what later properties return.
 */
namespace DataAppTypes {
	/// <summary>
	/// Implements only the non-generic IEnumerable, so foreach yields object. A loop written as
	/// foreach (Photos p in sheet) relies on a runtime cast, and LINQ methods need
	/// Cast&lt;Photos&gt;() before they see typed rows.
	/// </summary>
	public class SheetPhotos : System.Collections.IEnumerable {
		/// <summary>
		/// Fixed timestamp assigned when the instance is created. Nothing in this class reads or
		/// changes it, so it is plain data for callers.
		/// </summary>
		public System.DateTime updated = new System.DateTime(2017,8,25,4,47,8);
		/// <summary>
		/// Seven column headers, in the same order as the seven arguments each row passes to the
		/// Photos constructor in Init: id, url, name, a bool, category, source and description
		/// text. The entries are kept exactly as written, including the two-word form of the last
		/// one, so code that matches on these strings must use them verbatim.
		/// </summary>
		public string[] labels = new string[]{"id","url","name","isPortrait","category","source","string description"};
		/// <summary>
		/// Sized to 73 so Length already reports the final row count before Init, but each slot is
		/// null until Init replaces the array. Reading a row before Init gives null from the int
		/// indexer, the named properties and Random, while the string indexer throws
		/// NullReferenceException on the first slot.
		/// </summary>
		private Photos[] _rows = new Photos[73];
		/// <summary>
		/// Does no work, so rows exist only after a separate call to Init.
		/// </summary>
		public SheetPhotos(){

		}
		/// <summary>
		/// Fills the table by assigning a new array of 73 Photos built from literal values. Each
		/// call creates new Photos objects and a new array. Calling it twice leaves earlier
		/// references, taken from ToArray, the indexers or an enumerator's Current, pointing at the
		/// old objects while the sheet serves the new ones.
		/// </summary>
		public void Init(){
			// Row order is the contract for the named properties below: entry k here is what the
			// property reading _rows[k] returns. Entries run in three category blocks:
			// "Photographing Third Ypres" for indices 0 to 39, "City of Ypres" for 40 to 66 and
			// "Maps" for 67 to 72. Every entry passes false as the fourth (bool) argument. Several
			// pass string.Empty rather than null as the source, so callers see an empty string
			// where there is no source text. Some description literals end in an escaped newline.
			_rows = new Photos[]{
				new Photos("photo_BOP-507134736-getty","photos/thirdYpres/BOP-507134736-getty.jpg","Workers at the National Shell-filling Factory",false,"Photographing Third Ypres","Getty Images","Workers at the National Shell-filling Factory, Chilwell, Nottingham, 1917"),
				new Photos("photo_BOP-AWM_C01358","photos/thirdYpres/BOP-AWM_C01358.jpg","Working behind the front lines",false,"Photographing Third Ypres","AWM C01358","Eight members of the Chinese Labour Corps at a railway yard with three unidentified staff of the 2nd Australian Light Railway Operating Company, October 1917."),
				new Photos("photo_BOP-AWM_E01995","photos/thirdYpres/BOP-AWM_E01995.jpg","Frank Hurley on the Western Front",false,"Photographing Third Ypres","AWM E01995","Captain James Francis (Frank) Hurley (right), Australian Official Photographer, with his 35mm cinecamera (probably a Debrie movie camera) and assistant, near a windmill near Reninghelst. 14 September 1917."),
				new Photos("photo_BOP-AWM_H12326","photos/thirdYpres/BOP-AWM_H12326.jpg","German Commanders contemplating the Western Front",false,"Photographing Third Ypres","AWM H12326","The Kaiser studying maps with Marshal Von Hindenburg and General Ludendorff, Western Front."),
				new Photos("photo_BOP-AWM_H16139","photos/thirdYpres/BOP-AWM_H16139.jpg","Private Desmond Michael Morris farewelled, November 1916",false,"Photographing Third Ypres","AWM H16139","A loving farewell for 3149 Private Desmond Michael Morris, 7th Reinforcements, 2nd Pioneer Battalion, a former sawmill hand of West Warburton, Vic. He embarked on A20 HMAT Hororata on 23 November 1916. On 20 September 1917 he was killed in action and has no known grave; he is memorialised on the Menin Gate at Ypres (Ieper), Belgium.\n"),
				new Photos("photo_BOP-AWM_J00274","photos/thirdYpres/BOP-AWM_J00274.jpg","The destroyed landscape of Third Ypres",false,"Photographing Third Ypres","AWM J00274","Aerial view of the line from which the 3rd Battle of Ypres began. 1917.\n"),
				new Photos("photo_BOP-154448763-getty","photos/thirdYpres/BOP-154448763-getty.jpg","The strenuous work of the stretcher bearer",false,"Photographing Third Ypres","Getty Images","Stretcher bearers struggle in mud up to their knees to carry a wounded man to safety near Boesinghe on 1 August, during the Battle of Pilckem Ridge."),
				new Photos("photo_BOP-548793577-getty","photos/thirdYpres/BOP-548793577-getty.jpg","Mark IV wrecked in the muddy morass outside St. Julien",false,"Photographing Third Ypres","Getty Images","British Mark IV tank stuck in the mud following combat at St. Julien, Belgium, October 1917.\n"),
				new Photos("photo_BOP-AWM_E00668","photos/thirdYpres/BOP-AWM_E00668.jpg","Australian Pack Training School",false,"Photographing Third Ypres","AWM E00668","An Australian soldier, 244 Driver F W Stephenson, 2nd Australian Machine Gun Battalion, with a pack horse loaded with a machine gun at the Australian Pack Training School at Morbecque, France. This method of transport was being developed in anticipation of the subsequent operations in the Ypres salient."),
				new Photos("photo_BOP-AWM_E00681","photos/thirdYpres/BOP-AWM_E00681.jpg","The 2nd Australian Division",false,"Photographing Third Ypres","AWM E00681","The only known Australian photograph of a complete infantry Division, the 2nd, formed up for inspection by Field Marshall Sir Douglas Haig at Campagne, on 29 August 1917, two days before the beginning of Third Ypres."),
				new Photos("photo_BOP-AWM_E00693","photos/thirdYpres/BOP-AWM_E00693.jpg","55th Australian Siege Artillery Battery",false,"Photographing Third Ypres","AWM E00693","A 9.2in Howitzer gun of the 2nd Australian Siege Battery (55th Australian Siege Artillery Battery), in action. Identified, left to right: Gunner (Gnr) Dalgliesh; Gnr E A Scoles; Gnr J H Hislop. The gunners are wearing their gas respirators. Note the camouflage screen overhead to prevent observation of the position by enemy airmen. Flanders, West-Vlaanderen, Voormezeele, September 1917."),
				new Photos("photo_BOP-AWM_E00700","photos/thirdYpres/BOP-AWM_E00700.jpg","Down the Menin Road",false,"Photographing Third Ypres","AWM E00700","A scene on the Menin road beyond Ypres. Note that the soldiers are wearing shorts, and in foreground beside the damaged rail lines are two dead horses. 14 September, 1917."),
				new Photos("photo_BOP-AWM_E00737","photos/thirdYpres/BOP-AWM_E00737.jpg","Bombardment of the front line",false,"Photographing Third Ypres","AWM E00737","George Hubert Wilkins: Soldiers running to take shelter from a heavy shellburst at Glencourse Wood in the Ypres salient. Wilkins recalled, ' ...This was the last picture I took that day for the next shell wrecked the camera.\" Wilkins was also wounded. 20 September 1917."),
				new Photos("photo_BOP-AWM_E00739","photos/thirdYpres/BOP-AWM_E00739.jpg","A meal before the battle of Menin Road",false,"Photographing Third Ypres","AWM E00739","Members of the 22nd Battalion, AIF, taking a meal in the trenches on Westhoek Ridge on the night before the opening Australian attack at Menin Road on 20 September 1917. Identified, left to right: Mundie; Gilbert; Peach; Robinson; and two unidentified soldiers."),
				new Photos("photo_BOP-AWM_E00765","photos/thirdYpres/BOP-AWM_E00765.jpg","Dead German soldiers along the front line at Menin Road",false,"Photographing Third Ypres","AWM E00765","German dead along their front line posts near Hannebeek, after its capture on the Menin Road on 20 September 1917. The 5th, 6th and 7th Brigades advanced over this area from Westhoek Ridge, which faintly shows in the distance. The white line (across the centre of photograph) is a tape track, a canvas strip about 2 inches wide, indicating the direction the advancing infantry have taken, for the benefit of those following behind."),
				new Photos("photo_BOP-AWM_E00822","photos/thirdYpres/BOP-AWM_E00822.jpg","Memorialising Polygon Wood",false,"Photographing Third Ypres","AWM E00822","2296 Private John \"Barney\" Hines, A Company, 45th Battalion, with his souvenirs obtained on the morning of the advance of the 4th and 13th Brigades at Polygon Wood. 26 September, 1917."),
				new Photos("photo_BOP-AWM_E00829","photos/thirdYpres/BOP-AWM_E00829.jpg","The procession of materiel",false,"Photographing Third Ypres","AWM E00829","Australian artillery limbers loaded with ammunition proceeding along the Menin Road. 25 September 1917."),
				new Photos("photo_BOP-AWM_E00833","photos/thirdYpres/BOP-AWM_E00833.jpg","Journey to Passchendaele",false,"Photographing Third Ypres","AWM E00833","Supporting troops of the 1st Australian Division walking on a duckboard track near Hooge, in the Ypres Sector. They form a silhouette against the sky as they pass towards the front line to relieve their comrades, whose attack the day before won Broodseinde Ridge and deepened the Australian advance. October 1917."),
				new Photos("photo_BOP-AWM_E00837","photos/thirdYpres/BOP-AWM_E00837.jpg","Engineers at work",false,"Photographing Third Ypres","AWM E00837","Engineers of the 1st Division preparing a duckboard track over the muddy waste near Zonnebeke, the day after the Australian attack on Broodseinde Ridge. 5 October, 1917."),
				new Photos("photo_BOP-AWM_E00861","photos/thirdYpres/BOP-AWM_E00861.jpg","Desolation of the Menin Road",false,"Photographing Third Ypres","AWM E00861","A view of the supply dumps along the Menin Road, in the Ypres sector, showing the traffic moving out from the direction of Ypres towards the forward zone. At left background is a battery of 6 inch guns, in line with Birr Cross Roads behind the trucks. The vital importance of this road explains the appalling artillery fire to which it was subjected. 20 September, 1917."),
				new Photos("photo_BOP-AWM_E00871","photos/thirdYpres/BOP-AWM_E00871.jpg","Along the Properinghe Road",false,"Photographing Third Ypres","AWM E00871","Here, 2nd Australian Divisional Ammunition Column moves forward on the Properinghe Road, which was enveloped day and night in clouds of dust, raised by the great processions of troops and materiel, for weeks on end, on their way to Ypres. Note the trees are still standing. 30 September, 1917."),
				new Photos("photo_BOP-AWM_E00927","photos/thirdYpres/BOP-AWM_E00927.jpg","Death on the Battlefield",false,"Photographing Third Ypres","AWM E00963","Official war photographers were tasked with factually documenting the diverse and disturbing scenes they encountered. Here, the body of a youthful German who lost his life during the Battle of Broodseinde Ridge on 4 October 1917."),
				new Photos("photo_BOP-AWM_E00963","photos/thirdYpres/BOP-AWM_E00963.jpg","Dubious Depths",false,"Photographing Third Ypres","AWM E00963","This scene is typical of the difficulties encountered during the wettest months of the offensive, in the effort to transport supplies to forward areas. Near Potijze Farm, during Third Ypres, 1917."),
				new Photos("photo_BOP-AWM_E00985","photos/thirdYpres/BOP-AWM_E00985.jpg","Jabber Track",false,"Photographing Third Ypres","AWM E00985","Troops of the 5th Division walking along a winding duckboard, known as Jabber Track, through the waterlogged and sodden valleys in Albania Woods, in the Ypres sector. The 3rd and 4th Division were engaged in the attack on Passchendaele Ridge, seen in the distance. Identified, along the duckboard, right to left: unidentified; Private (Pte) N Jewell (cigarette in mouth); Pte A Cranston; second from the front is Corporal Wiley. 12 October, 1917."),
				new Photos("photo_BOP-AWM_E01049","photos/thirdYpres/BOP-AWM_E01049.jpg","Shattered Remus Wood",false,"Photographing Third Ypres","AWM E01049","Shattered tree stumps and mud were all that was left of Remus Wood after the Battle for Broodseinde Ridge. The German pillbox, alongside a well, did withstand the shelling. This photograph, taken the following day, also shows a sunken hedge full of German dead. The duckboard track shown in the bottom left hand corner, leads to a crater that was left in Broodseinde Ridge."),
				new Photos("photo_BOP-AWM_E01112","photos/thirdYpres/BOP-AWM_E01112.jpg","The Morass",false,"Photographing Third Ypres","AWM E01112","View of the dreary expanse of the battleground at Zonnebeke, in the Ypres sector, as it appeared on 24 October 1917. Heavy rains, the first touch of winter, had just fallen, and the shell churned marshlands became a scene of utter desolation. 24 October 1917."),
				new Photos("photo_BOP-AWM_E01121","photos/thirdYpres/BOP-AWM_E01121.jpg","Captured German Pillbox",false,"Photographing Third Ypres","AWM E01121","A scene at Garter Point, on the battlefield near Zonnebeke, in the Ypres sector. Two unidentified soldiers walk toward a pillbox, captured some days earlier by the Australian troops. It commanded an excellent view over the surrounding country including Tokio Ridge (mid background, to the right of the tree). A dead German soldier lies near the water filled shell hole. 24 October, 1917"),
				new Photos("photo_BOP-AWM_E01127","photos/thirdYpres/BOP-AWM_E01127.jpg","Stretcher Bearers",false,"Photographing Third Ypres","AWM E01127","View of the battlefield near Garter Point, in the Ypres sector, showing a stretcher party of Australians bringing in wounded along a duckboard track. 15 October 1917."),
				new Photos("photo_BOP-AWM_E01187","photos/thirdYpres/BOP-AWM_E01187.jpg","The rain-soaked Road to the Front Line ",false,"Photographing Third Ypres","AWM E01187","Australian troops on their way to the front line passing along the track from Bellewaarde Lake and Chateau Wood to Westhoek. Note the debris on both sides of the road and the muddy condition of the road. 29 October, 1917."),
				new Photos("photo_BOP-AWM_E01220","photos/thirdYpres/BOP-AWM_E01220.jpg","Shattered Chateau Wood",false,"Photographing Third Ypres","AWM E01220","Five Australians, members of a field artillery brigade, passing along a duckboard track over mud and water among gaunt bare tree trunks in the devastated Chateau Wood, a portion of one of the battlegrounds in the Ypres salient. Left to right: 34158 Gunner (Gnr) James Macrea Fulton, 110 Battery, 10th Field Artillery Brigade; Lieutenant Anthony Devine; Sergeant Clive Stewart Smith. 29 October, 1917."),
				new Photos("photo_BOP-AWM_E01409","photos/thirdYpres/BOP-AWM_E01409.jpg","Stirling Castle",false,"Photographing Third Ypres","AWM E01409","View from Stirling Castle which commanded an extensive sweep over the Australian lines, showing two derelict tanks and, in the distance, Sanctuary Wood. Churned by shells and flooded with heavy rains, the ground became a quagmire, a condition that was almost general through the Ypres Sector during the Third Battle of Ypres. 23 September, 1917."),
				new Photos("photo_BOP-AWM_E01410","photos/thirdYpres/BOP-AWM_E01410.jpg","Wrecked Tank at Clapham Junction",false,"Photographing Third Ypres","AWM E01410","Snared by a tree trunk and subsequently put out of action by shellfire, this Mk IV Female tank assisted in the operations during September. The tank has been hit in multiple locations. No identification number or name is visible in this photograph. 29 September, 1917."),
				new Photos("photo_BOP-AWM_E01912","photos/thirdYpres/BOP-AWM_E01912.jpg","Polygon Wood after the Battle",false,"Photographing Third Ypres","AWM E01912","Stretcher bearers of the 57th Battalion, passing through the cemetery near the butte in Polygon Wood in the Ypres Sector. This area was subject to almost continual shellfire, the front line, then about 300 yards away, having been established only the morning before, following the attack on this vicinity by the 4th and 5th Division. 28 September, 1917."),
				new Photos("photo_BOP-AWM_E02048","photos/thirdYpres/BOP-AWM_E02048.jpg","518 Gunner Harold Alexander Triggs",false,"Photographing Third Ypres","AWM E02048","A camouflaged 8-inch No. 2 gun of the 1st Australian Siege Battery, at Birr Cross Roads. 518 Gunner Harold Alexander Triggs (later killed in action on 5 July 1918, near Lamotte in Nieppe Forest) is standing by, awaiting the order to fire, during the ranging of the battery on 26 September 1917."),
				new Photos("photo_BOP-AWM_E02321","photos/thirdYpres/BOP-AWM_E02321.jpg","Captured German Pillbox",false,"Photographing Third Ypres","AWM E02321","A pillbox known as Anzac Strong Post, captured by Australian troops in the attack of the 1st and 2nd Australian Divisions, on 20 September 1917, and on which they hoisted an Australian flag. Note the ANZAC sign and the rifles leaning against the pill box. c 27 September 1917."),
				new Photos("photo_BOP-AWM_E03864","photos/thirdYpres/BOP-AWM_E03864.jpg","Dead and wounded at Broodseinde",false,"Photographing Third Ypres","AWM E03864","Dead and wounded Australians and Germans in the railway cutting on Broodseinde Ridge, in the Ypres sector, in Belgium, during the battle of Passchendaele, on October 12, 1917. (This is the original caption) The Australian soldier on the extreme right has been identified as 1190 Pte Austin Garnet Henderson, 38th Battalion. October 1917."),
				new Photos("photo_BOP-AWM_E04516","photos/thirdYpres/BOP-AWM_E04516.jpg","An excellent view of Becelaere, Keiburg and Passchendaele",false,"Photographing Third Ypres","AWM E04516","Broodseinde Ridge, Belgium. 5 October 1917. An Observation Post in the Ypres Sector, from which the Australian observers had an excellent view of Becelaere, Keiburg and Passchendaele. This position was captured on 4 October 1917. The men in this photograph are unidentified. 5 October 1917."),
				new Photos("photo_BOP-AWM_E04533","photos/thirdYpres/BOP-AWM_E04533.jpg","16th Battery of Australian Field Artillery near Hooge",false,"Photographing Third Ypres","AWM E04533","View of the position occupied by the 16th Battery of Australian Field Artillery near Hooge, in the Ypres Sector, when it had three guns put out of action and suffered many casualties. The cross was erected to the memory of the fallen gunners. Chateau Wood and Bellewaarde Lake can be seen in the background. Note the spent shells in the right foreground."),
				new Photos("photo_BOP-AWM_E04599","photos/thirdYpres/BOP-AWM_E04599.jpg","\"The dark, still form on the wayside\"",false,"Photographing Third Ypres","AWM E04599","An unidentified Australian soldier rescuing a fallen comrade lying on the muddy ground beside the duckboards. Note the extensive shell damage to the trees. October, 1917.\n"),
				new Photos("photo_BOP-AWM_E04677","photos/thirdYpres/BOP-AWM_E04677.jpg","Stirling Castle shelled",false,"Photographing Third Ypres","AWM E04677","Ypres Sector, Belgium. 20 September 1917. The result of a high explosive shell on Stirling Castle, a strong concrete redoubt, in the Ypres Sector, during the battle on 20 September 1917. Bodies of dead Australian soldiers, some were probably stretcher bearers, lie near the entrance to the blockhouse. 20 September, 1917."),
				new Photos("photo_BOP-AWM_C01392","photos/ypres/BOP-AWM_C01392.jpg","A Mark IV in Ypres",false,"City of Ypres","AWM C01392","Unidentified soldiers look on as a mark IV female tank passes through the ruins of Ypres. A Ford model T four door open tourer with a British Army registration number is parked in the left foreground. October 1917."),
				new Photos("photo_BOP-AWM_E00666","photos/ypres/BOP-AWM_E00666.jpg","Chaffing fodder for their horses",false,"City of Ypres","AWM E00666","Members of the 11th Field Artillery Brigade chaffing fodder for their horses prior to moving into the line at Ypres. September 1917."),
				new Photos("photo_BOP-AWM_E00707","photos/ypres/BOP-AWM_E00707.jpg","Crater in Ypres",false,"City of Ypres","AWM E00707","A gigantic shell crater seventy five yards in circumference, at Ypres. Note the two soldiers on the other side of the crater and the ruins in the background. 3 October, 1917."),
				new Photos("photo_BOP-AWM_E00714","photos/ypres/BOP-AWM_E00714.jpg","Advance Dressing Station",false,"City of Ypres","AWM E00714","An unidentified stretcher case being attended to at an advanced dressing station of the 3rd Australian Field Ambulance, near the Menin Road at Ypres. Identified, left to right: Major D Mackenzie DSO; 13780 Private (Pte) R J Garlick; 18042 Pte W Baird; 91 Pte A W Ferguson; Captain O A Field; 66 Pte J Thomasson. 20 September, 1917."),
				new Photos("photo_BOP-AWM_E00717","photos/ypres/BOP-AWM_E00717.jpg","Passing the Cloth Hall",false,"City of Ypres","AWM E00717","A loaded limber passing the ruins of the Cloth Hall at Ypres. Note the three artillery drivers astride their horses. 14 September 1917."),
				new Photos("photo_BOP-AWM_E00847","photos/ypres/BOP-AWM_E00847.jpg","Cemetery at Vlamertinghe",false,"City of Ypres","AWM E00847","Two unidentified soldiers look at the inscriptions on the crosses at the cemetery at Vlamertinghe, near Ypres. Where a number of Australians, who were killed in the Ypres operations, were buried.\n"),
				new Photos("photo_BOP-AWM_E01064","photos/ypres/BOP-AWM_E01064.jpg","Food Tent",false,"City of Ypres","AWM E01064","Cooks of the 2nd Battalion preparing bully beef rissoles for the evening mean at Ypres. With the aid of the mincer, the eternal 'bully' was turned into a variety of dishes. 11 November, 1917."),
				new Photos("photo_BOP-AWM_E01404","photos/ypres/BOP-AWM_E01404.jpg","Waiting in the streets of Ypres",false,"City of Ypres","AWM E01404","Members of the 2nd Australian Infantry Battalion outside their billets in the Cavalry Barracks at Ypres. 1 November, 1917."),
				new Photos("photo_BOP-AWM_E01405","photos/ypres/BOP-AWM_E01405.jpg","Making crosses",false,"City of Ypres","AWM E01405","Australian Engineers, of the 15th Field Company, making crosses for their fallen comrades amid the ruins of Ypres. Out of the ancient oak, which formed the doors and interior fittings of the historic Cloth Hall, pounded to wreckage by German bombardments, they fashioned many monuments to the men who made the supreme sacrifice. 31 October, 1917."),
				new Photos("photo_BOP-AWM_E04607","photos/ypres/BOP-AWM_E04607.jpg","Thje moat and ramparts of Ypres",false,"City of Ypres","AWM E04607","A large group of unidentified Australian troops resting near the famous moat and ramparts of the town. The following day marked the entry of Australian troops into the Third Battle of Ypres, with the 1st and 2nd Australian Divisions taking part in operations. Note in the background the dugouts built into the ramparts (centre) and several shell damaged buildings."),
				new Photos("photo_BOP-AWM_E04612","photos/ypres/BOP-AWM_E04612.jpg","Processions through ruined Ypres",false,"City of Ypres","AWM E04612","Ypres Sector, Belgium. 25 October 1917. Australians on the way to take up a front line position in the Ypres Sector. The ruins of Ypres, including the Cloth Hall, can be seen in the background. 25 October, 1917.\n"),
				new Photos("photo_BOP-AWM_E04678","photos/ypres/BOP-AWM_E04678.jpg","The Menin Gate",false,"City of Ypres","AWM E04678","Ypres, Belgium. 28 September 1917. A water carrying fatigue party of the 1st Division passing through the Menin Gate of Ypres, after having delivered a water ration to the front line troops. Note the damaged buildings in the backtround. 28 September, 1917."),
				new Photos("photo_BOP-Wipers-1","photos/ypres/BOP-Wipers-1.jpg","The Wipers Times",false,"City of Ypres",string.Empty,"The Wipers Times, printed from beneath the ruins of Ypres, was a satirical newspaper published by soldiers and well-loved for its satirical gallows humour. September, 1917."),
				new Photos("photo_BOP-Wipers-2","photos/ypres/BOP-Wipers-2.jpg","From the Wipers Times",false,"City of Ypres",string.Empty,"Excerpt from the Wipers Times."),
				new Photos("photo_BOP-Wipers-3","photos/ypres/BOP-Wipers-3.jpg","From the Wipers Times",false,"City of Ypres",string.Empty,"Excerpt from the Wipers Times."),
				new Photos("photo_BOP-Wipers-4","photos/ypres/BOP-Wipers-4.jpg","From the Wipers Times",false,"City of Ypres",string.Empty,"Excerpt from the Wipers Times."),
				new Photos("photo_BOP-Wipers-5","photos/ypres/BOP-Wipers-5.jpg","From the Wipers Times",false,"City of Ypres",string.Empty,"Excerpt from the Wipers Times."),
				new Photos("photo_BOP-ypres-bus-1919","photos/ypres/BOP-ypres-bus-1919.jpg","After the war, a guided tour of the ruins",false,"City of Ypres","Antony d'Ypres","Postcard, 1919"),
				new Photos("photo_BOP-ypres-postcards","photos/ypres/BOP-ypres-postcards.jpg","Postcard, 1919",false,"City of Ypres","Antony d'Ypres","Postcard, 1919"),
				new Photos("photo_BOP-ypres-postcards_1_1919","photos/ypres/BOP-ypres-postcards_1_1919.jpg","Postcard, 1919",false,"City of Ypres","Antony d'Ypres","Postcard, 1919"),
				new Photos("photo_BOP-ypres-postcards_1a_1919","photos/ypres/BOP-ypres-postcards_1a_1919.jpg","After the war",false,"City of Ypres","Antony d'Ypres","Cloth Hall, after the war, 1919."),
				new Photos("photo_BOP-ypres-postcards_1b_1915","photos/ypres/BOP-ypres-postcards_1b_1915.jpg","Allied soldiers parade in Ypres",false,"City of Ypres","Antony d'Ypres","Allied soldiers parade in Ypres, 1915. Note, the crowds of people still resident in the city."),
				new Photos("photo_BOP-ypres-postcards_1c_1915","photos/ypres/BOP-ypres-postcards_1c_1915.jpg","Cloth Hall, early in the war",false,"City of Ypres","Antony d'Ypres","Cloth Hall on fire, early in its slow destruction that took place throughout the war. This photograph was taken in 1915."),
				new Photos("photo_BOP-ypres-postcards_1d_1914","photos/ypres/BOP-ypres-postcards_1d_1914.jpg","The Grand Marketplace, Ypres",false,"City of Ypres","Antony d'Ypres","This photograph was taken just before war broke out, in 1914. It shows the busy, lively marketplace of Ypres."),
				new Photos("photo_BOP-ypres-postcards_1e_1911","photos/ypres/BOP-ypres-postcards_1e_1911.jpg","Looking south across Ypres before the war",false,"City of Ypres",string.Empty,"The view over the Cloth Hall looking south across Ypres. 1911."),
				new Photos("photo_BOP-ypres-postcards_2_1960s","photos/ypres/BOP-ypres-postcards_2_1960s.jpg","Ypres in the 1960s",false,"City of Ypres",string.Empty,"Ypres rebuilt, 1960."),
				new Photos("photo_BOP-ypres-postcards_3_reconstruction","photos/ypres/BOP-ypres-postcards_3_reconstruction.jpg","Reconstruction of Ypres",false,"City of Ypres","Antony d'Ypres","Showing the reconstruction effort after the war."),
				new Photos("photo_BOP-Map-1","photos/maps/BOP-Map-1.jpg","The Battlefield",false,"Maps","Public Domain","Third Ypres Offensive, 31 July - 7 December 1917."),
				new Photos("photo_BOP-Map-2","photos/maps/BOP-Map-2.jpg","Battle of Menin Road",false,"Maps","Public Domain","Battle of Menin Road, Australian situation map (autocoloured)."),
				new Photos("photo_BOP-Map-3","photos/maps/BOP-Map-3.jpg","German lines in the Ypres Salient",false,"Maps","Public Domain","German trench lines (Sept 1917)."),
				new Photos("photo_BOP-Map-4","photos/maps/BOP-Map-4.jpg","Polygon Wood",false,"Maps","Public Domain","German trench positions, Polygon Wood, 19 September 1917."),
				new Photos("photo_BOP-Map-5","photos/maps/BOP-Map-5.jpg","Battle of Poelcappelle",false,"Maps","Public Domain","Trench map of disposition of the 2nd Autralian Division at 6am on 10 October, 1917."),
				new Photos("photo_BOP-Map-6","photos/maps/BOP-Map-6.jpg","Broodseinde",false,"Maps","Public Domain","Army Barrage Map, October 1917.")
			};
		}
		/// <summary>
		/// Returns a new SheetEnumerator on each call, so separate loops over the same sheet keep
		/// their own positions and do not disturb each other.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator(){
			return new SheetEnumerator(this);
		}
		/// <summary>
		/// Cursor over the owning sheet's rows. It holds the sheet itself rather than the array, so
		/// it reads _rows afresh on every MoveNext and every Current.
		/// </summary>
		private class SheetEnumerator : System.Collections.IEnumerator {
			/// <summary>
			/// The sheet being walked. Because _rows is re-read through this reference, a call to
			/// Init in the middle of a loop makes the remaining steps read the new array at the
			/// same index.
			/// </summary>
			private SheetPhotos t;
			/// <summary>
			/// Starts one position before the first row, as IEnumerator expects. Current is only
			/// meaningful after MoveNext has returned true.
			/// </summary>
			private int idx = -1;
			/// <summary>
			/// Stores the sheet without copying its rows. A null argument surfaces as a
			/// NullReferenceException at the first MoveNext, where t._rows is read.
			/// </summary>
			public SheetEnumerator(SheetPhotos t){ this.t=t; }
			/// <summary>
			/// Advances only while a further row exists. With 73 rows, the first call moves idx
			/// from -1 to 0 and the 73rd call reaches 72. The 74th call finds that 72 &lt; 72 is
			/// false and returns false without moving, and every later call also returns false.
			/// </summary>
			public bool MoveNext() {
				// The bound is recomputed from the current array's length on each check, so the
				// loop stops at the end of whatever array is stored when the check runs.
				if (idx<t._rows.Length-1){
					idx++;
					return true;
				} else {
					return false;
				}
			}
				
			/// <summary>
			/// Rewinds to before the first row, so the next MoveNext starts again at index 0. It
			/// does not re-run Init or copy the rows.
			/// </summary>
			public void Reset() {
				idx = -1;
			}
				
			/// <summary>
			/// Indexes the live array at idx and does no bounds check of its own. Before the first
			/// MoveNext idx is -1, so reading Current throws IndexOutOfRangeException. After
			/// MoveNext has returned false, idx stays on the last index, so Current still returns
			/// the final row instead of failing. Before Init it returns null.
			/// </summary>
			public object Current {
				get { return t._rows[idx]; }
			}
		}
		/// <summary>
		/// Reads the array's length, which is 73 both before and after Init, so it cannot tell
		/// whether the rows have been filled.
		/// </summary>
		public int Length { get {return _rows.Length;} }
		/// <summary>
		/// Plain array access. Valid positions are 0 to Length-1 (0 to 72), and any other index
		/// throws IndexOutOfRangeException. Before Init it returns null.
		/// </summary>
		public Photos this[int idx] { get {return _rows[idx];} }
		/// <summary>
		/// Looks a row up by its id field. For example, "photo_BOP-Map-1" returns the row at index
		/// 67. Ids keep their hyphens here, unlike the named properties, whose names drop them.
		/// </summary>
		public Photos this[string id] {
			get {
				// Linear scan from index 0, so the cost grows with the row count. If two rows ever
				// share an id, the one nearer the front wins.
				for (var a = 0;a<_rows.Length;a++){
					// With string ids, == compares ordinally and case-sensitively, so
					// "PHOTO_BOP-Map-1" or an id with stray spaces matches nothing. Before Init,
					// _rows[0] is null and reading .id on it throws.
					if (_rows[a].id == id)
					{ return _rows[a]; }
				}
				// Returns null instead of throwing when no row matches, so callers must check the
				// result before using it.
				return null;
			}
		}
		/// <summary>
		/// Hands out the internal array itself, not a copy. Writing an element through the result
		/// changes what the indexers, the enumerator and the named properties return. A later Init
		/// replaces the sheet's array but leaves this returned array as it was.
		/// </summary>
		public Photos[] ToArray(){ return _rows;}
		/// <summary>
		/// Picks one row from the whole table, across all three categories, with each index equally
		/// likely.
		/// </summary>
		public Photos Random(){
			// UnityEngine.Random.Range with int arguments excludes the upper bound, so this yields
			// indices 0 to 72 and never runs past the end. Each call advances Unity's shared
			// global random state.
			return _rows[UnityEngine.Random.Range(0,_rows.Length)];
		}
		/// <summary>
		/// Each named property returns a fixed slot, and its name is the row id with the hyphens
		/// removed and the underscores kept. The index is hard-coded rather than looked up, so a
		/// property stays correct only while Init keeps its row at that position. Indices 0 to 39
		/// cover the "Photographing Third Ypres" rows.
		/// </summary>
		public Photos photo_BOP507134736getty { get { return _rows[0]; } }
		public Photos photo_BOPAWM_C01358 { get { return _rows[1]; } }
		public Photos photo_BOPAWM_E01995 { get { return _rows[2]; } }
		public Photos photo_BOPAWM_H12326 { get { return _rows[3]; } }
		public Photos photo_BOPAWM_H16139 { get { return _rows[4]; } }
		public Photos photo_BOPAWM_J00274 { get { return _rows[5]; } }
		public Photos photo_BOP154448763getty { get { return _rows[6]; } }
		public Photos photo_BOP548793577getty { get { return _rows[7]; } }
		public Photos photo_BOPAWM_E00668 { get { return _rows[8]; } }
		public Photos photo_BOPAWM_E00681 { get { return _rows[9]; } }
		public Photos photo_BOPAWM_E00693 { get { return _rows[10]; } }
		public Photos photo_BOPAWM_E00700 { get { return _rows[11]; } }
		public Photos photo_BOPAWM_E00737 { get { return _rows[12]; } }
		public Photos photo_BOPAWM_E00739 { get { return _rows[13]; } }
		public Photos photo_BOPAWM_E00765 { get { return _rows[14]; } }
		public Photos photo_BOPAWM_E00822 { get { return _rows[15]; } }
		public Photos photo_BOPAWM_E00829 { get { return _rows[16]; } }
		public Photos photo_BOPAWM_E00833 { get { return _rows[17]; } }
		public Photos photo_BOPAWM_E00837 { get { return _rows[18]; } }
		public Photos photo_BOPAWM_E00861 { get { return _rows[19]; } }
		public Photos photo_BOPAWM_E00871 { get { return _rows[20]; } }
		public Photos photo_BOPAWM_E00927 { get { return _rows[21]; } }
		public Photos photo_BOPAWM_E00963 { get { return _rows[22]; } }
		public Photos photo_BOPAWM_E00985 { get { return _rows[23]; } }
		public Photos photo_BOPAWM_E01049 { get { return _rows[24]; } }
		public Photos photo_BOPAWM_E01112 { get { return _rows[25]; } }
		public Photos photo_BOPAWM_E01121 { get { return _rows[26]; } }
		public Photos photo_BOPAWM_E01127 { get { return _rows[27]; } }
		public Photos photo_BOPAWM_E01187 { get { return _rows[28]; } }
		public Photos photo_BOPAWM_E01220 { get { return _rows[29]; } }
		public Photos photo_BOPAWM_E01409 { get { return _rows[30]; } }
		public Photos photo_BOPAWM_E01410 { get { return _rows[31]; } }
		public Photos photo_BOPAWM_E01912 { get { return _rows[32]; } }
		public Photos photo_BOPAWM_E02048 { get { return _rows[33]; } }
		public Photos photo_BOPAWM_E02321 { get { return _rows[34]; } }
		public Photos photo_BOPAWM_E03864 { get { return _rows[35]; } }
		public Photos photo_BOPAWM_E04516 { get { return _rows[36]; } }
		public Photos photo_BOPAWM_E04533 { get { return _rows[37]; } }
		public Photos photo_BOPAWM_E04599 { get { return _rows[38]; } }
		public Photos photo_BOPAWM_E04677 { get { return _rows[39]; } }
		/// <summary>
		/// From here, indices 40 to 66 are the "City of Ypres" rows, in the same order as in Init.
		/// </summary>
		public Photos photo_BOPAWM_C01392 { get { return _rows[40]; } }
		public Photos photo_BOPAWM_E00666 { get { return _rows[41]; } }
		public Photos photo_BOPAWM_E00707 { get { return _rows[42]; } }
		public Photos photo_BOPAWM_E00714 { get { return _rows[43]; } }
		public Photos photo_BOPAWM_E00717 { get { return _rows[44]; } }
		public Photos photo_BOPAWM_E00847 { get { return _rows[45]; } }
		public Photos photo_BOPAWM_E01064 { get { return _rows[46]; } }
		public Photos photo_BOPAWM_E01404 { get { return _rows[47]; } }
		public Photos photo_BOPAWM_E01405 { get { return _rows[48]; } }
		public Photos photo_BOPAWM_E04607 { get { return _rows[49]; } }
		public Photos photo_BOPAWM_E04612 { get { return _rows[50]; } }
		public Photos photo_BOPAWM_E04678 { get { return _rows[51]; } }
		/// <summary>
		/// Indices 52 to 56. For example, "photo_BOP-Wipers-1" becomes photo_BOPWipers1 and reads
		/// _rows[52]. All five of these rows pass string.Empty as their source.
		/// </summary>
		public Photos photo_BOPWipers1 { get { return _rows[52]; } }
		public Photos photo_BOPWipers2 { get { return _rows[53]; } }
		public Photos photo_BOPWipers3 { get { return _rows[54]; } }
		public Photos photo_BOPWipers4 { get { return _rows[55]; } }
		public Photos photo_BOPWipers5 { get { return _rows[56]; } }
		/// <summary>
		/// Only the hyphens are dropped during renaming, so "photo_BOP-ypres-postcards_1_1919"
		/// becomes photo_BOPyprespostcards_1_1919 and reads _rows[59].
		/// </summary>
		public Photos photo_BOPypresbus1919 { get { return _rows[57]; } }
		public Photos photo_BOPyprespostcards { get { return _rows[58]; } }
		public Photos photo_BOPyprespostcards_1_1919 { get { return _rows[59]; } }
		public Photos photo_BOPyprespostcards_1a_1919 { get { return _rows[60]; } }
		public Photos photo_BOPyprespostcards_1b_1915 { get { return _rows[61]; } }
		public Photos photo_BOPyprespostcards_1c_1915 { get { return _rows[62]; } }
		public Photos photo_BOPyprespostcards_1d_1914 { get { return _rows[63]; } }
		/// <summary>
		/// Rows 64 and 65 also carry an empty source string.
		/// </summary>
		public Photos photo_BOPyprespostcards_1e_1911 { get { return _rows[64]; } }
		public Photos photo_BOPyprespostcards_2_1960s { get { return _rows[65]; } }
		public Photos photo_BOPyprespostcards_3_reconstruction { get { return _rows[66]; } }
		/// <summary>
		/// Indices 67 to 72 are the "Maps" rows. photo_BOPMap1 and this["photo_BOP-Map-1"] return
		/// the same object, but the property skips the linear search.
		/// </summary>
		public Photos photo_BOPMap1 { get { return _rows[67]; } }
		public Photos photo_BOPMap2 { get { return _rows[68]; } }
		public Photos photo_BOPMap3 { get { return _rows[69]; } }
		public Photos photo_BOPMap4 { get { return _rows[70]; } }
		public Photos photo_BOPMap5 { get { return _rows[71]; } }
		/// <summary>
		/// Index 72 is the last slot of the 73-entry array. Adding a row in Init needs a new
		/// property here. If the row is inserted rather than appended, every property after it must
		/// be renumbered.
		/// </summary>
		public Photos photo_BOPMap6 { get { return _rows[72]; } }
	}
}
