/*
 * Turns on the star icons for one level according to a saved rating. The field levelStar picks the
 * level, and the integer saved in PlayerPrefs under the key "star" plus that level number is read
 * into the shared field star. Then the first one, two or three of that level's three star objects
 * are activated. Level N owns star(3N−2), star(3N−1) and star(3N), so level 1 uses star1 to star3
 * and level 114 uses star340 to star342. Nothing here deactivates an object, so any star already
 * active stays active, and levelStar must hold the wanted level before Sstarss is called.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class StarSuoMenu : MonoBehaviour {

	/// <summary>
	/// Reads the saved rating for the level in levelStar and activates that many of the level's
	/// star objects, filling from the first. It returns nothing; its only effects are overwriting
	/// the field star and calling SetActive(true). A levelStar outside 1 to 114 matches no case and
	/// there is no default branch, so nothing is read, star keeps its old value and no object
	/// changes.
	/// </summary>
	void Sstarss() {

		// Every case has the same shape: the key is "star" followed by the case number, and the
		// three objects follow 3N−2, 3N−1, 3N. A new level therefore needs a new case plus three
		// more star fields continuing that numbering; breaking the pattern would make one level
		// light another level's icons.
		switch (levelStar) {



		// Level 1 is the base of the numbering: 3 × 1 − 2 = 1, so its trio is star1, star2, star3.
		case 1:
			// PlayerPrefs.GetInt returns 0 for a key that was never saved, so a level with no
			// stored rating shows no stars; the value read also stays in the field star after the
			// method returns.
			star = PlayerPrefs.GetInt ("star1");
			// Cases 1 to 3 use separate if statements instead of an else-if chain; because star
			// holds a single value, at most one block runs, so they behave like the later cases.
			if (star == 1) {
				// A rating of 1 lights only the leftmost object of the trio.
				star1.gameObject.SetActive (true);
			}
			if (star == 2) {
				// Each block sets up the full display for its own count, so the rating-2 block
				// activates star1 itself rather than relying on the rating-1 block.
				star1.gameObject.SetActive (true);
				star2.gameObject.SetActive (true);
			}
			if (star == 3) {
				// A rating of 3 lights the whole trio; any other value, such as 4 or −1, passes
				// all three tests and changes nothing.
				star1.gameObject.SetActive (true);
				star2.gameObject.SetActive (true);
				star3.gameObject.SetActive (true);
			}		

			// C# does not let one case run on into the next, so each case ends with break.
			break;



		// Level 2 starts at 3 × 2 − 2 = 4, giving star4, star5, star6.
		case 2:
			// The key "star2" must match the case number, or level 2 would show another level's
			// rating.
			star = PlayerPrefs.GetInt ("star2");


			if (star == 1) {
				star4.gameObject.SetActive (true);
			}
			if (star == 2) {
				star4.gameObject.SetActive (true);
				star5.gameObject.SetActive (true);
			}
			if (star == 3) {
				star4.gameObject.SetActive (true);
				star5.gameObject.SetActive (true);
				star6.gameObject.SetActive (true);
			}		

			break;

		// Level 3 maps to star7 to star9 and is the last case written with independent if tests.
		case 3:
			star = PlayerPrefs.GetInt ("star3");

			if (star == 1) {
				star7.gameObject.SetActive (true);
			}
			if (star == 2) {
				star7.gameObject.SetActive (true);
				star8.gameObject.SetActive (true);
			}
			if (star == 3) {
				star7.gameObject.SetActive (true);
				star8.gameObject.SetActive (true);
				star9.gameObject.SetActive (true);
			}		

			break;


		// From level 4 on the count tests form an else-if chain, so later comparisons are skipped
		// once one matches; the visible result is the same. Level 4 uses star10 to star12.
		case 4:
			star = PlayerPrefs.GetInt ("star4");

			if (star == 1) {
				star10.gameObject.SetActive (true);
			} else
			if (star == 2) {
				star10.gameObject.SetActive (true);
				star11.gameObject.SetActive (true);
			} else
			if (star == 3) {
				star10.gameObject.SetActive (true);
				star11.gameObject.SetActive (true);
				star12.gameObject.SetActive (true);
			}			

			break;			



		// Level 5: 3 × 5 − 2 = 13, so star13 to star15.
		case 5:
			star = PlayerPrefs.GetInt ("star5");

			if (star == 1) {
				star13.gameObject.SetActive (true);
			} else
			if (star == 2) {
				star13.gameObject.SetActive (true);
				star14.gameObject.SetActive (true);
			} else
			if (star == 3) {
				star13.gameObject.SetActive (true);
				star14.gameObject.SetActive (true);
				star15.gameObject.SetActive (true);
			}			

			break;

		// Level 6 uses star16, star17, star18; a saved 3 turns on all three.
		case 6:
			star = PlayerPrefs.GetInt ("star6");

			if (star == 1) {
				star16.gameObject.SetActive (true);
			} else
			if (star == 2) {
				star16.gameObject.SetActive (true);
				star17.gameObject.SetActive (true);
			} else
			if (star == 3) {
				star16.gameObject.SetActive (true);
				star17.gameObject.SetActive (true);
				star18.gameObject.SetActive (true);
			}			

			break;

		// Level 7 uses star19 to star21; a saved 0 leaves all three as they were.
		case 7:
			star = PlayerPrefs.GetInt ("star7");

			if (star == 1) {
				star19.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star19.gameObject.SetActive (true);
					star20.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star19.gameObject.SetActive (true);
						star20.gameObject.SetActive (true);
						star21.gameObject.SetActive (true);
					}			

			break;

		// Level 8: first object 3 × 8 − 2 = 22, last 3 × 8 = 24.
		case 8:
			star = PlayerPrefs.GetInt ("star8");

			if (star == 1) {
				star22.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star22.gameObject.SetActive (true);
					star23.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star22.gameObject.SetActive (true);
						star23.gameObject.SetActive (true);
						star24.gameObject.SetActive (true);
					}			

			break;

		// Level 9 uses star25 to star27; a saved 1 turns on star25 only.
		case 9:
			star = PlayerPrefs.GetInt ("star9");

			if (star == 1) {
				star25.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star25.gameObject.SetActive (true);
					star26.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star25.gameObject.SetActive (true);
						star26.gameObject.SetActive (true);
						star27.gameObject.SetActive (true);
					}			

			break;

		// Level 10 uses star28 to star30, read from key "star10".
		case 10:
			star = PlayerPrefs.GetInt ("star10");

			if (star == 1) {
				star28.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star28.gameObject.SetActive (true);
					star29.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star28.gameObject.SetActive (true);
						star29.gameObject.SetActive (true);
						star30.gameObject.SetActive (true);
					}			

			break;

		// Level 11 uses star31 to star33; a saved 2 turns on star31 and star32.
		case 11:
			star = PlayerPrefs.GetInt ("star11");

			if (star == 1) {
				star31.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star31.gameObject.SetActive (true);
					star32.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star31.gameObject.SetActive (true);
						star32.gameObject.SetActive (true);
						star33.gameObject.SetActive (true);
					}			

			break;

		// Level 12: 3 × 12 − 2 = 34, so star34 to star36.
		case 12:
			star = PlayerPrefs.GetInt ("star12");

			if (star == 1) {
				star34.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star34.gameObject.SetActive (true);
					star35.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star34.gameObject.SetActive (true);
						star35.gameObject.SetActive (true);
						star36.gameObject.SetActive (true);
					}			

			break;

		// Level 13 uses star37 to star39; a saved value of 5 matches none of the tests and nothing
		// turns on.
		case 13:
			star = PlayerPrefs.GetInt ("star13");

			if (star == 1) {
				star37.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star37.gameObject.SetActive (true);
					star38.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star37.gameObject.SetActive (true);
						star38.gameObject.SetActive (true);
						star39.gameObject.SetActive (true);
					}			

			break;

		// Level 14 uses star40 to star42.
		case 14:
			star = PlayerPrefs.GetInt ("star14");

			if (star == 1) {
				star40.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star40.gameObject.SetActive (true);
					star41.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star40.gameObject.SetActive (true);
						star41.gameObject.SetActive (true);
						star42.gameObject.SetActive (true);
					}			

			break;

		// Level 15: first object 43, last 45.
		case 15:
			star = PlayerPrefs.GetInt ("star15");

			if (star == 1) {
				star43.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star43.gameObject.SetActive (true);
					star44.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star43.gameObject.SetActive (true);
						star44.gameObject.SetActive (true);
						star45.gameObject.SetActive (true);
					}			

			break;

		// Level 16 uses star46 to star48; a saved 3 turns on all three.
		case 16:
			star = PlayerPrefs.GetInt ("star16");

			if (star == 1) {
				star46.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star46.gameObject.SetActive (true);
					star47.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star46.gameObject.SetActive (true);
						star47.gameObject.SetActive (true);
						star48.gameObject.SetActive (true);
					}			

			break;

		// Level 17 uses star49 to star51, read from key "star17".
		case 17:
			star = PlayerPrefs.GetInt ("star17");

			if (star == 1) {
				star49.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star49.gameObject.SetActive (true);
					star50.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star49.gameObject.SetActive (true);
						star50.gameObject.SetActive (true);
						star51.gameObject.SetActive (true);
					}			

			break;

		// Level 18: 3 × 18 − 2 = 52, so star52 to star54.
		case 18:
			star = PlayerPrefs.GetInt ("star18");

			if (star == 1) {
				star52.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star52.gameObject.SetActive (true);
					star53.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star52.gameObject.SetActive (true);
						star53.gameObject.SetActive (true);
						star54.gameObject.SetActive (true);
					}			

			break;

		// Level 19 uses star55 to star57; a saved 1 turns on star55 only.
		case 19:
			star = PlayerPrefs.GetInt ("star19");

			if (star == 1) {
				star55.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star55.gameObject.SetActive (true);
					star56.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star55.gameObject.SetActive (true);
						star56.gameObject.SetActive (true);
						star57.gameObject.SetActive (true);
					}			

			break;

		// Level 20 uses star58 to star60.
		case 20:
			star = PlayerPrefs.GetInt ("star20");

			if (star == 1) {
				star58.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star58.gameObject.SetActive (true);
					star59.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star58.gameObject.SetActive (true);
						star59.gameObject.SetActive (true);
						star60.gameObject.SetActive (true);
					}			

			break;

		// Level 21: first object 61, last 63; a saved 2 turns on star61 and star62.
		case 21:
			star = PlayerPrefs.GetInt ("star21");

			if (star == 1) {
				star61.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star61.gameObject.SetActive (true);
					star62.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star61.gameObject.SetActive (true);
						star62.gameObject.SetActive (true);
						star63.gameObject.SetActive (true);
					}			

			break;

		// Level 22 uses star64 to star66.
		case 22:
			star = PlayerPrefs.GetInt ("star22");

			if (star == 1) {
				star64.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star64.gameObject.SetActive (true);
					star65.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star64.gameObject.SetActive (true);
						star65.gameObject.SetActive (true);
						star66.gameObject.SetActive (true);
					}			

			break;

		// Level 23 uses star67 to star69; with no saved key GetInt gives 0 and nothing turns on.
		case 23:
			star = PlayerPrefs.GetInt ("star23");

			if (star == 1) {
				star67.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star67.gameObject.SetActive (true);
					star68.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star67.gameObject.SetActive (true);
						star68.gameObject.SetActive (true);
						star69.gameObject.SetActive (true);
					}			

			break;

		// Level 24: 3 × 24 − 2 = 70, so star70 to star72.
		case 24:
			star = PlayerPrefs.GetInt ("star24");

			if (star == 1) {
				star70.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star70.gameObject.SetActive (true);
					star71.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star70.gameObject.SetActive (true);
						star71.gameObject.SetActive (true);
						star72.gameObject.SetActive (true);
					}			

			break;

		// Level 25 uses star73 to star75.
		case 25:
			star = PlayerPrefs.GetInt ("star25");

			if (star == 1) {
				star73.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star73.gameObject.SetActive (true);
					star74.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star73.gameObject.SetActive (true);
						star74.gameObject.SetActive (true);
						star75.gameObject.SetActive (true);
					}			

			break;

		// Level 26 uses star76 to star78; a saved 3 turns on all three.
		case 26:
			star = PlayerPrefs.GetInt ("star26");

			if (star == 1) {
				star76.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star76.gameObject.SetActive (true);
					star77.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star76.gameObject.SetActive (true);
						star77.gameObject.SetActive (true);
						star78.gameObject.SetActive (true);
					}			

			break;

		// Level 27: first object 79, last 81.
		case 27:
			star = PlayerPrefs.GetInt ("star27");

			if (star == 1) {
				star79.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star79.gameObject.SetActive (true);
					star80.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star79.gameObject.SetActive (true);
						star80.gameObject.SetActive (true);
						star81.gameObject.SetActive (true);
					}			

			break;

		// Level 28 uses star82 to star84.
		case 28:
			star = PlayerPrefs.GetInt ("star28");

			if (star == 1) {
				star82.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star82.gameObject.SetActive (true);
					star83.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star82.gameObject.SetActive (true);
						star83.gameObject.SetActive (true);
						star84.gameObject.SetActive (true);
					}			

			break;

		// Level 29 uses star85 to star87; a saved 1 turns on star85 only.
		case 29:
			star = PlayerPrefs.GetInt ("star29");

			if (star == 1) {
				star85.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star85.gameObject.SetActive (true);
					star86.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star85.gameObject.SetActive (true);
						star86.gameObject.SetActive (true);
						star87.gameObject.SetActive (true);
					}			

			break;

		// Level 30: 3 × 30 = 90, so its trio ends at star90.
		case 30:
			star = PlayerPrefs.GetInt ("star30");

			if (star == 1) {
				star88.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star88.gameObject.SetActive (true);
					star89.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star88.gameObject.SetActive (true);
						star89.gameObject.SetActive (true);
						star90.gameObject.SetActive (true);
					}			

			break;



		// Level 31 uses star91 to star93.
		case 31:
			star = PlayerPrefs.GetInt ("star31");

			if (star == 1) {
				star91.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star91.gameObject.SetActive (true);
					star92.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star91.gameObject.SetActive (true);
						star92.gameObject.SetActive (true);
						star93.gameObject.SetActive (true);
					}			

			break;

		// Level 32 uses star94 to star96; a saved 2 turns on star94 and star95.
		case 32:
			star = PlayerPrefs.GetInt ("star32");

			if (star == 1) {
				star94.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star94.gameObject.SetActive (true);
					star95.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star94.gameObject.SetActive (true);
						star95.gameObject.SetActive (true);
						star96.gameObject.SetActive (true);
					}			

			break;

		// Level 33: first object 97, last 99.
		case 33:
			star = PlayerPrefs.GetInt ("star33");

			if (star == 1) {
				star97.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star97.gameObject.SetActive (true);
					star98.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star97.gameObject.SetActive (true);
						star98.gameObject.SetActive (true);
						star99.gameObject.SetActive (true);
					}			

			break;

		// Level 34 starts the three-digit fields: 3 × 34 − 2 = 100, so star100 to star102.
		case 34:
			star = PlayerPrefs.GetInt ("star34");

			if (star == 1) {
				star100.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star100.gameObject.SetActive (true);
					star101.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star100.gameObject.SetActive (true);
						star101.gameObject.SetActive (true);
						star102.gameObject.SetActive (true);
					}			

			break;

		// Level 35 uses star103 to star105.
		case 35:
			star = PlayerPrefs.GetInt ("star35");

			if (star == 1) {
				star103.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star103.gameObject.SetActive (true);
					star104.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star103.gameObject.SetActive (true);
						star104.gameObject.SetActive (true);
						star105.gameObject.SetActive (true);
					}			

			break;

		// Level 36 uses star106 to star108; a saved 3 turns on all three.
		case 36:
			star = PlayerPrefs.GetInt ("star36");

			if (star == 1) {
				star106.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star106.gameObject.SetActive (true);
					star107.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star106.gameObject.SetActive (true);
						star107.gameObject.SetActive (true);
						star108.gameObject.SetActive (true);
					}			

			break;

		// Level 37: 3 × 37 − 2 = 109, so star109 to star111.
		case 37:
			star = PlayerPrefs.GetInt ("star37");

			if (star == 1) {
				star109.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star109.gameObject.SetActive (true);
					star110.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star109.gameObject.SetActive (true);
						star110.gameObject.SetActive (true);
						star111.gameObject.SetActive (true);
					}			

			break;

		// Level 38 uses star112 to star114.
		case 38:
			star = PlayerPrefs.GetInt ("star38");

			if (star == 1) {
				star112.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star112.gameObject.SetActive (true);
					star113.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star112.gameObject.SetActive (true);
						star113.gameObject.SetActive (true);
						star114.gameObject.SetActive (true);
					}			

			break;

		// Level 39 uses star115 to star117; a saved 1 turns on star115 only.
		case 39:
			star = PlayerPrefs.GetInt ("star39");

			if (star == 1) {
				star115.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star115.gameObject.SetActive (true);
					star116.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star115.gameObject.SetActive (true);
						star116.gameObject.SetActive (true);
						star117.gameObject.SetActive (true);
					}			

			break;

		// Level 40 uses star118 to star120, read from key "star40".
		case 40:
			star = PlayerPrefs.GetInt ("star40");

			if (star == 1) {
				star118.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star118.gameObject.SetActive (true);
					star119.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star118.gameObject.SetActive (true);
						star119.gameObject.SetActive (true);
						star120.gameObject.SetActive (true);
					}			

			break;


		// Level 41: first object 121, last 123.
		case 41:
			star = PlayerPrefs.GetInt ("star41");

			if (star == 1) {
				star121.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star121.gameObject.SetActive (true);
					star122.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star121.gameObject.SetActive (true);
						star122.gameObject.SetActive (true);
						star123.gameObject.SetActive (true);
					}			

			break;

		// Level 42 uses star124 to star126.
		case 42:
			star = PlayerPrefs.GetInt ("star42");

			if (star == 1) {
				star124.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star124.gameObject.SetActive (true);
					star125.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star124.gameObject.SetActive (true);
						star125.gameObject.SetActive (true);
						star126.gameObject.SetActive (true);
					}			

			break;

		// Level 43 uses star127 to star129; a saved 2 turns on star127 and star128.
		case 43:
			star = PlayerPrefs.GetInt ("star43");

			if (star == 1) {
				star127.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star127.gameObject.SetActive (true);
					star128.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star127.gameObject.SetActive (true);
						star128.gameObject.SetActive (true);
						star129.gameObject.SetActive (true);
					}			

			break;

		// Level 44: 3 × 44 − 2 = 130, so star130 to star132.
		case 44:
			star = PlayerPrefs.GetInt ("star44");

			if (star == 1) {
				star130.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star130.gameObject.SetActive (true);
					star131.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star130.gameObject.SetActive (true);
						star131.gameObject.SetActive (true);
						star132.gameObject.SetActive (true);
					}			

			break;

		// Level 45 uses star133 to star135.
		case 45:
			star = PlayerPrefs.GetInt ("star45");

			if (star == 1) {
				star133.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star133.gameObject.SetActive (true);
					star134.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star133.gameObject.SetActive (true);
						star134.gameObject.SetActive (true);
						star135.gameObject.SetActive (true);
					}			

			break;

		// Level 46 uses star136 to star138; a negative saved value matches nothing.
		case 46:
			star = PlayerPrefs.GetInt ("star46");

			if (star == 1) {
				star136.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star136.gameObject.SetActive (true);
					star137.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star136.gameObject.SetActive (true);
						star137.gameObject.SetActive (true);
						star138.gameObject.SetActive (true);
					}			

			break;

		// Level 47: first object 139, last 141.
		case 47:
			star = PlayerPrefs.GetInt ("star47");

			if (star == 1) {
				star139.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star139.gameObject.SetActive (true);
					star140.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star139.gameObject.SetActive (true);
						star140.gameObject.SetActive (true);
						star141.gameObject.SetActive (true);
					}			

			break;

		// Level 48 uses star142 to star144.
		case 48:
			star = PlayerPrefs.GetInt ("star48");

			if (star == 1) {
				star142.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star142.gameObject.SetActive (true);
					star143.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star142.gameObject.SetActive (true);
						star143.gameObject.SetActive (true);
						star144.gameObject.SetActive (true);
					}			

			break;

		// Level 49 uses star145 to star147; a saved 3 turns on all three.
		case 49:
			star = PlayerPrefs.GetInt ("star49");

			if (star == 1) {
				star145.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star145.gameObject.SetActive (true);
					star146.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star145.gameObject.SetActive (true);
						star146.gameObject.SetActive (true);
						star147.gameObject.SetActive (true);
					}			

			break;

		// Level 50: 3 × 50 = 150, so its trio is star148 to star150.
		case 50:
			star = PlayerPrefs.GetInt ("star50");

			if (star == 1) {
				star148.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star148.gameObject.SetActive (true);
					star149.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star148.gameObject.SetActive (true);
						star149.gameObject.SetActive (true);
						star150.gameObject.SetActive (true);
					}			

			break;

		// Level 51 uses star151 to star153.
		case 51:
			star = PlayerPrefs.GetInt ("star51");

			if (star == 1) {
				star151.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star151.gameObject.SetActive (true);
					star152.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star151.gameObject.SetActive (true);
						star152.gameObject.SetActive (true);
						star153.gameObject.SetActive (true);
					}			

			break;

		// Level 52 uses star154 to star156; a saved 1 turns on star154 only.
		case 52:
			star = PlayerPrefs.GetInt ("star52");

			if (star == 1) {
				star154.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star154.gameObject.SetActive (true);
					star155.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star154.gameObject.SetActive (true);
						star155.gameObject.SetActive (true);
						star156.gameObject.SetActive (true);
					}			

			break;

		// Level 53: first object 157, last 159.
		case 53:
			star = PlayerPrefs.GetInt ("star53");

			if (star == 1) {
				star157.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star157.gameObject.SetActive (true);
					star158.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star157.gameObject.SetActive (true);
						star158.gameObject.SetActive (true);
						star159.gameObject.SetActive (true);
					}			

			break;

		// Level 54 uses star160 to star162.
		case 54:
			star = PlayerPrefs.GetInt ("star54");

			if (star == 1) {
				star160.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star160.gameObject.SetActive (true);
					star161.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star160.gameObject.SetActive (true);
						star161.gameObject.SetActive (true);
						star162.gameObject.SetActive (true);
					}			

			break;

		// Level 55 uses star163 to star165; a saved 2 turns on star163 and star164.
		case 55:
			star = PlayerPrefs.GetInt ("star55");

			if (star == 1) {
				star163.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star163.gameObject.SetActive (true);
					star164.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star163.gameObject.SetActive (true);
						star164.gameObject.SetActive (true);
						star165.gameObject.SetActive (true);
					}			

			break;

		// Level 56: 3 × 56 − 2 = 166, so star166 to star168.
		case 56:
			star = PlayerPrefs.GetInt ("star56");

			if (star == 1) {
				star166.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star166.gameObject.SetActive (true);
					star167.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star166.gameObject.SetActive (true);
						star167.gameObject.SetActive (true);
						star168.gameObject.SetActive (true);
					}			

			break;

		// Level 57 uses star169 to star171.
		case 57:
			star = PlayerPrefs.GetInt ("star57");

			if (star == 1) {
				star169.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star169.gameObject.SetActive (true);
					star170.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star169.gameObject.SetActive (true);
						star170.gameObject.SetActive (true);
						star171.gameObject.SetActive (true);
					}			

			break;

		// Level 58 uses star172 to star174, read from key "star58".
		case 58:
			star = PlayerPrefs.GetInt ("star58");

			if (star == 1) {
				star172.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star172.gameObject.SetActive (true);
					star173.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star172.gameObject.SetActive (true);
						star173.gameObject.SetActive (true);
						star174.gameObject.SetActive (true);
					}			

			break;

		// Level 59: first object 175, last 177.
		case 59:
			star = PlayerPrefs.GetInt ("star59");

			if (star == 1) {
				star175.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star175.gameObject.SetActive (true);
					star176.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star175.gameObject.SetActive (true);
						star176.gameObject.SetActive (true);
						star177.gameObject.SetActive (true);
					}			

			break;

		// Level 60 uses star178 to star180; a saved 3 turns on all three.
		case 60:
			star = PlayerPrefs.GetInt ("star60");

			if (star == 1) {
				star178.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star178.gameObject.SetActive (true);
					star179.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star178.gameObject.SetActive (true);
						star179.gameObject.SetActive (true);
						star180.gameObject.SetActive (true);
					}			

			break;

		// Level 61 uses star181 to star183.
		case 61:
			star = PlayerPrefs.GetInt ("star61");

			if (star == 1) {
				star181.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star181.gameObject.SetActive (true);
					star182.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star181.gameObject.SetActive (true);
						star182.gameObject.SetActive (true);
						star183.gameObject.SetActive (true);
					}			

			break;

		// Level 62: 3 × 62 − 2 = 184, so star184 to star186.
		case 62:
			star = PlayerPrefs.GetInt ("star62");

			if (star == 1) {
				star184.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star184.gameObject.SetActive (true);
					star185.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star184.gameObject.SetActive (true);
						star185.gameObject.SetActive (true);
						star186.gameObject.SetActive (true);
					}			

			break;

		// Level 63 uses star187 to star189; a saved 1 turns on star187 only.
		case 63:
			star = PlayerPrefs.GetInt ("star63");

			if (star == 1) {
				star187.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star187.gameObject.SetActive (true);
					star188.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star187.gameObject.SetActive (true);
						star188.gameObject.SetActive (true);
						star189.gameObject.SetActive (true);
					}			

			break;

		// Level 64 uses star190 to star192.
		case 64:
			star = PlayerPrefs.GetInt ("star64");

			if (star == 1) {
				star190.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star190.gameObject.SetActive (true);
					star191.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star190.gameObject.SetActive (true);
						star191.gameObject.SetActive (true);
						star192.gameObject.SetActive (true);
					}			

			break;

		// Level 65: first object 193, last 195.
		case 65:
			star = PlayerPrefs.GetInt ("star65");

			if (star == 1) {
				star193.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star193.gameObject.SetActive (true);
					star194.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star193.gameObject.SetActive (true);
						star194.gameObject.SetActive (true);
						star195.gameObject.SetActive (true);
					}			

			break;

		// Level 66 uses star196 to star198; a saved 2 turns on star196 and star197.
		case 66:
			star = PlayerPrefs.GetInt ("star66");

			if (star == 1) {
				star196.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star196.gameObject.SetActive (true);
					star197.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star196.gameObject.SetActive (true);
						star197.gameObject.SetActive (true);
						star198.gameObject.SetActive (true);
					}			

			break;

		// Level 67 crosses 200: 3 × 67 − 2 = 199, so star199 to star201.
		case 67:
			star = PlayerPrefs.GetInt ("star67");

			if (star == 1) {
				star199.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star199.gameObject.SetActive (true);
					star200.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star199.gameObject.SetActive (true);
						star200.gameObject.SetActive (true);
						star201.gameObject.SetActive (true);
					}			

			break;

		// Level 68 uses star202 to star204.
		case 68:
			star = PlayerPrefs.GetInt ("star68");

			if (star == 1) {
				star202.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star202.gameObject.SetActive (true);
					star203.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star202.gameObject.SetActive (true);
						star203.gameObject.SetActive (true);
						star204.gameObject.SetActive (true);
					}			

			break;

		// Level 69 uses star205 to star207; with no saved key nothing turns on.
		case 69:
			star = PlayerPrefs.GetInt ("star69");

			if (star == 1) {
				star205.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star205.gameObject.SetActive (true);
					star206.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star205.gameObject.SetActive (true);
						star206.gameObject.SetActive (true);
						star207.gameObject.SetActive (true);
					}			

			break;

		// Level 70: 3 × 70 = 210, so its trio ends at star210.
		case 70:
			star = PlayerPrefs.GetInt ("star70");

			if (star == 1) {
				star208.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star208.gameObject.SetActive (true);
					star209.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star208.gameObject.SetActive (true);
						star209.gameObject.SetActive (true);
						star210.gameObject.SetActive (true);
					}			

			break;

		// Level 71 uses star211 to star213.
		case 71:
			star = PlayerPrefs.GetInt ("star71");

			if (star == 1) {
				star211.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star211.gameObject.SetActive (true);
					star212.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star211.gameObject.SetActive (true);
						star212.gameObject.SetActive (true);
						star213.gameObject.SetActive (true);
					}			

			break;

		// Level 72 uses star214 to star216; a saved 3 turns on all three.
		case 72:
			star = PlayerPrefs.GetInt ("star72");

			if (star == 1) {
				star214.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star214.gameObject.SetActive (true);
					star215.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star214.gameObject.SetActive (true);
						star215.gameObject.SetActive (true);
						star216.gameObject.SetActive (true);
					}			

			break;

		// Level 73: first object 217, last 219.
		case 73:
			star = PlayerPrefs.GetInt ("star73");

			if (star == 1) {
				star217.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star217.gameObject.SetActive (true);
					star218.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star217.gameObject.SetActive (true);
						star218.gameObject.SetActive (true);
						star219.gameObject.SetActive (true);
					}			

			break;

		// Level 74 uses star220 to star222.
		case 74:
			star = PlayerPrefs.GetInt ("star74");

			if (star == 1) {
				star220.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star220.gameObject.SetActive (true);
					star221.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star220.gameObject.SetActive (true);
						star221.gameObject.SetActive (true);
						star222.gameObject.SetActive (true);
					}			

			break;

		// Level 75 uses star223 to star225; a saved 1 turns on star223 only.
		case 75:
			star = PlayerPrefs.GetInt ("star75");

			if (star == 1) {
				star223.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star223.gameObject.SetActive (true);
					star224.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star223.gameObject.SetActive (true);
						star224.gameObject.SetActive (true);
						star225.gameObject.SetActive (true);
					}			

			break;

		// Level 76: 3 × 76 − 2 = 226, so star226 to star228.
		case 76:
			star = PlayerPrefs.GetInt ("star76");

			if (star == 1) {
				star226.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star226.gameObject.SetActive (true);
					star227.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star226.gameObject.SetActive (true);
						star227.gameObject.SetActive (true);
						star228.gameObject.SetActive (true);
					}			

			break;

		// Level 77 uses star229 to star231.
		case 77:
			star = PlayerPrefs.GetInt ("star77");

			if (star == 1) {
				star229.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star229.gameObject.SetActive (true);
					star230.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star229.gameObject.SetActive (true);
						star230.gameObject.SetActive (true);
						star231.gameObject.SetActive (true);
					}			

			break;

		// Level 78 uses star232 to star234; a saved 2 turns on star232 and star233.
		case 78:
			star = PlayerPrefs.GetInt ("star78");

			if (star == 1) {
				star232.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star232.gameObject.SetActive (true);
					star233.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star232.gameObject.SetActive (true);
						star233.gameObject.SetActive (true);
						star234.gameObject.SetActive (true);
					}			

			break;

		// Level 79: first object 235, last 237.
		case 79:
			star = PlayerPrefs.GetInt ("star79");

			if (star == 1) {
				star235.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star235.gameObject.SetActive (true);
					star236.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star235.gameObject.SetActive (true);
						star236.gameObject.SetActive (true);
						star237.gameObject.SetActive (true);
					}			

			break;

		// Level 80 uses star238 to star240, read from key "star80".
		case 80:
			star = PlayerPrefs.GetInt ("star80");

			if (star == 1) {
				star238.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star238.gameObject.SetActive (true);
					star239.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star238.gameObject.SetActive (true);
						star239.gameObject.SetActive (true);
						star240.gameObject.SetActive (true);
					}			

			break;

		// Level 81 uses star241 to star243.
		case 81:
			star = PlayerPrefs.GetInt ("star81");

			if (star == 1) {
				star241.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star241.gameObject.SetActive (true);
					star242.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star241.gameObject.SetActive (true);
						star242.gameObject.SetActive (true);
						star243.gameObject.SetActive (true);
					}			

			break;

		// Level 82: 3 × 82 − 2 = 244, so star244 to star246.
		case 82:
			star = PlayerPrefs.GetInt ("star82");

			if (star == 1) {
				star244.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star244.gameObject.SetActive (true);
					star245.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star244.gameObject.SetActive (true);
						star245.gameObject.SetActive (true);
						star246.gameObject.SetActive (true);
					}			

			break;

		// Level 83 uses star247 to star249; a saved 3 turns on all three.
		case 83:
			star = PlayerPrefs.GetInt ("star83");

			if (star == 1) {
				star247.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star247.gameObject.SetActive (true);
					star248.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star247.gameObject.SetActive (true);
						star248.gameObject.SetActive (true);
						star249.gameObject.SetActive (true);
					}			

			break;

		// Level 84 uses star250 to star252.
		case 84:
			star = PlayerPrefs.GetInt ("star84");

			if (star == 1) {
				star250.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star250.gameObject.SetActive (true);
					star251.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star250.gameObject.SetActive (true);
						star251.gameObject.SetActive (true);
						star252.gameObject.SetActive (true);
					}			

			break;

		// Level 85: first object 253, last 255.
		case 85:
			star = PlayerPrefs.GetInt ("star85");

			if (star == 1) {
				star253.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star253.gameObject.SetActive (true);
					star254.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star253.gameObject.SetActive (true);
						star254.gameObject.SetActive (true);
						star255.gameObject.SetActive (true);
					}			

			break;

		// Level 86 uses star256 to star258; a saved 1 turns on star256 only.
		case 86:
			star = PlayerPrefs.GetInt ("star86");

			if (star == 1) {
				star256.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star256.gameObject.SetActive (true);
					star257.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star256.gameObject.SetActive (true);
						star257.gameObject.SetActive (true);
						star258.gameObject.SetActive (true);
					}			

			break;

		// Level 87 uses star259 to star261.
		case 87:
			star = PlayerPrefs.GetInt ("star87");

			if (star == 1) {
				star259.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star259.gameObject.SetActive (true);
					star260.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star259.gameObject.SetActive (true);
						star260.gameObject.SetActive (true);
						star261.gameObject.SetActive (true);
					}			

			break;

		// Level 88: 3 × 88 − 2 = 262, so star262 to star264.
		case 88:
			star = PlayerPrefs.GetInt ("star88");

			if (star == 1) {
				star262.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star262.gameObject.SetActive (true);
					star263.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star262.gameObject.SetActive (true);
						star263.gameObject.SetActive (true);
						star264.gameObject.SetActive (true);
					}			

			break;

		// Level 89 uses star265 to star267; a saved 2 turns on star265 and star266.
		case 89:
			star = PlayerPrefs.GetInt ("star89");

			if (star == 1) {
				star265.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star265.gameObject.SetActive (true);
					star266.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star265.gameObject.SetActive (true);
						star266.gameObject.SetActive (true);
						star267.gameObject.SetActive (true);
					}			

			break;

		// Level 90: 3 × 90 = 270, so its trio ends at star270.
		case 90:
			star = PlayerPrefs.GetInt ("star90");

			if (star == 1) {
				star268.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star268.gameObject.SetActive (true);
					star269.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star268.gameObject.SetActive (true);
						star269.gameObject.SetActive (true);
						star270.gameObject.SetActive (true);
					}			

			break;

		// Level 91 uses star271 to star273.
		case 91:
			star = PlayerPrefs.GetInt ("star91");

			if (star == 1) {
				star271.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star271.gameObject.SetActive (true);
					star272.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star271.gameObject.SetActive (true);
						star272.gameObject.SetActive (true);
						star273.gameObject.SetActive (true);
					}			

			break;

		// Level 92 uses star274 to star276; a saved 3 turns on all three.
		case 92:
			star = PlayerPrefs.GetInt ("star92");

			if (star == 1) {
				star274.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star274.gameObject.SetActive (true);
					star275.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star274.gameObject.SetActive (true);
						star275.gameObject.SetActive (true);
						star276.gameObject.SetActive (true);
					}			

			break;

		// Level 93: first object 277, last 279.
		case 93:
			star = PlayerPrefs.GetInt ("star93");

			if (star == 1) {
				star277.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star277.gameObject.SetActive (true);
					star278.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star277.gameObject.SetActive (true);
						star278.gameObject.SetActive (true);
						star279.gameObject.SetActive (true);
					}			

			break;

		// Level 94 uses star280 to star282.
		case 94:
			star = PlayerPrefs.GetInt ("star94");

			if (star == 1) {
				star280.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star280.gameObject.SetActive (true);
					star281.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star280.gameObject.SetActive (true);
						star281.gameObject.SetActive (true);
						star282.gameObject.SetActive (true);
					}			

			break;

		// Level 95 uses star283 to star285; a saved 1 turns on star283 only.
		case 95:
			star = PlayerPrefs.GetInt ("star95");

			if (star == 1) {
				star283.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star283.gameObject.SetActive (true);
					star284.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star283.gameObject.SetActive (true);
						star284.gameObject.SetActive (true);
						star285.gameObject.SetActive (true);
					}			

			break;

		// Level 96: 3 × 96 − 2 = 286, so star286 to star288.
		case 96:
			star = PlayerPrefs.GetInt ("star96");

			if (star == 1) {
				star286.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star286.gameObject.SetActive (true);
					star287.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star286.gameObject.SetActive (true);
						star287.gameObject.SetActive (true);
						star288.gameObject.SetActive (true);
					}			

			break;

		// Level 97 uses star289 to star291.
		case 97:
			star = PlayerPrefs.GetInt ("star97");

			if (star == 1) {
				star289.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star289.gameObject.SetActive (true);
					star290.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star289.gameObject.SetActive (true);
						star290.gameObject.SetActive (true);
						star291.gameObject.SetActive (true);
					}			

			break;

		// Level 98 uses star292 to star294; a saved 2 turns on star292 and star293.
		case 98:
			star = PlayerPrefs.GetInt ("star98");

			if (star == 1) {
				star292.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star292.gameObject.SetActive (true);
					star293.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star292.gameObject.SetActive (true);
						star293.gameObject.SetActive (true);
						star294.gameObject.SetActive (true);
					}			

			break;

		// Level 99: first object 295, last 297.
		case 99:
			star = PlayerPrefs.GetInt ("star99");

			if (star == 1) {
				star295.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star295.gameObject.SetActive (true);
					star296.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star295.gameObject.SetActive (true);
						star296.gameObject.SetActive (true);
						star297.gameObject.SetActive (true);
					}			

			break;

		// Level 100 reads key "star100" and ends at 3 × 100 = 300, so star298 to star300.
		case 100:
			star = PlayerPrefs.GetInt ("star100");

			if (star == 1) {
				star298.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star298.gameObject.SetActive (true);
					star299.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star298.gameObject.SetActive (true);
						star299.gameObject.SetActive (true);
						star300.gameObject.SetActive (true);
					}			

			break;

		// Level 101 uses star301 to star303.
		case 101:
			star = PlayerPrefs.GetInt ("star101");

			if (star == 1) {
				star301.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star301.gameObject.SetActive (true);
					star302.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star301.gameObject.SetActive (true);
						star302.gameObject.SetActive (true);
						star303.gameObject.SetActive (true);
					}			

			break;

		// Level 102: 3 × 102 − 2 = 304, so star304 to star306.
		case 102:
			star = PlayerPrefs.GetInt ("star102");

			if (star == 1) {
				star304.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star304.gameObject.SetActive (true);
					star305.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star304.gameObject.SetActive (true);
						star305.gameObject.SetActive (true);
						star306.gameObject.SetActive (true);
					}			

			break;

		// Level 103 uses star307 to star309; a saved 3 turns on all three.
		case 103:
			star = PlayerPrefs.GetInt ("star103");

			if (star == 1) {
				star307.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star307.gameObject.SetActive (true);
					star308.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star307.gameObject.SetActive (true);
						star308.gameObject.SetActive (true);
						star309.gameObject.SetActive (true);
					}			

			break;

		// Level 104 uses star310 to star312.
		case 104:
			star = PlayerPrefs.GetInt ("star104");

			if (star == 1) {
				star310.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star310.gameObject.SetActive (true);
					star311.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star310.gameObject.SetActive (true);
						star311.gameObject.SetActive (true);
						star312.gameObject.SetActive (true);
					}			

			break;

		// Level 105: first object 313, last 315.
		case 105:
			star = PlayerPrefs.GetInt ("star105");

			if (star == 1) {
				star313.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star313.gameObject.SetActive (true);
					star314.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star313.gameObject.SetActive (true);
						star314.gameObject.SetActive (true);
						star315.gameObject.SetActive (true);
					}			

			break;

		// Level 106 uses star316 to star318; a saved 1 turns on star316 only.
		case 106:
			star = PlayerPrefs.GetInt ("star106");

			if (star == 1) {
				star316.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star316.gameObject.SetActive (true);
					star317.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star316.gameObject.SetActive (true);
						star317.gameObject.SetActive (true);
						star318.gameObject.SetActive (true);
					}			

			break;

		// Level 107 uses star319 to star321.
		case 107:
			star = PlayerPrefs.GetInt ("star107");

			if (star == 1) {
				star319.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star319.gameObject.SetActive (true);
					star320.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star319.gameObject.SetActive (true);
						star320.gameObject.SetActive (true);
						star321.gameObject.SetActive (true);
					}			

			break;

		// Level 108: 3 × 108 − 2 = 322, so star322 to star324.
		case 108:
			star = PlayerPrefs.GetInt ("star108");

			if (star == 1) {
				star322.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star322.gameObject.SetActive (true);
					star323.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star322.gameObject.SetActive (true);
						star323.gameObject.SetActive (true);
						star324.gameObject.SetActive (true);
					}			

			break;

		// Level 109 uses star325 to star327; a saved 2 turns on star325 and star326.
		case 109:
			star = PlayerPrefs.GetInt ("star109");

			if (star == 1) {
				star325.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star325.gameObject.SetActive (true);
					star326.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star325.gameObject.SetActive (true);
						star326.gameObject.SetActive (true);
						star327.gameObject.SetActive (true);
					}			

			break;

		// Level 110: 3 × 110 = 330, so its trio ends at star330.
		case 110:
			star = PlayerPrefs.GetInt ("star110");

			if (star == 1) {
				star328.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star328.gameObject.SetActive (true);
					star329.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star328.gameObject.SetActive (true);
						star329.gameObject.SetActive (true);
						star330.gameObject.SetActive (true);
					}			

			break;

		// Level 111 uses star331 to star333.
		case 111:
			star = PlayerPrefs.GetInt ("star111");

			if (star == 1) {
				star331.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star331.gameObject.SetActive (true);
					star332.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star331.gameObject.SetActive (true);
						star332.gameObject.SetActive (true);
						star333.gameObject.SetActive (true);
					}			

			break;

		// Level 112: first object 334, last 336.
		case 112:
			star = PlayerPrefs.GetInt ("star112");

			if (star == 1) {
				star334.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star334.gameObject.SetActive (true);
					star335.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star334.gameObject.SetActive (true);
						star335.gameObject.SetActive (true);
						star336.gameObject.SetActive (true);
					}			

			break;

		// Level 113 uses star337 to star339; with no saved key nothing turns on.
		case 113:
			star = PlayerPrefs.GetInt ("star113");

			if (star == 1) {
				star337.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star337.gameObject.SetActive (true);
					star338.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star337.gameObject.SetActive (true);
						star338.gameObject.SetActive (true);
						star339.gameObject.SetActive (true);
					}			

			break;

		// Level 114 is the highest case: 3 × 114 − 2 = 340, so star340 to star342. A levelStar of
		// 115 or more reaches no case.
		case 114:
			star = PlayerPrefs.GetInt ("star114");

			if (star == 1) {
				star340.gameObject.SetActive (true);
			} else
				if (star == 2) {
					star340.gameObject.SetActive (true);
					star341.gameObject.SetActive (true);
				} else
					if (star == 3) {
						star340.gameObject.SetActive (true);
						star341.gameObject.SetActive (true);
						star342.gameObject.SetActive (true);
					}			

			// After this last break the switch ends with no default, so for an unmatched levelStar
			// the method returns without reading PlayerPrefs or changing any object.
			break;

		}

	}    
}
