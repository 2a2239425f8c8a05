/*
 * Shows the star rating of a finished level by switching on that level's star objects, and keeps
 * the best rating for each level in PlayerPrefs. Sstar reads two fields of the class: levelStar
 * picks one of 114 cases and star gives the rating. Level n owns three consecutive fields,
 * star(3n−2) to star(3n), and a rating of 1, 2 or 3 lights the first one, two or three of them.
 * The same case then writes star under the key "star" plus n, but only when it beats the stored
 * value, so a weaker replay never lowers a record. Both fields must hold their values before the
 * call.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class StarSuoMenu : MonoBehaviour {
    /// <summary>
    /// Takes no parameters and returns nothing. Its input is the levelStar and star fields, and its
    /// output is object activation plus PlayerPrefs writes. It only ever calls SetActive(true), so
    /// any star that should look dark depends on starting inactive. A repeat call with the same
    /// field values changes nothing more. A levelStar outside 1 to 114 matches no case, and because
    /// there is no default branch the method returns having done nothing.
    /// </summary>
    private void Sstar()
        {
            // Every case follows one template: light a prefix of the level's three star objects,
            // then raise that level's saved best. A case for level m pairs fields star(3m−2) to
            // star(3m) with the key "star" + m. For example, level 114 pairs star340 to star342
            // with "star114".
            switch (levelStar)
            {
                // Level 1 uses the first triple, star1 to star3, since 3×1−2 = 1. Only at this
                // level do the field numbers and the save key number coincide; from level 2 on
                // they differ.
                case 1:

                    // The rating tests are exclusive, so exactly one branch runs for 1, 2 or 3.
                    // Each branch repeats the lower stars instead of falling through, so star == 2
                    // lights star1 and star2 by itself. A rating of 0, or anything above 3, runs
                    // no branch and leaves all three objects as they were.
                    if (star == 1)
                    {
                        // Calling SetActive(true) on an object that is already active leaves it
                        // active, so a repeated call does not toggle anything. If star1 holds no
                        // object, reading its gameObject throws here, before the save check below,
                        // so the record for this level is not written either.
                        star1.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        // The two-star path sets star1 again even if an earlier one-star result
                        // already lit it. Only the active state matters, not the number of calls.
                        star1.gameObject.SetActive(true);
                        star2.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        // The three-star path touches all three references, so each of star1,
                        // star2 and star3 must be assigned for this result.
                        star1.gameObject.SetActive(true);
                        star2.gameObject.SetActive(true);
                        star3.gameObject.SetActive(true);
                    }
                    // PlayerPrefs.GetInt returns 0 for a key that was never written, so the first
                    // 1-, 2- or 3-star result for a level passes this check. Worked cases: stored
                    // 2 and rating 3 gives 2 < 3, so 3 is saved. Stored 2 and rating 2 writes
                    // nothing. Stored 3 and rating 1 keeps the record at 3.
                    if (PlayerPrefs.GetInt("star1") < star)
                    {
                        // Writes the rating as an int under the level's key. This is the method's
                        // only persistent output; which star objects are active is not saved.
                        PlayerPrefs.SetInt("star1", star);
                    }
                    // Each case ends in break because C# does not allow control to fall through
                    // from one non-empty case into the next.
                    break;
                // Level 2 takes star4 to star6 (3×2−2 = 4). Its record lives under "star2", while
                // the field named star5 is this level's middle star.
                case 2:

                    if (star == 1)
                    {
                        star4.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star4.gameObject.SetActive(true);
                        star5.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star4.gameObject.SetActive(true);
                        star5.gameObject.SetActive(true);
                        star6.gameObject.SetActive(true);
                    }
                    // A rating of 0 reaches this check too. Against an unwritten key, read as 0,
                    // the test 0 < 0 is false, so nothing is saved. A smaller rating can never
                    // lower what is already stored.
                    if (PlayerPrefs.GetInt("star2") < star)
                    {
                        PlayerPrefs.SetInt("star2", star);
                    }
                    break;
                // Level 3 maps to star7, star8 and star9, because 3×3−2 = 7 and 3×3 = 9. In
                // reverse, field k belongs to level (k+2)/3 in integer division: (9+2)/3 = 3.
                case 3:

                    if (star == 1)
                    {
                        star7.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star7.gameObject.SetActive(true);
                        star8.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star7.gameObject.SetActive(true);
                        star8.gameObject.SetActive(true);
                        star9.gameObject.SetActive(true);
                    }
                    // Only "star3" is read and written in this case, so a level 3 result leaves
                    // every other level's record untouched.
                    if (PlayerPrefs.GetInt("star3") < star)
                    {
                        PlayerPrefs.SetInt("star3", star);
                    }
                    break;
                // Level 4 lights from star10 upward: one star gives star10, two give star10 and
                // star11, and three add star12. Its save key is "star4", not "star10"; the field
                // named star4 is the first star of level 2.
                case 4:

                    if (star == 1)
                    {
                        star10.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star10.gameObject.SetActive(true);
                        star11.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star10.gameObject.SetActive(true);
                        star11.gameObject.SetActive(true);
                        star12.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star4") < star)
                    {
                        PlayerPrefs.SetInt("star4", star);
                    }
                    break;
                // Level 5 owns star13 to star15. With star == 4, no branch here matches. The check
                // below still reads an unwritten key as 0 and stores 4 under "star5", since
                // nothing limits the rating before the comparison.
                case 5:

                    if (star == 1)
                    {
                        star13.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star13.gameObject.SetActive(true);
                        star14.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star13.gameObject.SetActive(true);
                        star14.gameObject.SetActive(true);
                        star15.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star5") < star)
                    {
                        PlayerPrefs.SetInt("star5", star);
                    }
                    break;
                // Level 6 uses star16, star17 and star18 (3×6−2 = 16). A field's position within
                // its level is (k−1) mod 3 + 1, so star17 gives 16 mod 3 + 1 = 2, the middle star.
                case 6:

                    if (star == 1)
                    {
                        star16.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star16.gameObject.SetActive(true);
                        star17.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star16.gameObject.SetActive(true);
                        star17.gameObject.SetActive(true);
                        star18.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star6") < star)
                    {
                        PlayerPrefs.SetInt("star6", star);
                    }
                    break;
                // Level 7 owns star19 to star21. An equal result does not rewrite the record: a
                // stored 3 and a new 3 fail the strict < test, so SetInt is skipped.
                case 7:

                    if (star == 1)
                    {
                        star19.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star19.gameObject.SetActive(true);
                        star20.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star19.gameObject.SetActive(true);
                        star20.gameObject.SetActive(true);
                        star21.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star7") < star)
                    {
                        PlayerPrefs.SetInt("star7", star);
                    }
                    break;
                // Level 8 maps to star22 through star24. A negative rating matches no branch.
                // Against an unwritten key read as 0 it also fails the comparison, so nothing is
                // stored.
                case 8:

                    if (star == 1)
                    {
                        star22.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star22.gameObject.SetActive(true);
                        star23.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star22.gameObject.SetActive(true);
                        star23.gameObject.SetActive(true);
                        star24.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star8") < star)
                    {
                        PlayerPrefs.SetInt("star8", star);
                    }
                    break;
                // Level 9 lights star25 to star27. Objects lit here stay lit after the call. A
                // later call for the same level with a lower rating turns nothing off, because no
                // branch deactivates anything.
                case 9:

                    if (star == 1)
                    {
                        star25.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star25.gameObject.SetActive(true);
                        star26.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star25.gameObject.SetActive(true);
                        star26.gameObject.SetActive(true);
                        star27.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star9") < star)
                    {
                        PlayerPrefs.SetInt("star9", star);
                    }
                    break;
                // Level 10 uses star28, star29 and star30 (3×10−2 = 28). Its key is "star10", but
                // the field star10 is the first star of level 4.
                case 10:

                    if (star == 1)
                    {
                        star28.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star28.gameObject.SetActive(true);
                        star29.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star28.gameObject.SetActive(true);
                        star29.gameObject.SetActive(true);
                        star30.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star10") < star)
                    {
                        PlayerPrefs.SetInt("star10", star);
                    }
                    break;
                // Level 11 owns star31 to star33. A level 11 call reads only these three fields,
                // so only they need assigned references; fields of other levels are not read here.
                case 11:

                    if (star == 1)
                    {
                        star31.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star31.gameObject.SetActive(true);
                        star32.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star31.gameObject.SetActive(true);
                        star32.gameObject.SetActive(true);
                        star33.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star11") < star)
                    {
                        PlayerPrefs.SetInt("star11", star);
                    }
                    break;
                // Level 12 maps to star34 through star36. SetActive(true) sets the object's own
                // active flag. If a parent object is inactive, the star stays hidden in the
                // hierarchy even after this call.
                case 12:

                    if (star == 1)
                    {
                        star34.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star34.gameObject.SetActive(true);
                        star35.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star34.gameObject.SetActive(true);
                        star35.gameObject.SetActive(true);
                        star36.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star12") < star)
                    {
                        PlayerPrefs.SetInt("star12", star);
                    }
                    break;
                // Level 13 lights star37, then star38, then star39 as the rating rises. A second
                // call with the same level and rating changes nothing: the objects are already
                // active and the stored value already equals star.
                case 13:

                    if (star == 1)
                    {
                        star37.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star37.gameObject.SetActive(true);
                        star38.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star37.gameObject.SetActive(true);
                        star38.gameObject.SetActive(true);
                        star39.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star13") < star)
                    {
                        PlayerPrefs.SetInt("star13", star);
                    }
                    break;
                // Level 14 uses star40 to star42 (3×14 = 42). Its record sits under "star14". Keys
                // are plain string literals, so editing one would leave any value saved under the
                // old key unread.
                case 14:

                    if (star == 1)
                    {
                        star40.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star40.gameObject.SetActive(true);
                        star41.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star40.gameObject.SetActive(true);
                        star41.gameObject.SetActive(true);
                        star42.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star14") < star)
                    {
                        PlayerPrefs.SetInt("star14", star);
                    }
                    break;
                // Level 15 owns star43, star44 and star45. Worked rating 2: the star == 1 test
                // fails, the second branch lights star43 and star44, and star45 keeps whatever
                // state it had.
                case 15:

                    if (star == 1)
                    {
                        star43.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star43.gameObject.SetActive(true);
                        star44.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star43.gameObject.SetActive(true);
                        star44.gameObject.SetActive(true);
                        star45.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star15") < star)
                    {
                        PlayerPrefs.SetInt("star15", star);
                    }
                    break;
                // Level 16 maps to star46 through star48 (3×16−2 = 46). Reverse check: (48+2)/3 =
                // 16 in integer division.
                case 16:

                    if (star == 1)
                    {
                        star46.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star46.gameObject.SetActive(true);
                        star47.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star46.gameObject.SetActive(true);
                        star47.gameObject.SetActive(true);
                        star48.gameObject.SetActive(true);
                    } 
                    // With a stored 1 from an earlier try and a new rating of 3, 1 < 3 holds, so
                    // "star16" becomes 3.
                    if (PlayerPrefs.GetInt("star16") < star)
                    {
                        PlayerPrefs.SetInt("star16", star);
                    }
                    break;
                // Level 17 lights star49 to star51. The rating branches run before the save, so a
                // missing reference among these three throws before "star17" is compared or
                // written.
                case 17:

                    if (star == 1)
                    {
                        star49.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star49.gameObject.SetActive(true);
                        star50.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star49.gameObject.SetActive(true);
                        star50.gameObject.SetActive(true);
                        star51.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star17") < star)
                    {
                        PlayerPrefs.SetInt("star17", star);
                    }
                    break;
                // Level 18 uses star52, star53 and star54. With rating 1 only star52 is switched
                // on; star53 and star54 are left untouched rather than hidden.
                case 18:

                    if (star == 1)
                    {
                        star52.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star52.gameObject.SetActive(true);
                        star53.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star52.gameObject.SetActive(true);
                        star53.gameObject.SetActive(true);
                        star54.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star18") < star)
                    {
                        PlayerPrefs.SetInt("star18", star);
                    }
                    break;
                // Level 19 owns star55 to star57 (3×19−2 = 55). The record goes to "star19" on its
                // own; this method keeps no total across levels.
                case 19:

                    if (star == 1)
                    {
                        star55.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star55.gameObject.SetActive(true);
                        star56.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star55.gameObject.SetActive(true);
                        star56.gameObject.SetActive(true);
                        star57.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star19") < star)
                    {
                        PlayerPrefs.SetInt("star19", star);
                    }
                    break;
                // Level 20 maps to star58 through star60. Position check: star60 gives (60−1) mod
                // 3 + 1 = 3, the last of the three.
                case 20:

                    if (star == 1)
                    {
                        star58.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star58.gameObject.SetActive(true);
                        star59.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star58.gameObject.SetActive(true);
                        star59.gameObject.SetActive(true);
                        star60.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star20") < star)
                    {
                        PlayerPrefs.SetInt("star20", star);
                    }
                    break;
                // Level 21 lights star61, star62 and star63. The key "star21" is unrelated to the
                // field star21, which is level 7's third star.
                case 21:

                    if (star == 1)
                    {
                        star61.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star61.gameObject.SetActive(true);
                        star62.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star61.gameObject.SetActive(true);
                        star62.gameObject.SetActive(true);
                        star63.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star21") < star)
                    {
                        PlayerPrefs.SetInt("star21", star);
                    }
                    break;
                // Level 22 uses star64 to star66; 3×22 = 66 gives the last field. A rating of 0
                // leaves all three unchanged and writes nothing, because 0 never exceeds an
                // unwritten key read as 0.
                case 22:

                    if (star == 1)
                    {
                        star64.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star64.gameObject.SetActive(true);
                        star65.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star64.gameObject.SetActive(true);
                        star65.gameObject.SetActive(true);
                        star66.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star22") < star)
                    {
                        PlayerPrefs.SetInt("star22", star);
                    }
                    break;
                // Level 23 owns star67, star68 and star69. Rating 3 activates all of them in
                // order. The order has no visible effect because all three change within the same
                // call.
                case 23:

                    if (star == 1)
                    {
                        star67.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star67.gameObject.SetActive(true);
                        star68.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star67.gameObject.SetActive(true);
                        star68.gameObject.SetActive(true);
                        star69.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star23") < star)
                    {
                        PlayerPrefs.SetInt("star23", star);
                    }
                    break;
                // Level 24 maps to star70 through star72 (3×24−2 = 70). The GetInt read happens on
                // every call for this level, even when no branch above matched.
                case 24:

                    if (star == 1)
                    {
                        star70.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star70.gameObject.SetActive(true);
                        star71.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star70.gameObject.SetActive(true);
                        star71.gameObject.SetActive(true);
                        star72.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star24") < star)
                    {
                        PlayerPrefs.SetInt("star24", star);
                    }
                    break;
                // Level 25 lights star73 to star75. Worked save: stored 2 and rating 1 gives 2 <
                // 1, which is false. The record stays 2, while star73 is still switched on for
                // this result.
                case 25:

                    if (star == 1)
                    {
                        star73.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star73.gameObject.SetActive(true);
                        star74.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star73.gameObject.SetActive(true);
                        star74.gameObject.SetActive(true);
                        star75.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star25") < star)
                    {
                        PlayerPrefs.SetInt("star25", star);
                    }
                    break;
                // Level 26 uses star76, star77 and star78. Reverse mapping: (77+2)/3 = 26 in
                // integer division, and (77−1) mod 3 + 1 = 2, so star77 is level 26's middle star.
                case 26:

                    if (star == 1)
                    {
                        star76.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star76.gameObject.SetActive(true);
                        star77.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star76.gameObject.SetActive(true);
                        star77.gameObject.SetActive(true);
                        star78.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star26") < star)
                    {
                        PlayerPrefs.SetInt("star26", star);
                    }
                    break;
                // Level 27 owns star79 to star81. The two steps of the case are independent: the
                // lit stars show this call's rating, while the saved value may be higher from an
                // earlier run.
                case 27:

                    if (star == 1)
                    {
                        star79.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star79.gameObject.SetActive(true);
                        star80.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star79.gameObject.SetActive(true);
                        star80.gameObject.SetActive(true);
                        star81.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star27") < star)
                    {
                        PlayerPrefs.SetInt("star27", star);
                    }
                    break;
                // Level 28 maps to star82 through star84 (3×28 = 84). Rating 2 lights star82 and
                // star83 through the second branch alone, without first running the one-star
                // branch.
                case 28:

                    if (star == 1)
                    {
                        star82.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star82.gameObject.SetActive(true);
                        star83.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star82.gameObject.SetActive(true);
                        star83.gameObject.SetActive(true);
                        star84.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star28") < star)
                    {
                        PlayerPrefs.SetInt("star28", star);
                    }
                    break;
                // Level 29 lights star85, star86 and star87. Its record is read and written under
                // "star29", while the field with that name is level 10's middle star.
                case 29:

                    if (star == 1)
                    {
                        star85.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star85.gameObject.SetActive(true);
                        star86.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star85.gameObject.SetActive(true);
                        star86.gameObject.SetActive(true);
                        star87.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star29") < star)
                    {
                        PlayerPrefs.SetInt("star29", star);
                    }
                    break;
                // Level 30 uses star88 to star90 (3×30−2 = 88). An unassigned star89 would only
                // surface for ratings 2 and 3 here, since rating 1 reads star88 alone.
                case 30:

                    if (star == 1)
                    {
                        star88.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star88.gameObject.SetActive(true);
                        star89.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star88.gameObject.SetActive(true);
                        star89.gameObject.SetActive(true);
                        star90.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star30") < star)
                    {
                        PlayerPrefs.SetInt("star30", star);
                    }
                    break;
                // Level 31 owns star91 to star93. With a stored 1 and rating 2, 1 < 2 holds, so
                // "star31" rises to 2; a later rating of 1 would then leave it at 2.
                case 31:

                    if (star == 1)
                    {
                        star91.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star91.gameObject.SetActive(true);
                        star92.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star91.gameObject.SetActive(true);
                        star92.gameObject.SetActive(true);
                        star93.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star31") < star)
                    {
                        PlayerPrefs.SetInt("star31", star);
                    }
                    break;
                // Level 32 maps to star94 through star96. Reverse check: (96+2)/3 = 32 and (96−1)
                // mod 3 + 1 = 3.
                case 32:

                    if (star == 1)
                    {
                        star94.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star94.gameObject.SetActive(true);
                        star95.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star94.gameObject.SetActive(true);
                        star95.gameObject.SetActive(true);
                        star96.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star32") < star)
                    {
                        PlayerPrefs.SetInt("star32", star);
                    }
                    break;
                // Level 33 lights star97, star98 and star99. Whatever the level, a call makes at
                // most three SetActive calls, one GetInt and one SetInt.
                case 33:

                    if (star == 1)
                    {
                        star97.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star97.gameObject.SetActive(true);
                        star98.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star97.gameObject.SetActive(true);
                        star98.gameObject.SetActive(true);
                        star99.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star33") < star)
                    {
                        PlayerPrefs.SetInt("star33", star);
                    }
                    break;
                // Level 34 uses star100 to star102 (3×34−2 = 100). The field star100 therefore
                // opens level 34, while the key "star100" stores the record of level 100.
                case 34:

                    if (star == 1)
                    {
                        star100.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star100.gameObject.SetActive(true);
                        star101.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star100.gameObject.SetActive(true);
                        star101.gameObject.SetActive(true);
                        star102.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star34") < star)
                    {
                        PlayerPrefs.SetInt("star34", star);
                    }
                    break;
                // Level 35 owns star103 to star105. A rating of 5 matches none of the branches and
                // leaves these three as they are, but it is still compared against "star35".
                case 35:

                    if (star == 1)
                    {
                        star103.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star103.gameObject.SetActive(true);
                        star104.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star103.gameObject.SetActive(true);
                        star104.gameObject.SetActive(true);
                        star105.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star35") < star)
                    {
                        PlayerPrefs.SetInt("star35", star);
                    }
                    break;
                // Level 36 maps to star106 through star108 (3×36 = 108). Only this level's three
                // objects are touched; stars lit earlier for other levels remain as they were.
                case 36:

                    if (star == 1)
                    {
                        star106.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star106.gameObject.SetActive(true);
                        star107.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star106.gameObject.SetActive(true);
                        star107.gameObject.SetActive(true);
                        star108.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star36") < star)
                    {
                        PlayerPrefs.SetInt("star36", star);
                    }
                    break;
                // Level 37 lights star109 to star111 (3×37−2 = 109). This case never lowers the
                // saved record, since it writes only on a strictly greater rating.
                case 37:

                    if (star == 1)
                    {
                        star109.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star109.gameObject.SetActive(true);
                        star110.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star109.gameObject.SetActive(true);
                        star110.gameObject.SetActive(true);
                        star111.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star37") < star)
                    {
                        PlayerPrefs.SetInt("star37", star);
                    }
                    break;
                // Level 38 uses star112, star113 and star114. The field star114 is level 38's
                // third star, whereas the key "star114" belongs to level 114, the highest case
                // here.
                case 38:

                    if (star == 1)
                    {
                        star112.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star112.gameObject.SetActive(true);
                        star113.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star112.gameObject.SetActive(true);
                        star113.gameObject.SetActive(true);
                        star114.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star38") < star)
                    {
                        PlayerPrefs.SetInt("star38", star);
                    }
                    break;
                // Level 39 owns star115 to star117. Worked rating 1: star115 becomes active,
                // star116 and star117 keep their previous state, and "star39" is compared against
                // 1.
                case 39:

                    if (star == 1)
                    {
                        star115.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star115.gameObject.SetActive(true);
                        star116.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star115.gameObject.SetActive(true);
                        star116.gameObject.SetActive(true);
                        star117.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star39") < star)
                    {
                        PlayerPrefs.SetInt("star39", star);
                    }
                    break;
                // Level 40 maps to star118 through star120 (3×40 = 120). Reverse: (118+2)/3 = 40,
                // and 117 mod 3 + 1 = 1, so star118 is the first of the three.
                case 40:

                    if (star == 1)
                    {
                        star118.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star118.gameObject.SetActive(true);
                        star119.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star118.gameObject.SetActive(true);
                        star119.gameObject.SetActive(true);
                        star120.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star40") < star)
                    {
                        PlayerPrefs.SetInt("star40", star);
                    }
                    break;
                // Level 41 lights star121, star122 and star123 (3×41−2 = 121). With rating 3 and a
                // stored 3, the objects light but nothing is written.
                case 41:

                    if (star == 1)
                    {
                        star121.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star121.gameObject.SetActive(true);
                        star122.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star121.gameObject.SetActive(true);
                        star122.gameObject.SetActive(true);
                        star123.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star41") < star)
                    {
                        PlayerPrefs.SetInt("star41", star);
                    }
                    break;
                // Level 42 uses star124 to star126. The key "star42" holds this level's best
                // rating, while the field star42 is level 14's last star.
                case 42:

                    if (star == 1)
                    {
                        star124.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star124.gameObject.SetActive(true);
                        star125.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star124.gameObject.SetActive(true);
                        star125.gameObject.SetActive(true);
                        star126.gameObject.SetActive(true);
                    }
                    // Stored 1 and rating 2 gives 1 < 2, so "star42" becomes 2; a repeat rating of
                    // 2 afterwards writes nothing.
                    if (PlayerPrefs.GetInt("star42") < star)
                    {
                        PlayerPrefs.SetInt("star42", star);
                    }
                    break;
                // Level 43 owns star127 to star129 (3×43 = 129). Rating 2 leaves star129
                // untouched, so if an earlier higher result for this level lit it, it stays
                // visible.
                case 43:

                    if (star == 1)
                    {
                        star127.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star127.gameObject.SetActive(true);
                        star128.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star127.gameObject.SetActive(true);
                        star128.gameObject.SetActive(true);
                        star129.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star43") < star)
                    {
                        PlayerPrefs.SetInt("star43", star);
                    }
                    break;
                // Level 44 maps to star130 through star132 (3×44−2 = 130). Ratings of 1, 2 and 3
                // each light a prefix whose length equals the rating.
                case 44:

                    if (star == 1)
                    {
                        star130.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star130.gameObject.SetActive(true);
                        star131.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star130.gameObject.SetActive(true);
                        star131.gameObject.SetActive(true);
                        star132.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star44") < star)
                    {
                        PlayerPrefs.SetInt("star44", star);
                    }
                    break;
                // Level 45 lights star133, star134 and star135. The case reads no other key, so
                // the combined progress of all levels is not known here.
                case 45:

                    if (star == 1)
                    {
                        star133.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star133.gameObject.SetActive(true);
                        star134.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star133.gameObject.SetActive(true);
                        star134.gameObject.SetActive(true);
                        star135.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star45") < star)
                    {
                        PlayerPrefs.SetInt("star45", star);
                    }
                    break;
                // Level 46 uses star136 to star138. Reverse: (137+2)/3 = 46 and 136 mod 3 + 1 = 2,
                // the middle star.
                case 46:

                    if (star == 1)
                    {
                        star136.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star136.gameObject.SetActive(true);
                        star137.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star136.gameObject.SetActive(true);
                        star137.gameObject.SetActive(true);
                        star138.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star46") < star)
                    {
                        PlayerPrefs.SetInt("star46", star);
                    }
                    break;
                // Level 47 owns star139 to star141 (3×47 = 141). Negative ratings light nothing
                // and never pass the save check against a stored value of 0 or more.
                case 47:

                    if (star == 1)
                    {
                        star139.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star139.gameObject.SetActive(true);
                        star140.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star139.gameObject.SetActive(true);
                        star140.gameObject.SetActive(true);
                        star141.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star47") < star)
                    {
                        PlayerPrefs.SetInt("star47", star);
                    }
                    break;
                // Level 48 maps to star142 through star144. With 0 stored from no prior play and a
                // rating of 2, 0 < 2 holds, so "star48" becomes 2.
                case 48:

                    if (star == 1)
                    {
                        star142.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star142.gameObject.SetActive(true);
                        star143.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star142.gameObject.SetActive(true);
                        star143.gameObject.SetActive(true);
                        star144.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star48") < star)
                    {
                        PlayerPrefs.SetInt("star48", star);
                    }
                    break;
                // Level 49 lights star145, star146 and star147 (3×49−2 = 145). The key "star49" is
                // this level's record, while the field star49 opens level 17.
                case 49:

                    if (star == 1)
                    {
                        star145.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star145.gameObject.SetActive(true);
                        star146.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star145.gameObject.SetActive(true);
                        star146.gameObject.SetActive(true);
                        star147.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star49") < star)
                    {
                        PlayerPrefs.SetInt("star49", star);
                    }
                    break;
                // Level 50 uses star148 to star150 (3×50 = 150). A missing reference among these
                // three is only hit when the rating reaches its position; star150, for example, is
                // read only on rating 3.
                case 50:

                    if (star == 1)
                    {
                        star148.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star148.gameObject.SetActive(true);
                        star149.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star148.gameObject.SetActive(true);
                        star149.gameObject.SetActive(true);
                        star150.gameObject.SetActive(true);
                    }
                    // The comparison uses the value stored before this call. Reading with GetInt
                    // first and writing with SetInt after means a higher earlier record is never
                    // replaced by a lower one.
                    if (PlayerPrefs.GetInt("star50") < star)
                    {
                        PlayerPrefs.SetInt("star50", star);
                    }
                    break;
                // Level 51 owns star151 to star153. The objects that light follow the current
                // rating, not the saved best that the check below reads.
                case 51:

                    if (star == 1)
                    {
                        star151.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star151.gameObject.SetActive(true);
                        star152.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star151.gameObject.SetActive(true);
                        star152.gameObject.SetActive(true);
                        star153.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star51") < star)
                    {
                        PlayerPrefs.SetInt("star51", star);
                    }
                    break;
                // Level 52 maps to star154 through star156 (3×52−2 = 154). Reverse: (156+2)/3 = 52
                // and 155 mod 3 + 1 = 3.
                case 52:

                    if (star == 1)
                    {
                        star154.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star154.gameObject.SetActive(true);
                        star155.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star154.gameObject.SetActive(true);
                        star155.gameObject.SetActive(true);
                        star156.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star52") < star)
                    {
                        PlayerPrefs.SetInt("star52", star);
                    }
                    break;
                // Level 53 lights star157, star158 and star159. A second identical call finds the
                // objects active and "star53" equal to the rating, so nothing changes.
                case 53:

                    if (star == 1)
                    {
                        star157.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star157.gameObject.SetActive(true);
                        star158.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star157.gameObject.SetActive(true);
                        star158.gameObject.SetActive(true);
                        star159.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star53") < star)
                    {
                        PlayerPrefs.SetInt("star53", star);
                    }
                    break;
                // Level 54 uses star160 to star162 (3×54 = 162). With a stored 3 and rating 2,
                // star160 and star161 light, and 3 < 2 fails, keeping the record at 3.
                case 54:

                    if (star == 1)
                    {
                        star160.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star160.gameObject.SetActive(true);
                        star161.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star160.gameObject.SetActive(true);
                        star161.gameObject.SetActive(true);
                        star162.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star54") < star)
                    {
                        PlayerPrefs.SetInt("star54", star);
                    }
                    break;
                // Level 55 owns star163 to star165 (3×55−2 = 163). The key "star55" and the field
                // star55 differ; that field is level 19's first star.
                case 55:

                    if (star == 1)
                    {
                        star163.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star163.gameObject.SetActive(true);
                        star164.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star163.gameObject.SetActive(true);
                        star164.gameObject.SetActive(true);
                        star165.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star55") < star)
                    {
                        PlayerPrefs.SetInt("star55", star);
                    }
                    break;
                // Level 56 maps to star166 through star168. Rating 1 reads only star166's
                // reference, rating 2 reads star166 and star167, and rating 3 reads all three.
                case 56:

                    if (star == 1)
                    {
                        star166.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star166.gameObject.SetActive(true);
                        star167.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star166.gameObject.SetActive(true);
                        star167.gameObject.SetActive(true);
                        star168.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star56") < star)
                    {
                        PlayerPrefs.SetInt("star56", star);
                    }
                    break;
                // Level 57 lights star169, star170 and star171 (3×57 = 171). The method returns
                // nothing, so callers see the outcome only through the objects and the stored key.
                case 57:

                    if (star == 1)
                    {
                        star169.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star169.gameObject.SetActive(true);
                        star170.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star169.gameObject.SetActive(true);
                        star170.gameObject.SetActive(true);
                        star171.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star57") < star)
                    {
                        PlayerPrefs.SetInt("star57", star);
                    }
                    break;
                // Level 58 uses star172 to star174. Reverse: (173+2)/3 = 58 and 172 mod 3 + 1 = 2.
                case 58:

                    if (star == 1)
                    {
                        star172.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star172.gameObject.SetActive(true);
                        star173.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star172.gameObject.SetActive(true);
                        star173.gameObject.SetActive(true);
                        star174.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star58") < star)
                    {
                        PlayerPrefs.SetInt("star58", star);
                    }
                    break;
                // Level 59 owns star175 to star177 (3×59−2 = 175). Rating 4 lights none of them,
                // and if "star59" holds 3, then 3 < 4 raises it to 4.
                case 59:

                    if (star == 1)
                    {
                        star175.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star175.gameObject.SetActive(true);
                        star176.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star175.gameObject.SetActive(true);
                        star176.gameObject.SetActive(true);
                        star177.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star59") < star)
                    {
                        PlayerPrefs.SetInt("star59", star);
                    }
                    break;
                // Level 60 maps to star178 through star180 (3×60 = 180). Each level saves on its
                // own, so raising "star60" has no effect on "star59" or "star61".
                case 60:

                    if (star == 1)
                    {
                        star178.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star178.gameObject.SetActive(true);
                        star179.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star178.gameObject.SetActive(true);
                        star179.gameObject.SetActive(true);
                        star180.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star60") < star)
                    {
                        PlayerPrefs.SetInt("star60", star);
                    }
                    break;
                // Level 61 lights star181, star182 and star183. Rating 3 runs the third branch
                // alone, setting all three active even if star181 was already on.
                case 61:

                    if (star == 1)
                    {
                        star181.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star181.gameObject.SetActive(true);
                        star182.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star181.gameObject.SetActive(true);
                        star182.gameObject.SetActive(true);
                        star183.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star61") < star)
                    {
                        PlayerPrefs.SetInt("star61", star);
                    }
                    break;
                // Level 62 uses star184 to star186 (3×62−2 = 184). The key "star62" and the field
                // star62 differ; the field is level 21's middle star.
                case 62:

                    if (star == 1)
                    {
                        star184.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star184.gameObject.SetActive(true);
                        star185.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star184.gameObject.SetActive(true);
                        star185.gameObject.SetActive(true);
                        star186.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star62") < star)
                    {
                        PlayerPrefs.SetInt("star62", star);
                    }
                    break;
                // Level 63 owns star187 to star189. With a stored 1 and rating 1, 1 < 1 is false,
                // so nothing is written even though star187 is switched on.
                case 63:

                    if (star == 1)
                    {
                        star187.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star187.gameObject.SetActive(true);
                        star188.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star187.gameObject.SetActive(true);
                        star188.gameObject.SetActive(true);
                        star189.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star63") < star)
                    {
                        PlayerPrefs.SetInt("star63", star);
                    }
                    break;
                // Level 64 maps to star190 through star192 (3×64 = 192). Reverse: (190+2)/3 = 64
                // and 189 mod 3 + 1 = 1, the first star.
                case 64:

                    if (star == 1)
                    {
                        star190.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star190.gameObject.SetActive(true);
                        star191.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star190.gameObject.SetActive(true);
                        star191.gameObject.SetActive(true);
                        star192.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star64") < star)
                    {
                        PlayerPrefs.SetInt("star64", star);
                    }
                    break;
                // Level 65 lights star193, star194 and star195 (3×65−2 = 193). As in every case,
                // the save check follows the branches whichever one ran.
                case 65:

                    if (star == 1)
                    {
                        star193.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star193.gameObject.SetActive(true);
                        star194.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star193.gameObject.SetActive(true);
                        star194.gameObject.SetActive(true);
                        star195.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star65") < star)
                    {
                        PlayerPrefs.SetInt("star65", star);
                    }
                    break;
                // Level 66 uses star196 to star198. A rating of 0 lights nothing and saves
                // nothing, leaving any earlier record under "star66" unchanged.
                case 66:

                    if (star == 1)
                    {
                        star196.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star196.gameObject.SetActive(true);
                        star197.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star196.gameObject.SetActive(true);
                        star197.gameObject.SetActive(true);
                        star198.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star66") < star)
                    {
                        PlayerPrefs.SetInt("star66", star);
                    }
                    break;
                // Level 67 owns star199 to star201 (3×67 = 201). The field star201 ends level 67,
                // and this level's record is stored under "star67".
                case 67:

                    if (star == 1)
                    {
                        star199.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star199.gameObject.SetActive(true);
                        star200.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star199.gameObject.SetActive(true);
                        star200.gameObject.SetActive(true);
                        star201.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star67") < star)
                    {
                        PlayerPrefs.SetInt("star67", star);
                    }
                    break;
                // Level 68 maps to star202 through star204 (3×68−2 = 202). With a stored 2 and
                // rating 3, 2 < 3 holds, so "star68" becomes 3 and star202 to star204 all light.
                case 68:

                    if (star == 1)
                    {
                        star202.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star202.gameObject.SetActive(true);
                        star203.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star202.gameObject.SetActive(true);
                        star203.gameObject.SetActive(true);
                        star204.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star68") < star)
                    {
                        PlayerPrefs.SetInt("star68", star);
                    }
                    break;
                // Level 69 lights star205, star206 and star207. Reverse: (207+2)/3 = 69 and 206
                // mod 3 + 1 = 3.
                case 69:

                    if (star == 1)
                    {
                        star205.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star205.gameObject.SetActive(true);
                        star206.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star205.gameObject.SetActive(true);
                        star206.gameObject.SetActive(true);
                        star207.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star69") < star)
                    {
                        PlayerPrefs.SetInt("star69", star);
                    }
                    break;
                // Level 70 uses star208 to star210 (3×70 = 210). The field star70 is a different
                // object: it is level 24's first star.
                case 70:

                    if (star == 1)
                    {
                        star208.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star208.gameObject.SetActive(true);
                        star209.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star208.gameObject.SetActive(true);
                        star209.gameObject.SetActive(true);
                        star210.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star70") < star)
                    {
                        PlayerPrefs.SetInt("star70", star);
                    }
                    break;
                // Level 71 owns star211 to star213 (3×71−2 = 211). Rating 2 reaches star212 but
                // never star213, whose reference is not read on that path.
                case 71:

                    if (star == 1)
                    {
                        star211.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star211.gameObject.SetActive(true);
                        star212.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star211.gameObject.SetActive(true);
                        star212.gameObject.SetActive(true);
                        star213.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star71") < star)
                    {
                        PlayerPrefs.SetInt("star71", star);
                    }
                    break;
                // Level 72 maps to star214 through star216. Once "star72" holds 3, no rating from
                // 1 to 3 rewrites it.
                case 72:

                    if (star == 1)
                    {
                        star214.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star214.gameObject.SetActive(true);
                        star215.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star214.gameObject.SetActive(true);
                        star215.gameObject.SetActive(true);
                        star216.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star72") < star)
                    {
                        PlayerPrefs.SetInt("star72", star);
                    }
                    break;
                // Level 73 lights star217, star218 and star219 (3×73 = 219). The rating is not
                // clamped anywhere in the case, so values above 3 go straight to the comparison.
                case 73:

                    if (star == 1)
                    {
                        star217.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star217.gameObject.SetActive(true);
                        star218.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star217.gameObject.SetActive(true);
                        star218.gameObject.SetActive(true);
                        star219.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star73") < star)
                    {
                        PlayerPrefs.SetInt("star73", star);
                    }
                    break;
                // Level 74 uses star220 to star222 (3×74−2 = 220). Reverse: (221+2)/3 = 74 and 220
                // mod 3 + 1 = 2, the middle star.
                case 74:

                    if (star == 1)
                    {
                        star220.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star220.gameObject.SetActive(true);
                        star221.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star220.gameObject.SetActive(true);
                        star221.gameObject.SetActive(true);
                        star222.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star74") < star)
                    {
                        PlayerPrefs.SetInt("star74", star);
                    }
                    break;
                // Level 75 owns star223 to star225. Rating 1 turns on star223, and writes 1 to
                // "star75" only if the stored value is below 1.
                case 75:

                    if (star == 1)
                    {
                        star223.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star223.gameObject.SetActive(true);
                        star224.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star223.gameObject.SetActive(true);
                        star224.gameObject.SetActive(true);
                        star225.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star75") < star)
                    {
                        PlayerPrefs.SetInt("star75", star);
                    }
                    break;
                // Level 76 maps to star226 through star228 (3×76 = 228). The key "star76" differs
                // from the field star76, which is level 26's first star.
                case 76:

                    if (star == 1)
                    {
                        star226.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star226.gameObject.SetActive(true);
                        star227.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star226.gameObject.SetActive(true);
                        star227.gameObject.SetActive(true);
                        star228.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star76") < star)
                    {
                        PlayerPrefs.SetInt("star76", star);
                    }
                    break;
                // Level 77 lights star229, star230 and star231 (3×77−2 = 229). No field of the
                // class is assigned here; only object state and saved data change.
                case 77:

                    if (star == 1)
                    {
                        star229.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star229.gameObject.SetActive(true);
                        star230.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star229.gameObject.SetActive(true);
                        star230.gameObject.SetActive(true);
                        star231.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star77") < star)
                    {
                        PlayerPrefs.SetInt("star77", star);
                    }
                    break;
                // Level 78 uses star232 to star234. Reverse: (232+2)/3 = 78 and 231 mod 3 + 1 = 1.
                case 78:

                    if (star == 1)
                    {
                        star232.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star232.gameObject.SetActive(true);
                        star233.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star232.gameObject.SetActive(true);
                        star233.gameObject.SetActive(true);
                        star234.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star78") < star)
                    {
                        PlayerPrefs.SetInt("star78", star);
                    }
                    break;
                // Level 79 owns star235 to star237 (3×79 = 237). With a stored 3 and rating 3, all
                // three light, and the equal value skips SetInt.
                case 79:

                    if (star == 1)
                    {
                        star235.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star235.gameObject.SetActive(true);
                        star236.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star235.gameObject.SetActive(true);
                        star236.gameObject.SetActive(true);
                        star237.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star79") < star)
                    {
                        PlayerPrefs.SetInt("star79", star);
                    }
                    break;
                // Level 80 maps to star238 through star240 (3×80−2 = 238). The single star field
                // drives both the objects shown and the value saved.
                case 80:

                    if (star == 1)
                    {
                        star238.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star238.gameObject.SetActive(true);
                        star239.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star238.gameObject.SetActive(true);
                        star239.gameObject.SetActive(true);
                        star240.gameObject.SetActive(true);
                    }
                    // A stored 2 and rating 3 raise "star80" to 3; a later rating of 2 then leaves
                    // it at 3, so the key holds the highest rating seen.
                    if (PlayerPrefs.GetInt("star80") < star)
                    {
                        PlayerPrefs.SetInt("star80", star);
                    }
                    break;
                // Level 81 lights star241, star242 and star243 (3×81 = 243). The field star81 is
                // level 27's third star, not part of this level.
                case 81:

                    if (star == 1)
                    {
                        star241.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star241.gameObject.SetActive(true);
                        star242.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star241.gameObject.SetActive(true);
                        star242.gameObject.SetActive(true);
                        star243.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star81") < star)
                    {
                        PlayerPrefs.SetInt("star81", star);
                    }
                    break;
                // Level 82 uses star244 to star246. With a stored 1 and rating 3, star244 to
                // star246 all light and "star82" rises from 1 to 3, skipping 2.
                case 82:

                    if (star == 1)
                    {
                        star244.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star244.gameObject.SetActive(true);
                        star245.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star244.gameObject.SetActive(true);
                        star245.gameObject.SetActive(true);
                        star246.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star82") < star)
                    {
                        PlayerPrefs.SetInt("star82", star);
                    }
                    break;
                // Level 83 owns star247 to star249 (3×83−2 = 247). Reverse: (249+2)/3 = 83 and 248
                // mod 3 + 1 = 3.
                case 83:

                    if (star == 1)
                    {
                        star247.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star247.gameObject.SetActive(true);
                        star248.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star247.gameObject.SetActive(true);
                        star248.gameObject.SetActive(true);
                        star249.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star83") < star)
                    {
                        PlayerPrefs.SetInt("star83", star);
                    }
                    break;
                // Level 84 maps to star250 through star252 (3×84 = 252). Only the "star84" key is
                // touched, so a level 84 result cannot overwrite another level's record.
                case 84:

                    if (star == 1)
                    {
                        star250.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star250.gameObject.SetActive(true);
                        star251.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star250.gameObject.SetActive(true);
                        star251.gameObject.SetActive(true);
                        star252.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star84") < star)
                    {
                        PlayerPrefs.SetInt("star84", star);
                    }
                    break;
                // Level 85 lights star253, star254 and star255 (3×85−2 = 253). Rating 2 lights
                // star253 and star254; star255 is left as it was.
                case 85:

                    if (star == 1)
                    {
                        star253.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star253.gameObject.SetActive(true);
                        star254.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star253.gameObject.SetActive(true);
                        star254.gameObject.SetActive(true);
                        star255.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star85") < star)
                    {
                        PlayerPrefs.SetInt("star85", star);
                    }
                    break;
                // Level 86 uses star256 to star258. The field star86 is level 29's middle star,
                // while the key "star86" holds level 86's record.
                case 86:

                    if (star == 1)
                    {
                        star256.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star256.gameObject.SetActive(true);
                        star257.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star256.gameObject.SetActive(true);
                        star257.gameObject.SetActive(true);
                        star258.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star86") < star)
                    {
                        PlayerPrefs.SetInt("star86", star);
                    }
                    break;
                // Level 87 owns star259 to star261 (3×87 = 261). A zero or negative rating lights
                // none of them, and against an unwritten key read as 0 it saves nothing.
                case 87:

                    if (star == 1)
                    {
                        star259.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star259.gameObject.SetActive(true);
                        star260.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star259.gameObject.SetActive(true);
                        star260.gameObject.SetActive(true);
                        star261.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star87") < star)
                    {
                        PlayerPrefs.SetInt("star87", star);
                    }
                    break;
                // Level 88 maps to star262 through star264 (3×88−2 = 262). Reverse: (263+2)/3 = 88
                // and 262 mod 3 + 1 = 2.
                case 88:

                    if (star == 1)
                    {
                        star262.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star262.gameObject.SetActive(true);
                        star263.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star262.gameObject.SetActive(true);
                        star263.gameObject.SetActive(true);
                        star264.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star88") < star)
                    {
                        PlayerPrefs.SetInt("star88", star);
                    }
                    break;
                // Level 89 lights star265, star266 and star267. The branches and the save share
                // only the star field, so their order inside the case matters only when a
                // reference is missing.
                case 89:

                    if (star == 1)
                    {
                        star265.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star265.gameObject.SetActive(true);
                        star266.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star265.gameObject.SetActive(true);
                        star266.gameObject.SetActive(true);
                        star267.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star89") < star)
                    {
                        PlayerPrefs.SetInt("star89", star);
                    }
                    break;
                // Level 90 uses star268 to star270 (3×90 = 270). With a stored 2 and rating 2,
                // star268 and star269 light and the equal value is not rewritten.
                case 90:

                    if (star == 1)
                    {
                        star268.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star268.gameObject.SetActive(true);
                        star269.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star268.gameObject.SetActive(true);
                        star269.gameObject.SetActive(true);
                        star270.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star90") < star)
                    {
                        PlayerPrefs.SetInt("star90", star);
                    }
                    break;
                // Level 91 owns star271 to star273 (3×91−2 = 271). The field star91 opens level 31
                // and is unrelated to the key "star91".
                case 91:

                    if (star == 1)
                    {
                        star271.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star271.gameObject.SetActive(true);
                        star272.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star271.gameObject.SetActive(true);
                        star272.gameObject.SetActive(true);
                        star273.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star91") < star)
                    {
                        PlayerPrefs.SetInt("star91", star);
                    }
                    break;
                // Level 92 maps to star274 through star276. Reverse: (276+2)/3 = 92 and 275 mod 3
                // + 1 = 3.
                case 92:

                    if (star == 1)
                    {
                        star274.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star274.gameObject.SetActive(true);
                        star275.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star274.gameObject.SetActive(true);
                        star275.gameObject.SetActive(true);
                        star276.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star92") < star)
                    {
                        PlayerPrefs.SetInt("star92", star);
                    }
                    break;
                // Level 93 lights star277, star278 and star279 (3×93 = 279). On a first play with
                // rating 1, the unwritten "star93" reads 0, so 1 is stored.
                case 93:

                    if (star == 1)
                    {
                        star277.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star277.gameObject.SetActive(true);
                        star278.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star277.gameObject.SetActive(true);
                        star278.gameObject.SetActive(true);
                        star279.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star93") < star)
                    {
                        PlayerPrefs.SetInt("star93", star);
                    }
                    break;
                // Level 94 uses star280 to star282 (3×94−2 = 280). A rating of 3 needs all three
                // references; a rating of 1 needs only star280.
                case 94:

                    if (star == 1)
                    {
                        star280.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star280.gameObject.SetActive(true);
                        star281.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star280.gameObject.SetActive(true);
                        star281.gameObject.SetActive(true);
                        star282.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star94") < star)
                    {
                        PlayerPrefs.SetInt("star94", star);
                    }
                    break;
                // Level 95 owns star283 to star285. Reverse: (283+2)/3 = 95 and 282 mod 3 + 1 = 1.
                case 95:

                    if (star == 1)
                    {
                        star283.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star283.gameObject.SetActive(true);
                        star284.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star283.gameObject.SetActive(true);
                        star284.gameObject.SetActive(true);
                        star285.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star95") < star)
                    {
                        PlayerPrefs.SetInt("star95", star);
                    }
                    break;
                // Level 96 maps to star286 through star288 (3×96 = 288). The field star96 is level
                // 32's third star, while "star96" is this level's saved best.
                case 96:

                    if (star == 1)
                    {
                        star286.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star286.gameObject.SetActive(true);
                        star287.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star286.gameObject.SetActive(true);
                        star287.gameObject.SetActive(true);
                        star288.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star96") < star)
                    {
                        PlayerPrefs.SetInt("star96", star);
                    }
                    break;
                // Level 97 lights star289, star290 and star291 (3×97−2 = 289). With a stored 3 and
                // rating 2, two stars light and the record stays 3.
                case 97:

                    if (star == 1)
                    {
                        star289.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star289.gameObject.SetActive(true);
                        star290.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star289.gameObject.SetActive(true);
                        star290.gameObject.SetActive(true);
                        star291.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star97") < star)
                    {
                        PlayerPrefs.SetInt("star97", star);
                    }
                    break;
                // Level 98 uses star292 to star294. A rating of 4 or above lights none of these
                // and is compared against "star98" like any other value.
                case 98:

                    if (star == 1)
                    {
                        star292.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star292.gameObject.SetActive(true);
                        star293.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star292.gameObject.SetActive(true);
                        star293.gameObject.SetActive(true);
                        star294.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star98") < star)
                    {
                        PlayerPrefs.SetInt("star98", star);
                    }
                    break;
                // Level 99 owns star295 to star297 (3×99 = 297). Reverse: (296+2)/3 = 99 and 295
                // mod 3 + 1 = 2.
                case 99:

                    if (star == 1)
                    {
                        star295.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star295.gameObject.SetActive(true);
                        star296.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star295.gameObject.SetActive(true);
                        star296.gameObject.SetActive(true);
                        star297.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star99") < star)
                    {
                        PlayerPrefs.SetInt("star99", star);
                    }
                    break;
                // Level 100 maps to star298 through star300 (3×100−2 = 298). The key "star100" and
                // the field star100 differ; the field opens level 34.
                case 100:

                    if (star == 1)
                    {
                        star298.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star298.gameObject.SetActive(true);
                        star299.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star298.gameObject.SetActive(true);
                        star299.gameObject.SetActive(true);
                        star300.gameObject.SetActive(true);
                    }
                    // For a first result of 2 on this level, the unwritten "star100" reads 0, 0 <
                    // 2 holds, and 2 is stored.
                    if (PlayerPrefs.GetInt("star100") < star)
                    {
                        PlayerPrefs.SetInt("star100", star);
                    }
                    break;
                // Level 101 lights star301, star302 and star303 (3×101 = 303). For a rating of 1
                // to 3 the objects always light, but the save happens only when the rating tops
                // the stored value.
                case 101:

                    if (star == 1)
                    {
                        star301.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star301.gameObject.SetActive(true);
                        star302.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star301.gameObject.SetActive(true);
                        star302.gameObject.SetActive(true);
                        star303.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star101") < star)
                    {
                        PlayerPrefs.SetInt("star101", star);
                    }
                    break;
                // Level 102 uses star304 to star306. Reverse: (305+2)/3 = 102 and 304 mod 3 + 1 =
                // 2.
                case 102:

                    if (star == 1)
                    {
                        star304.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star304.gameObject.SetActive(true);
                        star305.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star304.gameObject.SetActive(true);
                        star305.gameObject.SetActive(true);
                        star306.gameObject.SetActive(true);
                    } 
                    if (PlayerPrefs.GetInt("star102") < star)
                    {
                        PlayerPrefs.SetInt("star102", star);
                    }
                    break;
                // Level 103 owns star307 to star309 (3×103−2 = 307). With 0 stored and rating 3,
                // all three light and "star103" is set to 3.
                case 103:

                    if (star == 1)
                    {
                        star307.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star307.gameObject.SetActive(true);
                        star308.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star307.gameObject.SetActive(true);
                        star308.gameObject.SetActive(true);
                        star309.gameObject.SetActive(true);
                    } 
                    if (PlayerPrefs.GetInt("star103") < star)
                    {
                        PlayerPrefs.SetInt("star103", star);
                    }
                    break;
                // Level 104 maps to star310 through star312 (3×104 = 312). The field star104 is
                // the middle star of level 35, not a member of this level.
                case 104:

                    if (star == 1)
                    {
                        star310.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star310.gameObject.SetActive(true);
                        star311.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star310.gameObject.SetActive(true);
                        star311.gameObject.SetActive(true);
                        star312.gameObject.SetActive(true);
                    } 
                    if (PlayerPrefs.GetInt("star104") < star)
                    {
                        PlayerPrefs.SetInt("star104", star);
                    }
                    break;
                // Level 105 lights star313, star314 and star315. A one-star result needs only
                // star313's reference; a missing star315 is hit only by a three-star result.
                case 105:

                    if (star == 1)
                    {
                        star313.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star313.gameObject.SetActive(true);
                        star314.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star313.gameObject.SetActive(true);
                        star314.gameObject.SetActive(true);
                        star315.gameObject.SetActive(true);
                    } 
                    if (PlayerPrefs.GetInt("star105") < star)
                    {
                        PlayerPrefs.SetInt("star105", star);
                    }
                    break;
                // Level 106 uses star316 to star318 (3×106−2 = 316). Reverse: (318+2)/3 = 106 and
                // 317 mod 3 + 1 = 3.
                case 106:

                    if (star == 1)
                    {
                        star316.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star316.gameObject.SetActive(true);
                        star317.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star316.gameObject.SetActive(true);
                        star317.gameObject.SetActive(true);
                        star318.gameObject.SetActive(true);
                    } 
                    if (PlayerPrefs.GetInt("star106") < star)
                    {
                        PlayerPrefs.SetInt("star106", star);
                    }
                    break;
                // Level 107 owns star319 to star321 (3×107 = 321). With a stored 2 and rating 1,
                // star319 lights and 2 < 1 fails, so the record stays 2.
                case 107:

                    if (star == 1)
                    {
                        star319.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star319.gameObject.SetActive(true);
                        star320.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star319.gameObject.SetActive(true);
                        star320.gameObject.SetActive(true);
                        star321.gameObject.SetActive(true);
                    } 
                    if (PlayerPrefs.GetInt("star107") < star)
                    {
                        PlayerPrefs.SetInt("star107", star);
                    }
                    break;
                // Level 108 maps to star322 through star324 (3×108−2 = 322). The field star108 is
                // level 36's last star, while the key "star108" stores this level's record.
                case 108:

                    if (star == 1)
                    {
                        star322.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star322.gameObject.SetActive(true);
                        star323.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star322.gameObject.SetActive(true);
                        star323.gameObject.SetActive(true);
                        star324.gameObject.SetActive(true);
                    } 
                    if (PlayerPrefs.GetInt("star108") < star)
                    {
                        PlayerPrefs.SetInt("star108", star);
                    }
                    break;
                // Level 109 lights star325, star326 and star327. Reverse: (325+2)/3 = 109 and 324
                // mod 3 + 1 = 1.
                case 109:

                    if (star == 1)
                    {
                        star325.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star325.gameObject.SetActive(true);
                        star326.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star325.gameObject.SetActive(true);
                        star326.gameObject.SetActive(true);
                        star327.gameObject.SetActive(true);
                    } 
                    if (PlayerPrefs.GetInt("star109") < star)
                    {
                        PlayerPrefs.SetInt("star109", star);
                    }
                    break;
                // Level 110 uses star328 to star330 (3×110 = 330). A run with rating 3 after an
                // earlier run with rating 1 also lights star329 and star330 and raises "star110"
                // from 1 to 3.
                case 110:

                    if (star == 1)
                    {
                        star328.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star328.gameObject.SetActive(true);
                        star329.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star328.gameObject.SetActive(true);
                        star329.gameObject.SetActive(true);
                        star330.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star110") < star)
                    {
                        PlayerPrefs.SetInt("star110", star);
                    }
                    break;
                // Level 111 owns star331 to star333 (3×111−2 = 331). Each call for this level
                // reads the key "star111" once and writes it at most once.
                case 111:

                    if (star == 1)
                    {
                        star331.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star331.gameObject.SetActive(true);
                        star332.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star331.gameObject.SetActive(true);
                        star332.gameObject.SetActive(true);
                        star333.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star111") < star)
                    {
                        PlayerPrefs.SetInt("star111", star);
                    }
                    break;
                // Level 112 maps to star334 through star336. Reverse: (335+2)/3 = 112 and 334 mod
                // 3 + 1 = 2.
                case 112:

                    if (star == 1)
                    {
                        star334.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star334.gameObject.SetActive(true);
                        star335.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star334.gameObject.SetActive(true);
                        star335.gameObject.SetActive(true);
                        star336.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star112") < star)
                    {
                        PlayerPrefs.SetInt("star112", star);
                    }
                    break;
                // Level 113 lights star337, star338 and star339 (3×113 = 339). The field star113
                // is the middle star of level 38, separate from the key "star113".
                case 113:

                    if (star == 1)
                    {
                        star337.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star337.gameObject.SetActive(true);
                        star338.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star337.gameObject.SetActive(true);
                        star338.gameObject.SetActive(true);
                        star339.gameObject.SetActive(true);
                    }
                    if (PlayerPrefs.GetInt("star113") < star)
                    {
                        PlayerPrefs.SetInt("star113", star);
                    }
                    break;
                // Level 114 is the last case and uses star340 to star342 (3×114−2 = 340, 3×114 =
                // 342), so 342 star fields cover all 114 levels. A levelStar of 115 or more falls
                // past this case, and with no default the switch exits having changed nothing.
                case 114:

                    if (star == 1)
                    {
                        star340.gameObject.SetActive(true);
                    }

                    else if (star == 2)
                    {
                        star340.gameObject.SetActive(true);
                        star341.gameObject.SetActive(true);
                    }

                    else if (star == 3)
                    {
                        star340.gameObject.SetActive(true);
                        star341.gameObject.SetActive(true);
                        star342.gameObject.SetActive(true);
                    }
                    // This is the last save check. With it, each level from 1 to 114 has its own
                    // key, "star1" through "star114".
                    if (PlayerPrefs.GetInt("star114") < star)
                    {
                        PlayerPrefs.SetInt("star114", star);
                    }
                    // Ends the last case. Nothing follows the switch, so the method returns here.
                    break;
            }
        }
    }
