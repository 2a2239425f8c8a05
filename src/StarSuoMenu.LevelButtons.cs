/*
 * Refreshes the level-select buttons for the one stage number held in `level`, with one switch
 * case for each stage from 1 to 114. An ordinary case makes that stage's button clickable,
 * deactivates its paired suo object and stops the Animator on the previous stage's button. Every
 * twelfth stage starting at 13 is instead gated by a saved PlayerPrefs flag, suozileve1 to
 * suozileve9, which decides whether the stage button is unlocked or a separate levelSuo button is
 * shown. A call touches only the objects tied to the current `level` and the stage before it, and
 * every other button keeps whatever state it already had.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class StarSuoMenu : MonoBehaviour {
/// <summary>
/// Reads the `level` field, which is shared with the rest of the partial class, and acts on it
/// once. It returns nothing and keeps no state of its own, so a second call with the same `level`
/// and the same saved flags gives the same result. Values of `level` outside 1 to 114, including 0
/// and negatives, match no case and change nothing.
/// </summary>
private void GuankaUi(){
		// The case label equals the number in the field names it uses: case N works on levelN and
		// suoN and switches off the Animator on level(N-1). For example, with level 40 the method
		// enables level40, deactivates suo40 and disables level39's Animator. Each GetComponent
		// call needs an Animator on that previous button, because GetComponent returns null when
		// none is attached and setting enabled on null then throws.
		switch (level) {
		// Stage 1 has no previous button whose animation must stop, and this case deactivates no
		// suo object, so only level1 becomes clickable.
		case 1:
			level1.interactable = true;
			break;
		// From stage 2 on, a plain case always does three things together. It makes the new button
		// interactable, deactivates the whole GameObject of the matching suo object rather than
		// just one component, and stops the Animator on the previous stage's button.
		case 2:
			level2.interactable = true;
			suo2.gameObject.SetActive (false);
			level1.GetComponent<Animator> ().enabled = false;
			break;
		case 3:
			level3.interactable = true;
			suo3.gameObject.SetActive (false);
			level2.GetComponent<Animator> ().enabled = false;
			break;
		case 4:
			level4.interactable = true;
			suo4.gameObject.SetActive (false);
			level3.GetComponent<Animator> ().enabled = false;
			break;
		case 5:
			level5.interactable = true;
			suo5.gameObject.SetActive (false);
			level4.GetComponent<Animator> ().enabled = false;
			break;
		case 6:
			level6.interactable = true;
			suo6.gameObject.SetActive (false);
			level5.GetComponent<Animator> ().enabled = false;
			break;
		case 7:
			level7.interactable = true;
			suo7.gameObject.SetActive (false);
			level6.GetComponent<Animator> ().enabled = false;
			break;
		case 8:
			level8.interactable = true;
			suo8.gameObject.SetActive (false);
			level7.GetComponent<Animator> ().enabled = false;
			break;
		case 9:
			level9.interactable = true;
			suo9.gameObject.SetActive (false);
			level8.GetComponent<Animator> ().enabled = false;
			break;
		case 10:
			level10.interactable = true;
			suo10.gameObject.SetActive (false);
			level9.GetComponent<Animator> ().enabled = false;
			break;
		case 11:
			level11.interactable = true;
			suo11.gameObject.SetActive (false);
			level10.GetComponent<Animator> ().enabled = false;
			break;
		case 12:
			level12.interactable = true;
			suo12.gameObject.SetActive (false);
			level11.GetComponent<Animator> ().enabled = false;
			break;
		// Stage 13 is the first gated stage, so it does not follow the plain three-step pattern of
		// its neighbours.
		case 13:
			// The button and suo13 change only when the int saved under suozileve1 is exactly 1.
			// PlayerPrefs.GetInt returns 0 for a key that was never saved, so an unsaved flag
			// takes the else branch, as does any value other than 1.
			if (PlayerPrefs.GetInt ("suozileve1") == 1) {
				levelSuo1.gameObject.SetActive (false);
				level13.interactable = true;
				suo13.gameObject.SetActive (false);
			} else {
				// When the flag is not 1, levelSuo1 is made visible and level13 keeps whatever
				// interactable state it had before this call.
				levelSuo1.gameObject.SetActive (true);
			}
			// The previous stage's Animator is disabled in both branches. Reaching stage 13
			// therefore stops level12's animation even while levelSuo1 is still showing.
			level12.GetComponent<Animator> ().enabled = false;
			// levelSuo1 is made interactable in both branches as well. When the flag is 1 its
			// GameObject was just deactivated, so being interactable matters only on the path
			// where it stays visible.
			levelSuo1.interactable = true;
			break;
		case 14:
			level14.interactable = true;
			suo14.gameObject.SetActive (false);
			level13.GetComponent<Animator> ().enabled = false;
			break;
		case 15:
			level15.interactable = true;
			suo15.gameObject.SetActive (false);
			level14.GetComponent<Animator> ().enabled = false;
			break;
		case 16:
			level16.interactable = true;
			suo16.gameObject.SetActive (false);
			level15.GetComponent<Animator> ().enabled = false;
			break;
		case 17:
			level17.interactable = true;
			suo17.gameObject.SetActive (false);
			level16.GetComponent<Animator> ().enabled = false;
			break;
		case 18:
			level18.interactable = true;
			suo18.gameObject.SetActive (false);
			level17.GetComponent<Animator> ().enabled = false;
			break;
		case 19:
			level19.interactable = true;
			suo19.gameObject.SetActive (false);
			level18.GetComponent<Animator> ().enabled = false;
			break;
		case 20:
			level20.interactable = true;
			suo20.gameObject.SetActive (false);
			level19.GetComponent<Animator> ().enabled = false;
			break;
		case 21:
			level21.interactable = true;
			suo21.gameObject.SetActive (false);
			level20.GetComponent<Animator> ().enabled = false;
			break;
		case 22:
			level22.interactable = true;
			suo22.gameObject.SetActive (false);
			level21.GetComponent<Animator> ().enabled = false;
			break;
		case 23:
			level23.interactable = true;
			suo23.gameObject.SetActive (false);
			level22.GetComponent<Animator> ().enabled = false;
			break;
		case 24:
			level24.interactable = true;
			suo24.gameObject.SetActive (false);
			level23.GetComponent<Animator> ().enabled = false;
			break;
		// The gated stages are 13, 25, 37 and so on, one every 12. The flag number and the
		// levelSuo index come from (level - 1) / 12, so here (25 - 1) / 12 = 2, which gives
		// suozileve2 and levelSuo2.
		case 25:
			if (PlayerPrefs.GetInt ("suozileve2") == 1) {
				levelSuo2.gameObject.SetActive (false);
				level25.interactable = true;
				suo25.gameObject.SetActive (false);
			} else {
				levelSuo2.gameObject.SetActive (true);
			}
			// Here levelSuo2 is set interactable before the Animator line, the reverse of stage
			// 13. The two steps touch different objects, so swapping them changes nothing.
			levelSuo2.interactable = true;
			level24.GetComponent<Animator> ().enabled = false;
			break;
		case 26:
			// The stage right after a gate follows the plain pattern. It disables level25's
			// Animator and does not read suozileve2 again.
			level26.interactable = true;
			suo26.gameObject.SetActive (false);
			level25.GetComponent<Animator> ().enabled = false;
			break;
		case 27:
			level27.interactable = true;
			suo27.gameObject.SetActive (false);
			level26.GetComponent<Animator> ().enabled = false;
			break;
		case 28:
			level28.interactable = true;
			suo28.gameObject.SetActive (false);
			level27.GetComponent<Animator> ().enabled = false;
			break;
		case 29:
			level29.interactable = true;
			suo29.gameObject.SetActive (false);
			level28.GetComponent<Animator> ().enabled = false;
			break;
		case 30:
			level30.interactable = true;
			suo30.gameObject.SetActive (false);
			level29.GetComponent<Animator> ().enabled = false;
			break;
		case 31:
			level31.interactable = true;
			suo31.gameObject.SetActive (false);
			level30.GetComponent<Animator> ().enabled = false;
			break;
		case 32:
			level32.interactable = true;
			suo32.gameObject.SetActive (false);
			level31.GetComponent<Animator> ().enabled = false;
			break;
		case 33:
			level33.interactable = true;
			suo33.gameObject.SetActive (false);
			level32.GetComponent<Animator> ().enabled = false;
			break;
		case 34:
			level34.interactable = true;
			suo34.gameObject.SetActive (false);
			level33.GetComponent<Animator> ().enabled = false;
			break;
		case 35:
			level35.interactable = true;
			suo35.gameObject.SetActive (false);
			level34.GetComponent<Animator> ().enabled = false;
			break;
		case 36:
			level36.interactable = true;
			suo36.gameObject.SetActive (false);
			level35.GetComponent<Animator> ().enabled = false;
			break;
		case 37:
			// Third gate: (37 - 1) / 12 = 3, so suozileve3 decides between levelSuo3 and unlocking
			// level37 together with hiding suo37.
			if (PlayerPrefs.GetInt ("suozileve3") == 1) {
				levelSuo3.gameObject.SetActive (false);
				level37.interactable = true;
				suo37.gameObject.SetActive (false);
			} else {
				levelSuo3.gameObject.SetActive (true);
			}
			levelSuo3.interactable = true;
			level36.GetComponent<Animator> ().enabled = false;
			break;
		case 38:
			// Between two gates, the plain cases run 11 in a row. Here they cover 38 to 48, and
			// each one shifts the same three objects up by one index.
			level38.interactable = true;
			suo38.gameObject.SetActive (false);
			level37.GetComponent<Animator> ().enabled = false;
			break;
		case 39:
			level39.interactable = true;
			suo39.gameObject.SetActive (false);
			level38.GetComponent<Animator> ().enabled = false;
			break;
		case 40:
			level40.interactable = true;
			suo40.gameObject.SetActive (false);
			level39.GetComponent<Animator> ().enabled = false;
			break;
		case 41:
			level41.interactable = true;
			suo41.gameObject.SetActive (false);
			level40.GetComponent<Animator> ().enabled = false;
			break;
		case 42:
			level42.interactable = true;
			suo42.gameObject.SetActive (false);
			level41.GetComponent<Animator> ().enabled = false;
			break;
		case 43:
			level43.interactable = true;
			suo43.gameObject.SetActive (false);
			level42.GetComponent<Animator> ().enabled = false;
			break;
		case 44:
			level44.interactable = true;
			suo44.gameObject.SetActive (false);
			level43.GetComponent<Animator> ().enabled = false;
			break;
		case 45:
			level45.interactable = true;
			suo45.gameObject.SetActive (false);
			level44.GetComponent<Animator> ().enabled = false;
			break;
		case 46:
			level46.interactable = true;
			suo46.gameObject.SetActive (false);
			level45.GetComponent<Animator> ().enabled = false;
			break;
		case 47:
			level47.interactable = true;
			suo47.gameObject.SetActive (false);
			level46.GetComponent<Animator> ().enabled = false;
			break;
		case 48:
			level48.interactable = true;
			suo48.gameObject.SetActive (false);
			level47.GetComponent<Animator> ().enabled = false;
			break;
		case 49:
			// Fourth gate: (49 - 1) / 12 = 4, so the saved suozileve4 value controls levelSuo4,
			// level49 and suo49.
			if (PlayerPrefs.GetInt ("suozileve4") == 1) {
				levelSuo4.gameObject.SetActive (false);
				level49.interactable = true;
				suo49.gameObject.SetActive (false);
			} else {
				levelSuo4.gameObject.SetActive (true);
			}
			levelSuo4.interactable = true;
			level48.GetComponent<Animator> ().enabled = false;
			break;
		case 50:
			level50.interactable = true;
			suo50.gameObject.SetActive (false);
			level49.GetComponent<Animator> ().enabled = false;
			break;
		case 51:
			level51.interactable = true;
			suo51.gameObject.SetActive (false);
			level50.GetComponent<Animator> ().enabled = false;
			break;
		case 52:
			level52.interactable = true;
			suo52.gameObject.SetActive (false);
			level51.GetComponent<Animator> ().enabled = false;
			break;
		case 53:
			level53.interactable = true;
			suo53.gameObject.SetActive (false);
			level52.GetComponent<Animator> ().enabled = false;
			break;
		case 54:
			level54.interactable = true;
			suo54.gameObject.SetActive (false);
			level53.GetComponent<Animator> ().enabled = false;
			break;
		// Stage 55 sits in the middle of the run from 50 to 60. As with every plain case, it does
		// not read any PlayerPrefs key, and its result depends only on `level`.
		case 55:
			level55.interactable = true;
			suo55.gameObject.SetActive (false);
			level54.GetComponent<Animator> ().enabled = false;
			break;
		case 56:
			level56.interactable = true;
			suo56.gameObject.SetActive (false);
			level55.GetComponent<Animator> ().enabled = false;
			break;
		case 57:
			level57.interactable = true;
			suo57.gameObject.SetActive (false);
			level56.GetComponent<Animator> ().enabled = false;
			break;
		case 58:
			level58.interactable = true;
			suo58.gameObject.SetActive (false);
			level57.GetComponent<Animator> ().enabled = false;
			break;
		case 59:
			level59.interactable = true;
			suo59.gameObject.SetActive (false);
			level58.GetComponent<Animator> ().enabled = false;
			break;
		case 60:
			level60.interactable = true;
			suo60.gameObject.SetActive (false);
			level59.GetComponent<Animator> ().enabled = false;
			break;
		case 61:
			// Fifth gate: (61 - 1) / 12 = 5. A stored 1 under suozileve5 deactivates levelSuo5 and
			// unlocks level61; any other value shows levelSuo5 instead.
			if (PlayerPrefs.GetInt ("suozileve5") == 1) {
				levelSuo5.gameObject.SetActive (false);
				level61.interactable = true;
				suo61.gameObject.SetActive (false);
			} else {
				levelSuo5.gameObject.SetActive (true);
			}
			levelSuo5.interactable = true;
			level60.GetComponent<Animator> ().enabled = false;
			break;
		case 62:
			level62.interactable = true;
			suo62.gameObject.SetActive (false);
			level61.GetComponent<Animator> ().enabled = false;
			break;
		case 63:
			level63.interactable = true;
			suo63.gameObject.SetActive (false);
			level62.GetComponent<Animator> ().enabled = false;
			break;
		case 64:
			level64.interactable = true;
			suo64.gameObject.SetActive (false);
			level63.GetComponent<Animator> ().enabled = false;
			break;
		case 65:
			level65.interactable = true;
			suo65.gameObject.SetActive (false);
			level64.GetComponent<Animator> ().enabled = false;
			break;
		case 66:
			level66.interactable = true;
			suo66.gameObject.SetActive (false);
			level65.GetComponent<Animator> ().enabled = false;
			break;
		case 67:
			level67.interactable = true;
			suo67.gameObject.SetActive (false);
			level66.GetComponent<Animator> ().enabled = false;
			break;
		case 68:
			level68.interactable = true;
			suo68.gameObject.SetActive (false);
			level67.GetComponent<Animator> ().enabled = false;
			break;
		case 69:
			level69.interactable = true;
			suo69.gameObject.SetActive (false);
			level68.GetComponent<Animator> ().enabled = false;
			break;
		case 70:
			level70.interactable = true;
			suo70.gameObject.SetActive (false);
			level69.GetComponent<Animator> ().enabled = false;
			break;
		case 71:
			level71.interactable = true;
			suo71.gameObject.SetActive (false);
			level70.GetComponent<Animator> ().enabled = false;
			break;
		case 72:
			level72.interactable = true;
			suo72.gameObject.SetActive (false);
			level71.GetComponent<Animator> ().enabled = false;
			break;
		case 73:
			// Sixth gate: (73 - 1) / 12 = 6, so suozileve6 and levelSuo6. level72's Animator is
			// disabled on either branch, just as at the earlier gates.
			if (PlayerPrefs.GetInt ("suozileve6") == 1) {
				levelSuo6.gameObject.SetActive (false);
				level73.interactable = true;
				suo73.gameObject.SetActive (false);
			} else {
				levelSuo6.gameObject.SetActive (true);
			}
			levelSuo6.interactable = true;
			level72.GetComponent<Animator> ().enabled = false;
			break;
		case 74:
			level74.interactable = true;
			suo74.gameObject.SetActive (false);
			level73.GetComponent<Animator> ().enabled = false;
			break;
		case 75:
			level75.interactable = true;
			suo75.gameObject.SetActive (false);
			level74.GetComponent<Animator> ().enabled = false;
			break;
		case 76:
			level76.interactable = true;
			suo76.gameObject.SetActive (false);
			level75.GetComponent<Animator> ().enabled = false;
			break;
		case 77:
			level77.interactable = true;
			suo77.gameObject.SetActive (false);
			level76.GetComponent<Animator> ().enabled = false;
			break;
		case 78:
			level78.interactable = true;
			suo78.gameObject.SetActive (false);
			level77.GetComponent<Animator> ().enabled = false;
			break;
		case 79:
			level79.interactable = true;
			suo79.gameObject.SetActive (false);
			level78.GetComponent<Animator> ().enabled = false;
			break;
		case 80:
			level80.interactable = true;
			suo80.gameObject.SetActive (false);
			level79.GetComponent<Animator> ().enabled = false;
			break;
		case 81:
			level81.interactable = true;
			suo81.gameObject.SetActive (false);
			level80.GetComponent<Animator> ().enabled = false;
			break;
		case 82:
			level82.interactable = true;
			suo82.gameObject.SetActive (false);
			level81.GetComponent<Animator> ().enabled = false;
			break;
		case 83:
			level83.interactable = true;
			suo83.gameObject.SetActive (false);
			level82.GetComponent<Animator> ().enabled = false;
			break;
		case 84:
			level84.interactable = true;
			suo84.gameObject.SetActive (false);
			level83.GetComponent<Animator> ().enabled = false;
			break;
		case 85:
			// Seventh gate: (85 - 1) / 12 = 7, which pairs suozileve7 with levelSuo7. level85
			// becomes interactable only when the flag reads 1.
			if (PlayerPrefs.GetInt ("suozileve7") == 1) {
				levelSuo7.gameObject.SetActive (false);
				level85.interactable = true;
				suo85.gameObject.SetActive (false);
			} else {
				levelSuo7.gameObject.SetActive (true);
			}
			levelSuo7.interactable = true;
			level84.GetComponent<Animator> ().enabled = false;
			break;
		case 86:
			level86.interactable = true;
			suo86.gameObject.SetActive (false);
			level85.GetComponent<Animator> ().enabled = false;
			break;
		case 87:
			level87.interactable = true;
			suo87.gameObject.SetActive (false);
			level86.GetComponent<Animator> ().enabled = false;
			break;
		case 88:
			level88.interactable = true;
			suo88.gameObject.SetActive (false);
			level87.GetComponent<Animator> ().enabled = false;
			break;
		case 89:
			level89.interactable = true;
			suo89.gameObject.SetActive (false);
			level88.GetComponent<Animator> ().enabled = false;
			break;
		case 90:
			level90.interactable = true;
			suo90.gameObject.SetActive (false);
			level89.GetComponent<Animator> ().enabled = false;
			break;
		case 91:
			level91.interactable = true;
			suo91.gameObject.SetActive (false);
			level90.GetComponent<Animator> ().enabled = false;
			break;
		case 92:
			level92.interactable = true;
			suo92.gameObject.SetActive (false);
			level91.GetComponent<Animator> ().enabled = false;
			break;
		case 93:
			level93.interactable = true;
			suo93.gameObject.SetActive (false);
			level92.GetComponent<Animator> ().enabled = false;
			break;
		case 94:
			level94.interactable = true;
			suo94.gameObject.SetActive (false);
			level93.GetComponent<Animator> ().enabled = false;
			break;
		case 95:
			level95.interactable = true;
			suo95.gameObject.SetActive (false);
			level94.GetComponent<Animator> ().enabled = false;
			break;
		case 96:
			level96.interactable = true;
			suo96.gameObject.SetActive (false);
			level95.GetComponent<Animator> ().enabled = false;
			break;
		case 97:
			// Eighth gate: (97 - 1) / 12 = 8, so suozileve8 and levelSuo8 decide whether level97
			// is unlocked and suo97 hidden.
			if (PlayerPrefs.GetInt ("suozileve8") == 1) {
				levelSuo8.gameObject.SetActive (false);
				level97.interactable = true;
				suo97.gameObject.SetActive (false);
			} else {
				levelSuo8.gameObject.SetActive (true);
			}
			levelSuo8.interactable = true;
			level96.GetComponent<Animator> ().enabled = false;
			break;
		case 98:
			level98.interactable = true;
			suo98.gameObject.SetActive (false);
			level97.GetComponent<Animator> ().enabled = false;
			break;
		case 99:
			level99.interactable = true;
			suo99.gameObject.SetActive (false);
			level98.GetComponent<Animator> ().enabled = false;
			break;
		// Stage 100 is a plain case like its neighbours. The numbering simply continues, with
		// level100, suo100 and level99's Animator.
		case 100:
			level100.interactable = true;
			suo100.gameObject.SetActive (false);
			level99.GetComponent<Animator> ().enabled = false;
			break;
		case 101:
			level101.interactable = true;
			suo101.gameObject.SetActive (false);
			level100.GetComponent<Animator> ().enabled = false;
			break;
		case 102:
			level102.interactable = true;
			suo102.gameObject.SetActive (false);
			level101.GetComponent<Animator> ().enabled = false;
			break;
		case 103:
			level103.interactable = true;
			suo103.gameObject.SetActive (false);
			level102.GetComponent<Animator> ().enabled = false;
			break;
		case 104:
			level104.interactable = true;
			suo104.gameObject.SetActive (false);
			level103.GetComponent<Animator> ().enabled = false;
			break;
		case 105:
			level105.interactable = true;
			suo105.gameObject.SetActive (false);
			level104.GetComponent<Animator> ().enabled = false;
			break;
		case 106:
			level106.interactable = true;
			suo106.gameObject.SetActive (false);
			level105.GetComponent<Animator> ().enabled = false;
			break;
		case 107:
			level107.interactable = true;
			suo107.gameObject.SetActive (false);
			level106.GetComponent<Animator> ().enabled = false;
			break;
		case 108:
			level108.interactable = true;
			suo108.gameObject.SetActive (false);
			level107.GetComponent<Animator> ().enabled = false;
			break;
		case 109:
			// Ninth and last gate: (109 - 1) / 12 = 9, so suozileve9 and levelSuo9. No gated stage
			// comes after it within the 114 cases.
			if (PlayerPrefs.GetInt ("suozileve9") == 1) {
				levelSuo9.gameObject.SetActive (false);
				level109.interactable = true;
				suo109.gameObject.SetActive (false);
			} else {
				levelSuo9.gameObject.SetActive (true);
			}
			levelSuo9.interactable = true;
			level108.GetComponent<Animator> ().enabled = false;
			break;
		case 110:
			// After the ninth gate only stages 110 to 114 remain, and all of them are plain cases.
			level110.interactable = true;
			suo110.gameObject.SetActive (false);
			level109.GetComponent<Animator> ().enabled = false;
			break;
		case 111:
			level111.interactable = true;
			suo111.gameObject.SetActive (false);
			level110.GetComponent<Animator> ().enabled = false;
			break;
		case 112:
			level112.interactable = true;
			suo112.gameObject.SetActive (false);
			level111.GetComponent<Animator> ().enabled = false;
			break;
		case 113:
			level113.interactable = true;
			suo113.gameObject.SetActive (false);
			level112.GetComponent<Animator> ().enabled = false;
			break;
		// Stage 114 is the highest case. A `level` of 115 or more falls through the switch and
		// leaves every button, suo object and Animator as it was.
		case 114:
			level114.interactable = true;
			suo114.gameObject.SetActive (false);
			level113.GetComponent<Animator> ().enabled = false;
			break;
		}
	}

}
