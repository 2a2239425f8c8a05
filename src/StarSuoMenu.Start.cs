/*
 * Sets up a level-select screen when the component starts. It binds 114 level buttons, their lock
 * images, three star images per level and nine lock buttons from fixed child paths, then restores
 * progress from PlayerPrefs. The level buttons go into the guankashuliang list in level order.
 * When the saved "level" value exceeds 4, the menuState container is tweened vertically so that
 * level's button lines up in height with the Buttonzj marker. GuankaUi then runs once per saved
 * level and Sstarss once per saved "levelStar" step, both only after every lookup has filled its
 * field.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public partial class StarSuoMenu : MonoBehaviour
{

    /// <summary>
    /// Unity calls Start once for an enabled component before its first frame update. Every path
    /// below is a literal string, so the child hierarchy must match these names exactly. If an
    /// object is missing, Find returns null and the chained GetComponent throws a
    /// NullReferenceException. Start then stops at that line, and none of the later fields, the
    /// scroll or the two restore loops are set up.
    /// </summary>
    void Start()
    {

        // Levels 1 to 12 sit in the block named 1-12, and the block name is part of each path.
        // Moving a button to another block means changing its path here and in the matching lock
        // and star lookups further down, which use the same prefixes.
        level1 = transform.Find("huamian/menuState/1-12/level1").GetComponent<Button>();
        // Each level field is filled from the child named "level" plus its number. The scroll step
        // below finds buttons by that same name, so renaming an object in the scene breaks both
        // this lookup and the name match.
        level2 = transform.Find("huamian/menuState/1-12/level2").GetComponent<Button>();
        level3 = transform.Find("huamian/menuState/1-12/level3").GetComponent<Button>();
        level4 = transform.Find("huamian/menuState/1-12/level4").GetComponent<Button>();
        level5 = transform.Find("huamian/menuState/1-12/level5").GetComponent<Button>();
        level6 = transform.Find("huamian/menuState/1-12/level6").GetComponent<Button>();
        level7 = transform.Find("huamian/menuState/1-12/level7").GetComponent<Button>();
        level8 = transform.Find("huamian/menuState/1-12/level8").GetComponent<Button>();
        level9 = transform.Find("huamian/menuState/1-12/level9").GetComponent<Button>();
        level10 = transform.Find("huamian/menuState/1-12/level10").GetComponent<Button>();
        level11 = transform.Find("huamian/menuState/1-12/level11").GetComponent<Button>();
        level12 = transform.Find("huamian/menuState/1-12/level12").GetComponent<Button>();
        // The second block, 13-24, starts here with the same twelve-per-block pattern. The first
        // level in block k is 12 × (k − 1) + 1, so block 3 starts at 25 and block 9 starts at 97.
        level13 = transform.Find("huamian/menuState/13-24/level13").GetComponent<Button>();
        level14 = transform.Find("huamian/menuState/13-24/level14").GetComponent<Button>();
        level15 = transform.Find("huamian/menuState/13-24/level15").GetComponent<Button>();
        level16 = transform.Find("huamian/menuState/13-24/level16").GetComponent<Button>();
        level17 = transform.Find("huamian/menuState/13-24/level17").GetComponent<Button>();
        level18 = transform.Find("huamian/menuState/13-24/level18").GetComponent<Button>();
        level19 = transform.Find("huamian/menuState/13-24/level19").GetComponent<Button>();
        level20 = transform.Find("huamian/menuState/13-24/level20").GetComponent<Button>();
        level21 = transform.Find("huamian/menuState/13-24/level21").GetComponent<Button>();
        level22 = transform.Find("huamian/menuState/13-24/level22").GetComponent<Button>();
        level23 = transform.Find("huamian/menuState/13-24/level23").GetComponent<Button>();
        level24 = transform.Find("huamian/menuState/13-24/level24").GetComponent<Button>();
        // Third block, 25-36. Its levels still follow the "levelN" naming the scroll code depends
        // on.
        level25 = transform.Find("huamian/menuState/25-36/level25").GetComponent<Button>();
        level26 = transform.Find("huamian/menuState/25-36/level26").GetComponent<Button>();
        level27 = transform.Find("huamian/menuState/25-36/level27").GetComponent<Button>();
        level28 = transform.Find("huamian/menuState/25-36/level28").GetComponent<Button>();
        level29 = transform.Find("huamian/menuState/25-36/level29").GetComponent<Button>();
        level30 = transform.Find("huamian/menuState/25-36/level30").GetComponent<Button>();
        level31 = transform.Find("huamian/menuState/25-36/level31").GetComponent<Button>();
        level32 = transform.Find("huamian/menuState/25-36/level32").GetComponent<Button>();
        level33 = transform.Find("huamian/menuState/25-36/level33").GetComponent<Button>();
        level34 = transform.Find("huamian/menuState/25-36/level34").GetComponent<Button>();
        level35 = transform.Find("huamian/menuState/25-36/level35").GetComponent<Button>();
        level36 = transform.Find("huamian/menuState/25-36/level36").GetComponent<Button>();
        // Fourth block, 37-48. As in every block, the lookups run in ascending level order. Order
        // does not matter for these assignments, but the list fill below relies on each field
        // already holding its button.
        level37 = transform.Find("huamian/menuState/37-48/level37").GetComponent<Button>();
        level38 = transform.Find("huamian/menuState/37-48/level38").GetComponent<Button>();
        level39 = transform.Find("huamian/menuState/37-48/level39").GetComponent<Button>();
        level40 = transform.Find("huamian/menuState/37-48/level40").GetComponent<Button>();
        level41 = transform.Find("huamian/menuState/37-48/level41").GetComponent<Button>();
        level42 = transform.Find("huamian/menuState/37-48/level42").GetComponent<Button>();
        level43 = transform.Find("huamian/menuState/37-48/level43").GetComponent<Button>();
        level44 = transform.Find("huamian/menuState/37-48/level44").GetComponent<Button>();
        level45 = transform.Find("huamian/menuState/37-48/level45").GetComponent<Button>();
        level46 = transform.Find("huamian/menuState/37-48/level46").GetComponent<Button>();
        level47 = transform.Find("huamian/menuState/37-48/level47").GetComponent<Button>();
        level48 = transform.Find("huamian/menuState/37-48/level48").GetComponent<Button>();
        // Fifth block, 49-60. A typo in any one of these paths only shows up at run time as an
        // exception from the chained GetComponent call.
        level49 = transform.Find("huamian/menuState/49-60/level49").GetComponent<Button>();
        level50 = transform.Find("huamian/menuState/49-60/level50").GetComponent<Button>();
        level51 = transform.Find("huamian/menuState/49-60/level51").GetComponent<Button>();
        level52 = transform.Find("huamian/menuState/49-60/level52").GetComponent<Button>();
        level53 = transform.Find("huamian/menuState/49-60/level53").GetComponent<Button>();
        level54 = transform.Find("huamian/menuState/49-60/level54").GetComponent<Button>();
        level55 = transform.Find("huamian/menuState/49-60/level55").GetComponent<Button>();
        level56 = transform.Find("huamian/menuState/49-60/level56").GetComponent<Button>();
        level57 = transform.Find("huamian/menuState/49-60/level57").GetComponent<Button>();
        level58 = transform.Find("huamian/menuState/49-60/level58").GetComponent<Button>();
        level59 = transform.Find("huamian/menuState/49-60/level59").GetComponent<Button>();
        level60 = transform.Find("huamian/menuState/49-60/level60").GetComponent<Button>();
        // Sixth block, 61-72.
        level61 = transform.Find("huamian/menuState/61-72/level61").GetComponent<Button>();
        level62 = transform.Find("huamian/menuState/61-72/level62").GetComponent<Button>();
        level63 = transform.Find("huamian/menuState/61-72/level63").GetComponent<Button>();
        level64 = transform.Find("huamian/menuState/61-72/level64").GetComponent<Button>();
        level65 = transform.Find("huamian/menuState/61-72/level65").GetComponent<Button>();
        level66 = transform.Find("huamian/menuState/61-72/level66").GetComponent<Button>();
        level67 = transform.Find("huamian/menuState/61-72/level67").GetComponent<Button>();
        level68 = transform.Find("huamian/menuState/61-72/level68").GetComponent<Button>();
        level69 = transform.Find("huamian/menuState/61-72/level69").GetComponent<Button>();
        level70 = transform.Find("huamian/menuState/61-72/level70").GetComponent<Button>();
        level71 = transform.Find("huamian/menuState/61-72/level71").GetComponent<Button>();
        level72 = transform.Find("huamian/menuState/61-72/level72").GetComponent<Button>();
        // Seventh block, 73-84.
        level73 = transform.Find("huamian/menuState/73-84/level73").GetComponent<Button>();
        level74 = transform.Find("huamian/menuState/73-84/level74").GetComponent<Button>();
        level75 = transform.Find("huamian/menuState/73-84/level75").GetComponent<Button>();
        level76 = transform.Find("huamian/menuState/73-84/level76").GetComponent<Button>();
        level77 = transform.Find("huamian/menuState/73-84/level77").GetComponent<Button>();
        level78 = transform.Find("huamian/menuState/73-84/level78").GetComponent<Button>();
        level79 = transform.Find("huamian/menuState/73-84/level79").GetComponent<Button>();
        level80 = transform.Find("huamian/menuState/73-84/level80").GetComponent<Button>();
        level81 = transform.Find("huamian/menuState/73-84/level81").GetComponent<Button>();
        level82 = transform.Find("huamian/menuState/73-84/level82").GetComponent<Button>();
        level83 = transform.Find("huamian/menuState/73-84/level83").GetComponent<Button>();
        level84 = transform.Find("huamian/menuState/73-84/level84").GetComponent<Button>();
        // Eighth block, 85-96.
        level85 = transform.Find("huamian/menuState/85-96/level85").GetComponent<Button>();
        level86 = transform.Find("huamian/menuState/85-96/level86").GetComponent<Button>();
        level87 = transform.Find("huamian/menuState/85-96/level87").GetComponent<Button>();
        level88 = transform.Find("huamian/menuState/85-96/level88").GetComponent<Button>();
        level89 = transform.Find("huamian/menuState/85-96/level89").GetComponent<Button>();
        level90 = transform.Find("huamian/menuState/85-96/level90").GetComponent<Button>();
        level91 = transform.Find("huamian/menuState/85-96/level91").GetComponent<Button>();
        level92 = transform.Find("huamian/menuState/85-96/level92").GetComponent<Button>();
        level93 = transform.Find("huamian/menuState/85-96/level93").GetComponent<Button>();
        level94 = transform.Find("huamian/menuState/85-96/level94").GetComponent<Button>();
        level95 = transform.Find("huamian/menuState/85-96/level95").GetComponent<Button>();
        level96 = transform.Find("huamian/menuState/85-96/level96").GetComponent<Button>();
        // Ninth and last numbered block, 97-108. After level108 the pattern changes: the remaining
        // levels use a block named shenmi rather than a numeric range.
        level97 = transform.Find("huamian/menuState/97-108/level97").GetComponent<Button>();
        level98 = transform.Find("huamian/menuState/97-108/level98").GetComponent<Button>();
        level99 = transform.Find("huamian/menuState/97-108/level99").GetComponent<Button>();
        level100 = transform.Find("huamian/menuState/97-108/level100").GetComponent<Button>();
        level101 = transform.Find("huamian/menuState/97-108/level101").GetComponent<Button>();
        level102 = transform.Find("huamian/menuState/97-108/level102").GetComponent<Button>();
        level103 = transform.Find("huamian/menuState/97-108/level103").GetComponent<Button>();
        level104 = transform.Find("huamian/menuState/97-108/level104").GetComponent<Button>();
        level105 = transform.Find("huamian/menuState/97-108/level105").GetComponent<Button>();
        level106 = transform.Find("huamian/menuState/97-108/level106").GetComponent<Button>();
        level107 = transform.Find("huamian/menuState/97-108/level107").GetComponent<Button>();
        level108 = transform.Find("huamian/menuState/97-108/level108").GetComponent<Button>();
        // The shenmi block holds levels 109 to 114, six buttons instead of twelve. Its range is
        // not part of the block name, so adding levels there needs no path prefix change for the
        // existing ones.
        level109 = transform.Find("huamian/menuState/shenmi/level109").GetComponent<Button>();
        level110 = transform.Find("huamian/menuState/shenmi/level110").GetComponent<Button>();
        level111 = transform.Find("huamian/menuState/shenmi/level111").GetComponent<Button>();
        level112 = transform.Find("huamian/menuState/shenmi/level112").GetComponent<Button>();
        level113 = transform.Find("huamian/menuState/shenmi/level113").GetComponent<Button>();
        level114 = transform.Find("huamian/menuState/shenmi/level114").GetComponent<Button>();
        // The list is filled in level order, so after a fill starting from an empty list, index i
        // − 1 holds level i. For example, guankashuliang[0] is level1 and guankashuliang[113] is
        // level114. Any code indexing the list by level number has to subtract one. Inserting a
        // level anywhere but the end shifts every later index.
        guankashuliang.Add(level1);
        guankashuliang.Add(level2);
        guankashuliang.Add(level3);
        guankashuliang.Add(level4);
        guankashuliang.Add(level5);
        guankashuliang.Add(level6);
        guankashuliang.Add(level7);
        guankashuliang.Add(level8);
        guankashuliang.Add(level9);
        guankashuliang.Add(level10);
        guankashuliang.Add(level11);
        guankashuliang.Add(level12);
        guankashuliang.Add(level13);
        guankashuliang.Add(level14);
        guankashuliang.Add(level15);
        guankashuliang.Add(level16);
        guankashuliang.Add(level17);
        guankashuliang.Add(level18);
        guankashuliang.Add(level19);
        guankashuliang.Add(level20);
        guankashuliang.Add(level21);
        guankashuliang.Add(level22);
        guankashuliang.Add(level23);
        guankashuliang.Add(level24);
        guankashuliang.Add(level25);
        guankashuliang.Add(level26);
        guankashuliang.Add(level27);
        guankashuliang.Add(level28);
        guankashuliang.Add(level29);
        guankashuliang.Add(level30);
        guankashuliang.Add(level31);
        guankashuliang.Add(level32);
        guankashuliang.Add(level33);
        guankashuliang.Add(level34);
        guankashuliang.Add(level35);
        guankashuliang.Add(level36);
        guankashuliang.Add(level37);
        guankashuliang.Add(level38);
        guankashuliang.Add(level39);
        guankashuliang.Add(level40);
        guankashuliang.Add(level41);
        guankashuliang.Add(level42);
        guankashuliang.Add(level43);
        guankashuliang.Add(level44);
        guankashuliang.Add(level45);
        guankashuliang.Add(level46);
        guankashuliang.Add(level47);
        guankashuliang.Add(level48);
        guankashuliang.Add(level49);
        guankashuliang.Add(level50);
        guankashuliang.Add(level51);
        guankashuliang.Add(level52);
        guankashuliang.Add(level53);
        guankashuliang.Add(level54);
        // The fill continues strictly in ascending order through the blocks. Index 54 here is
        // level55, matching the i − 1 rule.
        guankashuliang.Add(level55);
        guankashuliang.Add(level56);
        guankashuliang.Add(level57);
        guankashuliang.Add(level58);
        guankashuliang.Add(level59);
        guankashuliang.Add(level60);
        guankashuliang.Add(level61);
        guankashuliang.Add(level62);
        guankashuliang.Add(level63);
        guankashuliang.Add(level64);
        guankashuliang.Add(level65);
        guankashuliang.Add(level66);
        guankashuliang.Add(level67);
        guankashuliang.Add(level68);
        guankashuliang.Add(level69);
        guankashuliang.Add(level70);
        guankashuliang.Add(level71);
        guankashuliang.Add(level72);
        guankashuliang.Add(level73);
        guankashuliang.Add(level74);
        guankashuliang.Add(level75);
        guankashuliang.Add(level76);
        guankashuliang.Add(level77);
        guankashuliang.Add(level78);
        guankashuliang.Add(level79);
        guankashuliang.Add(level80);
        guankashuliang.Add(level81);
        guankashuliang.Add(level82);
        guankashuliang.Add(level83);
        guankashuliang.Add(level84);
        guankashuliang.Add(level85);
        guankashuliang.Add(level86);
        guankashuliang.Add(level87);
        guankashuliang.Add(level88);
        guankashuliang.Add(level89);
        guankashuliang.Add(level90);
        guankashuliang.Add(level91);
        guankashuliang.Add(level92);
        guankashuliang.Add(level93);
        guankashuliang.Add(level94);
        guankashuliang.Add(level95);
        guankashuliang.Add(level96);
        guankashuliang.Add(level97);
        guankashuliang.Add(level98);
        guankashuliang.Add(level99);
        guankashuliang.Add(level100);
        guankashuliang.Add(level101);
        guankashuliang.Add(level102);
        guankashuliang.Add(level103);
        guankashuliang.Add(level104);
        guankashuliang.Add(level105);
        guankashuliang.Add(level106);
        guankashuliang.Add(level107);
        // level108 lands at index 107, the last entry from the numbered blocks. The six shenmi
        // levels follow at indices 108 to 113.
        guankashuliang.Add(level108);
        guankashuliang.Add(level109);
        guankashuliang.Add(level110);
        guankashuliang.Add(level111);
        guankashuliang.Add(level112);
        guankashuliang.Add(level113);
        // The list grows by exactly 114 entries per run of Start, one per Add. Start runs once per
        // component lifetime, so these are added once unless something else also adds to the list.
        guankashuliang.Add(level114);
        // Buttonzj is looked up directly under this object, outside the scrolling menuState tree.
        // Its world y position is the target height the saved level's button is aligned to in the
        // scroll step below. It must be found before that step runs.
        Buttonzj = transform.Find("Buttonzj").GetComponent<Button>();
        // menuState is the parent of every level block, so moving it moves all level buttons, lock
        // buttons and their images together. Asking for the Transform component gives the same
        // object as the found Transform itself.
        menustate = transform.Find("huamian/menuState").GetComponent<Transform>();
        // PlayerPrefs.GetInt returns 0 for a key that has never been saved, so a fresh install
        // skips this block entirely. Saved values 1 to 4 also skip it and leave menuState where
        // the scene placed it. Only 5 and above trigger the scroll.
        if (PlayerPrefs.GetInt("level") > 4)//已记录的关卡
        {
            // Builds the exact object name of the saved level's button. A saved 37 gives
            // "level37".
            string levelss = "level" + PlayerPrefs.GetInt("level").ToString();
            // GetComponentsInChildren searches this object and all its descendants, so the array
            // also contains Buttonzj and the levelSuo lock buttons, not just level buttons. By
            // default it skips inactive objects, so a saved level whose button is inactive is
            // never matched and no scroll happens. The result stays in the buts field after Start.
            buts = this.GetComponentsInChildren<Button>();    //获取该物体下的button属性
            // The loop has no break. Every button whose name matches starts its own tween on
            // menuState. The loop always walks the whole array.
            foreach (Button item in buts)
            {
                // This is an exact string comparison, not a prefix match, so "level3" does not
                // match "level30" or "level300". The lock buttons named levelSuo1 to levelSuo9 can
                // never match. A saved value above 114 matches none of the 114 level buttons
                // looked up above, so then no tween starts from them.
                if (item.name == levelss)
                {
                    // This is the vertical gap in world space between the saved level's button and
                    // the marker. For example, with the button at y = 300 and Buttonzj at y = 100,
                    // a is 200. A negative a means the button sits below the marker.
                    float a = item.transform.position.y - Buttonzj.transform.position.y;   //被选中关卡与指定位置的差
                    // The target subtracts a from menuState's current y and keeps x and z.
                    // Continuing the example, menuState at y = 50 is moved to y = −150. Its child
                    // button then drops by 200 to y = 100, level with Buttonzj. The move uses
                    // easeInOutQuart easing, which starts and ends slowly, with the arguments 2
                    // and 0 passed alongside.
                    iTweenExtensions.MoveTo(menustate.gameObject, new Vector3(menustate.gameObject.transform.position.x, menustate.gameObject.transform.position.y - a, menustate.gameObject.transform.position.z), 2, 0, EaseType.easeInOutQuart);
                }
            }

        }

        //每关锁图片

        suo2 = transform.Find("huamian/menuState/1-12/level2/suozi2").GetComponent<Image>();
        // Lock images are looked up only from level 2 upward; no suozi1 image is fetched for level
        // 1. Each lock image is a child of its level button named "suozi" plus the level number,
        // for example level3/suozi3.
        suo3 = transform.Find("huamian/menuState/1-12/level3/suozi3").GetComponent<Image>();
        suo4 = transform.Find("huamian/menuState/1-12/level4/suozi4").GetComponent<Image>();
        suo5 = transform.Find("huamian/menuState/1-12/level5/suozi5").GetComponent<Image>();
        suo6 = transform.Find("huamian/menuState/1-12/level6/suozi6").GetComponent<Image>();
        suo7 = transform.Find("huamian/menuState/1-12/level7/suozi7").GetComponent<Image>();
        suo8 = transform.Find("huamian/menuState/1-12/level8/suozi8").GetComponent<Image>();
        suo9 = transform.Find("huamian/menuState/1-12/level9/suozi9").GetComponent<Image>();
        suo10 = transform.Find("huamian/menuState/1-12/level10/suozi10").GetComponent<Image>();
        suo11 = transform.Find("huamian/menuState/1-12/level11/suozi11").GetComponent<Image>();
        suo12 = transform.Find("huamian/menuState/1-12/level12/suozi12").GetComponent<Image>();
        // levelSuo1 sits directly under menuState rather than inside a numbered block. It is the
        // first of nine lock buttons, each looked up right after one block's lock images. Its
        // child Image1 is fetched on the next line.
        levelSuo1 = transform.Find("huamian/menuState/levelSuo1").GetComponent<Button>();
        // Image1 is fetched from under levelSuo1 by name. The number in each ImageN name matches
        // its levelSuoN parent.
        Image1 = transform.Find("huamian/menuState/levelSuo1/Image1").GetComponent<Image>();
        // Lock images for the second block, 13-24. As before, each lives under its level button in
        // the same block path used for the button lookup.
        suo13 = transform.Find("huamian/menuState/13-24/level13/suozi13").GetComponent<Image>();
        suo14 = transform.Find("huamian/menuState/13-24/level14/suozi14").GetComponent<Image>();
        suo15 = transform.Find("huamian/menuState/13-24/level15/suozi15").GetComponent<Image>();
        suo16 = transform.Find("huamian/menuState/13-24/level16/suozi16").GetComponent<Image>();
        suo17 = transform.Find("huamian/menuState/13-24/level17/suozi17").GetComponent<Image>();
        suo18 = transform.Find("huamian/menuState/13-24/level18/suozi18").GetComponent<Image>();
        suo19 = transform.Find("huamian/menuState/13-24/level19/suozi19").GetComponent<Image>();
        suo20 = transform.Find("huamian/menuState/13-24/level20/suozi20").GetComponent<Image>();
        suo21 = transform.Find("huamian/menuState/13-24/level21/suozi21").GetComponent<Image>();
        suo22 = transform.Find("huamian/menuState/13-24/level22/suozi22").GetComponent<Image>();
        suo23 = transform.Find("huamian/menuState/13-24/level23/suozi23").GetComponent<Image>();
        suo24 = transform.Find("huamian/menuState/13-24/level24/suozi24").GetComponent<Image>();
        // levelSuo2 follows the 13-24 lock images, with its Image2 child fetched right after. It
        // sits under menuState like levelSuo1.
        levelSuo2 = transform.Find("huamian/menuState/levelSuo2").GetComponent<Button>();
        Image2 = transform.Find("huamian/menuState/levelSuo2/Image2").GetComponent<Image>();
        // Lock images for the 25-36 block.
        suo25 = transform.Find("huamian/menuState/25-36/level25/suozi25").GetComponent<Image>();
        suo26 = transform.Find("huamian/menuState/25-36/level26/suozi26").GetComponent<Image>();
        suo27 = transform.Find("huamian/menuState/25-36/level27/suozi27").GetComponent<Image>();
        suo28 = transform.Find("huamian/menuState/25-36/level28/suozi28").GetComponent<Image>();
        suo29 = transform.Find("huamian/menuState/25-36/level29/suozi29").GetComponent<Image>();
        suo30 = transform.Find("huamian/menuState/25-36/level30/suozi30").GetComponent<Image>();
        suo31 = transform.Find("huamian/menuState/25-36/level31/suozi31").GetComponent<Image>();
        suo32 = transform.Find("huamian/menuState/25-36/level32/suozi32").GetComponent<Image>();
        suo33 = transform.Find("huamian/menuState/25-36/level33/suozi33").GetComponent<Image>();
        suo34 = transform.Find("huamian/menuState/25-36/level34/suozi34").GetComponent<Image>();
        suo35 = transform.Find("huamian/menuState/25-36/level35/suozi35").GetComponent<Image>();
        suo36 = transform.Find("huamian/menuState/25-36/level36/suozi36").GetComponent<Image>();
        // levelSuo3 and Image3 follow the 25-36 lock images.
        levelSuo3 = transform.Find("huamian/menuState/levelSuo3").GetComponent<Button>();
        Image3 = transform.Find("huamian/menuState/levelSuo3/Image3").GetComponent<Image>();
        // Lock images for the 37-48 block.
        suo37 = transform.Find("huamian/menuState/37-48/level37/suozi37").GetComponent<Image>();
        suo38 = transform.Find("huamian/menuState/37-48/level38/suozi38").GetComponent<Image>();
        suo39 = transform.Find("huamian/menuState/37-48/level39/suozi39").GetComponent<Image>();
        suo40 = transform.Find("huamian/menuState/37-48/level40/suozi40").GetComponent<Image>();
        suo41 = transform.Find("huamian/menuState/37-48/level41/suozi41").GetComponent<Image>();
        suo42 = transform.Find("huamian/menuState/37-48/level42/suozi42").GetComponent<Image>();
        suo43 = transform.Find("huamian/menuState/37-48/level43/suozi43").GetComponent<Image>();
        suo44 = transform.Find("huamian/menuState/37-48/level44/suozi44").GetComponent<Image>();
        suo45 = transform.Find("huamian/menuState/37-48/level45/suozi45").GetComponent<Image>();
        suo46 = transform.Find("huamian/menuState/37-48/level46/suozi46").GetComponent<Image>();
        suo47 = transform.Find("huamian/menuState/37-48/level47/suozi47").GetComponent<Image>();
        suo48 = transform.Find("huamian/menuState/37-48/level48/suozi48").GetComponent<Image>();
        // levelSuo4 and Image4 follow the 37-48 lock images.
        levelSuo4 = transform.Find("huamian/menuState/levelSuo4").GetComponent<Button>();
        Image4 = transform.Find("huamian/menuState/levelSuo4/Image4").GetComponent<Image>();
        // Lock images for the 49-60 block.
        suo49 = transform.Find("huamian/menuState/49-60/level49/suozi49").GetComponent<Image>();
        suo50 = transform.Find("huamian/menuState/49-60/level50/suozi50").GetComponent<Image>();
        suo51 = transform.Find("huamian/menuState/49-60/level51/suozi51").GetComponent<Image>();
        suo52 = transform.Find("huamian/menuState/49-60/level52/suozi52").GetComponent<Image>();
        suo53 = transform.Find("huamian/menuState/49-60/level53/suozi53").GetComponent<Image>();
        suo54 = transform.Find("huamian/menuState/49-60/level54/suozi54").GetComponent<Image>();
        suo55 = transform.Find("huamian/menuState/49-60/level55/suozi55").GetComponent<Image>();
        suo56 = transform.Find("huamian/menuState/49-60/level56/suozi56").GetComponent<Image>();
        suo57 = transform.Find("huamian/menuState/49-60/level57/suozi57").GetComponent<Image>();
        suo58 = transform.Find("huamian/menuState/49-60/level58/suozi58").GetComponent<Image>();
        suo59 = transform.Find("huamian/menuState/49-60/level59/suozi59").GetComponent<Image>();
        suo60 = transform.Find("huamian/menuState/49-60/level60/suozi60").GetComponent<Image>();
        // levelSuo5 and Image5 follow the 49-60 lock images.
        levelSuo5 = transform.Find("huamian/menuState/levelSuo5").GetComponent<Button>();
        Image5 = transform.Find("huamian/menuState/levelSuo5/Image5").GetComponent<Image>();
        // Lock images for the 61-72 block.
        suo61 = transform.Find("huamian/menuState/61-72/level61/suozi61").GetComponent<Image>();
        suo62 = transform.Find("huamian/menuState/61-72/level62/suozi62").GetComponent<Image>();
        suo63 = transform.Find("huamian/menuState/61-72/level63/suozi63").GetComponent<Image>();
        suo64 = transform.Find("huamian/menuState/61-72/level64/suozi64").GetComponent<Image>();
        suo65 = transform.Find("huamian/menuState/61-72/level65/suozi65").GetComponent<Image>();
        suo66 = transform.Find("huamian/menuState/61-72/level66/suozi66").GetComponent<Image>();
        suo67 = transform.Find("huamian/menuState/61-72/level67/suozi67").GetComponent<Image>();
        suo68 = transform.Find("huamian/menuState/61-72/level68/suozi68").GetComponent<Image>();
        suo69 = transform.Find("huamian/menuState/61-72/level69/suozi69").GetComponent<Image>();
        suo70 = transform.Find("huamian/menuState/61-72/level70/suozi70").GetComponent<Image>();
        suo71 = transform.Find("huamian/menuState/61-72/level71/suozi71").GetComponent<Image>();
        suo72 = transform.Find("huamian/menuState/61-72/level72/suozi72").GetComponent<Image>();
        // levelSuo6 and Image6 follow the 61-72 lock images.
        levelSuo6 = transform.Find("huamian/menuState/levelSuo6").GetComponent<Button>();
        Image6 = transform.Find("huamian/menuState/levelSuo6/Image6").GetComponent<Image>();
        // Lock images for the 73-84 block.
        suo73 = transform.Find("huamian/menuState/73-84/level73/suozi73").GetComponent<Image>();
        suo74 = transform.Find("huamian/menuState/73-84/level74/suozi74").GetComponent<Image>();
        suo75 = transform.Find("huamian/menuState/73-84/level75/suozi75").GetComponent<Image>();
        suo76 = transform.Find("huamian/menuState/73-84/level76/suozi76").GetComponent<Image>();
        suo77 = transform.Find("huamian/menuState/73-84/level77/suozi77").GetComponent<Image>();
        suo78 = transform.Find("huamian/menuState/73-84/level78/suozi78").GetComponent<Image>();
        suo79 = transform.Find("huamian/menuState/73-84/level79/suozi79").GetComponent<Image>();
        suo80 = transform.Find("huamian/menuState/73-84/level80/suozi80").GetComponent<Image>();
        suo81 = transform.Find("huamian/menuState/73-84/level81/suozi81").GetComponent<Image>();
        suo82 = transform.Find("huamian/menuState/73-84/level82/suozi82").GetComponent<Image>();
        suo83 = transform.Find("huamian/menuState/73-84/level83/suozi83").GetComponent<Image>();
        suo84 = transform.Find("huamian/menuState/73-84/level84/suozi84").GetComponent<Image>();
        // levelSuo7 and Image7 follow the 73-84 lock images.
        levelSuo7 = transform.Find("huamian/menuState/levelSuo7").GetComponent<Button>();
        Image7 = transform.Find("huamian/menuState/levelSuo7/Image7").GetComponent<Image>();
        // Lock images for the 85-96 block.
        suo85 = transform.Find("huamian/menuState/85-96/level85/suozi85").GetComponent<Image>();
        suo86 = transform.Find("huamian/menuState/85-96/level86/suozi86").GetComponent<Image>();
        suo87 = transform.Find("huamian/menuState/85-96/level87/suozi87").GetComponent<Image>();
        suo88 = transform.Find("huamian/menuState/85-96/level88/suozi88").GetComponent<Image>();
        suo89 = transform.Find("huamian/menuState/85-96/level89/suozi89").GetComponent<Image>();
        suo90 = transform.Find("huamian/menuState/85-96/level90/suozi90").GetComponent<Image>();
        suo91 = transform.Find("huamian/menuState/85-96/level91/suozi91").GetComponent<Image>();
        suo92 = transform.Find("huamian/menuState/85-96/level92/suozi92").GetComponent<Image>();
        suo93 = transform.Find("huamian/menuState/85-96/level93/suozi93").GetComponent<Image>();
        suo94 = transform.Find("huamian/menuState/85-96/level94/suozi94").GetComponent<Image>();
        suo95 = transform.Find("huamian/menuState/85-96/level95/suozi95").GetComponent<Image>();
        suo96 = transform.Find("huamian/menuState/85-96/level96/suozi96").GetComponent<Image>();
        // levelSuo8 and Image8 follow the 85-96 lock images.
        levelSuo8 = transform.Find("huamian/menuState/levelSuo8").GetComponent<Button>();
        Image8 = transform.Find("huamian/menuState/levelSuo8/Image8").GetComponent<Image>();
        // Lock images for the 97-108 block, the last numbered one.
        suo97 = transform.Find("huamian/menuState/97-108/level97/suozi97").GetComponent<Image>();
        suo98 = transform.Find("huamian/menuState/97-108/level98/suozi98").GetComponent<Image>();
        suo99 = transform.Find("huamian/menuState/97-108/level99/suozi99").GetComponent<Image>();
        suo100 = transform.Find("huamian/menuState/97-108/level100/suozi100").GetComponent<Image>();
        suo101 = transform.Find("huamian/menuState/97-108/level101/suozi101").GetComponent<Image>();
        suo102 = transform.Find("huamian/menuState/97-108/level102/suozi102").GetComponent<Image>();
        suo103 = transform.Find("huamian/menuState/97-108/level103/suozi103").GetComponent<Image>();
        suo104 = transform.Find("huamian/menuState/97-108/level104/suozi104").GetComponent<Image>();
        suo105 = transform.Find("huamian/menuState/97-108/level105/suozi105").GetComponent<Image>();
        suo106 = transform.Find("huamian/menuState/97-108/level106/suozi106").GetComponent<Image>();
        suo107 = transform.Find("huamian/menuState/97-108/level107/suozi107").GetComponent<Image>();
        suo108 = transform.Find("huamian/menuState/97-108/level108/suozi108").GetComponent<Image>();
        // levelSuo9 is the last of the nine lock buttons and follows the 97-108 lock images. No
        // lock button is looked up after the shenmi images below.
        levelSuo9 = transform.Find("huamian/menuState/levelSuo9").GetComponent<Button>();
        Image9 = transform.Find("huamian/menuState/levelSuo9/Image9").GetComponent<Image>();
        // Lock images for the six shenmi levels, 109 to 114. They finish the run of lock image
        // fields at suo114.
        suo109 = transform.Find("huamian/menuState/shenmi/level109/suozi109").GetComponent<Image>();
        suo110 = transform.Find("huamian/menuState/shenmi/level110/suozi110").GetComponent<Image>();
        suo111 = transform.Find("huamian/menuState/shenmi/level111/suozi111").GetComponent<Image>();
        suo112 = transform.Find("huamian/menuState/shenmi/level112/suozi112").GetComponent<Image>();
        suo113 = transform.Find("huamian/menuState/shenmi/level113/suozi113").GetComponent<Image>();
        suo114 = transform.Find("huamian/menuState/shenmi/level114/suozi114").GetComponent<Image>();

        //获取满星图片
        star1 = transform.Find("huamian/menuState/1-12/level1/start1").GetComponent<Image>();
        // Each level owns three star images in consecutive numbers: level n holds stars 3n − 2, 3n
        // − 1 and 3n. Level 1 holds star1 to star3 and level 2 holds star4 to star6. In the scene
        // the objects are named "start" plus the number, while the fields are named star. The
        // paths must keep the start spelling.
        star2 = transform.Find("huamian/menuState/1-12/level1/start2").GetComponent<Image>();
        star3 = transform.Find("huamian/menuState/1-12/level1/start3").GetComponent<Image>();
        // Level 2's three stars begin at 3 × 2 − 2 = 4. Each triple sits under its own level
        // button, so the stars move with the button when menuState scrolls.
        star4 = transform.Find("huamian/menuState/1-12/level2/start4").GetComponent<Image>();
        star5 = transform.Find("huamian/menuState/1-12/level2/start5").GetComponent<Image>();
        star6 = transform.Find("huamian/menuState/1-12/level2/start6").GetComponent<Image>();
        star7 = transform.Find("huamian/menuState/1-12/level3/start7").GetComponent<Image>();
        star8 = transform.Find("huamian/menuState/1-12/level3/start8").GetComponent<Image>();
        star9 = transform.Find("huamian/menuState/1-12/level3/start9").GetComponent<Image>();
        star10 = transform.Find("huamian/menuState/1-12/level4/start10").GetComponent<Image>();
        star11 = transform.Find("huamian/menuState/1-12/level4/start11").GetComponent<Image>();
        star12 = transform.Find("huamian/menuState/1-12/level4/start12").GetComponent<Image>();
        star13 = transform.Find("huamian/menuState/1-12/level5/start13").GetComponent<Image>();
        star14 = transform.Find("huamian/menuState/1-12/level5/start14").GetComponent<Image>();
        star15 = transform.Find("huamian/menuState/1-12/level5/start15").GetComponent<Image>();
        star16 = transform.Find("huamian/menuState/1-12/level6/start16").GetComponent<Image>();
        star17 = transform.Find("huamian/menuState/1-12/level6/start17").GetComponent<Image>();
        star18 = transform.Find("huamian/menuState/1-12/level6/start18").GetComponent<Image>();
        star19 = transform.Find("huamian/menuState/1-12/level7/start19").GetComponent<Image>();
        star20 = transform.Find("huamian/menuState/1-12/level7/start20").GetComponent<Image>();
        star21 = transform.Find("huamian/menuState/1-12/level7/start21").GetComponent<Image>();
        star22 = transform.Find("huamian/menuState/1-12/level8/start22").GetComponent<Image>();
        star23 = transform.Find("huamian/menuState/1-12/level8/start23").GetComponent<Image>();
        star24 = transform.Find("huamian/menuState/1-12/level8/start24").GetComponent<Image>();
        star25 = transform.Find("huamian/menuState/1-12/level9/start25").GetComponent<Image>();
        star26 = transform.Find("huamian/menuState/1-12/level9/start26").GetComponent<Image>();
        star27 = transform.Find("huamian/menuState/1-12/level9/start27").GetComponent<Image>();
        star28 = transform.Find("huamian/menuState/1-12/level10/start28").GetComponent<Image>();
        star29 = transform.Find("huamian/menuState/1-12/level10/start29").GetComponent<Image>();
        star30 = transform.Find("huamian/menuState/1-12/level10/start30").GetComponent<Image>();
        star31 = transform.Find("huamian/menuState/1-12/level11/start31").GetComponent<Image>();
        star32 = transform.Find("huamian/menuState/1-12/level11/start32").GetComponent<Image>();
        star33 = transform.Find("huamian/menuState/1-12/level11/start33").GetComponent<Image>();
        star34 = transform.Find("huamian/menuState/1-12/level12/start34").GetComponent<Image>();
        star35 = transform.Find("huamian/menuState/1-12/level12/start35").GetComponent<Image>();
        star36 = transform.Find("huamian/menuState/1-12/level12/start36").GetComponent<Image>();
        // The second block's first level, 13, holds stars 37 to 39, since 3 × 13 = 39. Star
        // numbers keep counting across blocks instead of restarting.
        star37 = transform.Find("huamian/menuState/13-24/level13/start37").GetComponent<Image>();
        star38 = transform.Find("huamian/menuState/13-24/level13/start38").GetComponent<Image>();
        star39 = transform.Find("huamian/menuState/13-24/level13/start39").GetComponent<Image>();
        star40 = transform.Find("huamian/menuState/13-24/level14/start40").GetComponent<Image>();
        star41 = transform.Find("huamian/menuState/13-24/level14/start41").GetComponent<Image>();
        star42 = transform.Find("huamian/menuState/13-24/level14/start42").GetComponent<Image>();
        star43 = transform.Find("huamian/menuState/13-24/level15/start43").GetComponent<Image>();
        star44 = transform.Find("huamian/menuState/13-24/level15/start44").GetComponent<Image>();
        star45 = transform.Find("huamian/menuState/13-24/level15/start45").GetComponent<Image>();
        star46 = transform.Find("huamian/menuState/13-24/level16/start46").GetComponent<Image>();
        star47 = transform.Find("huamian/menuState/13-24/level16/start47").GetComponent<Image>();
        star48 = transform.Find("huamian/menuState/13-24/level16/start48").GetComponent<Image>();
        star49 = transform.Find("huamian/menuState/13-24/level17/start49").GetComponent<Image>();
        star50 = transform.Find("huamian/menuState/13-24/level17/start50").GetComponent<Image>();
        star51 = transform.Find("huamian/menuState/13-24/level17/start51").GetComponent<Image>();
        star52 = transform.Find("huamian/menuState/13-24/level18/start52").GetComponent<Image>();
        star53 = transform.Find("huamian/menuState/13-24/level18/start53").GetComponent<Image>();
        star54 = transform.Find("huamian/menuState/13-24/level18/start54").GetComponent<Image>();
        star55 = transform.Find("huamian/menuState/13-24/level19/start55").GetComponent<Image>();
        star56 = transform.Find("huamian/menuState/13-24/level19/start56").GetComponent<Image>();
        star57 = transform.Find("huamian/menuState/13-24/level19/start57").GetComponent<Image>();
        star58 = transform.Find("huamian/menuState/13-24/level20/start58").GetComponent<Image>();
        star59 = transform.Find("huamian/menuState/13-24/level20/start59").GetComponent<Image>();
        star60 = transform.Find("huamian/menuState/13-24/level20/start60").GetComponent<Image>();
        star61 = transform.Find("huamian/menuState/13-24/level21/start61").GetComponent<Image>();
        star62 = transform.Find("huamian/menuState/13-24/level21/start62").GetComponent<Image>();
        star63 = transform.Find("huamian/menuState/13-24/level21/start63").GetComponent<Image>();
        star64 = transform.Find("huamian/menuState/13-24/level22/start64").GetComponent<Image>();
        star65 = transform.Find("huamian/menuState/13-24/level22/start65").GetComponent<Image>();
        star66 = transform.Find("huamian/menuState/13-24/level22/start66").GetComponent<Image>();
        star67 = transform.Find("huamian/menuState/13-24/level23/start67").GetComponent<Image>();
        star68 = transform.Find("huamian/menuState/13-24/level23/start68").GetComponent<Image>();
        star69 = transform.Find("huamian/menuState/13-24/level23/start69").GetComponent<Image>();
        star70 = transform.Find("huamian/menuState/13-24/level24/start70").GetComponent<Image>();
        star71 = transform.Find("huamian/menuState/13-24/level24/start71").GetComponent<Image>();
        star72 = transform.Find("huamian/menuState/13-24/level24/start72").GetComponent<Image>();
        // Level 25 opens the 25-36 block with stars 73 to 75, and level 36 ends it at 3 × 36 =
        // 108.
        star73 = transform.Find("huamian/menuState/25-36/level25/start73").GetComponent<Image>();
        star74 = transform.Find("huamian/menuState/25-36/level25/start74").GetComponent<Image>();
        star75 = transform.Find("huamian/menuState/25-36/level25/start75").GetComponent<Image>();
        star76 = transform.Find("huamian/menuState/25-36/level26/start76").GetComponent<Image>();
        star77 = transform.Find("huamian/menuState/25-36/level26/start77").GetComponent<Image>();
        star78 = transform.Find("huamian/menuState/25-36/level26/start78").GetComponent<Image>();
        star79 = transform.Find("huamian/menuState/25-36/level27/start79").GetComponent<Image>();
        star80 = transform.Find("huamian/menuState/25-36/level27/start80").GetComponent<Image>();
        star81 = transform.Find("huamian/menuState/25-36/level27/start81").GetComponent<Image>();
        star82 = transform.Find("huamian/menuState/25-36/level28/start82").GetComponent<Image>();
        star83 = transform.Find("huamian/menuState/25-36/level28/start83").GetComponent<Image>();
        star84 = transform.Find("huamian/menuState/25-36/level28/start84").GetComponent<Image>();
        star85 = transform.Find("huamian/menuState/25-36/level29/start85").GetComponent<Image>();
        star86 = transform.Find("huamian/menuState/25-36/level29/start86").GetComponent<Image>();
        star87 = transform.Find("huamian/menuState/25-36/level29/start87").GetComponent<Image>();
        star88 = transform.Find("huamian/menuState/25-36/level30/start88").GetComponent<Image>();
        star89 = transform.Find("huamian/menuState/25-36/level30/start89").GetComponent<Image>();
        star90 = transform.Find("huamian/menuState/25-36/level30/start90").GetComponent<Image>();
        star91 = transform.Find("huamian/menuState/25-36/level31/start91").GetComponent<Image>();
        star92 = transform.Find("huamian/menuState/25-36/level31/start92").GetComponent<Image>();
        star93 = transform.Find("huamian/menuState/25-36/level31/start93").GetComponent<Image>();
        star94 = transform.Find("huamian/menuState/25-36/level32/start94").GetComponent<Image>();
        star95 = transform.Find("huamian/menuState/25-36/level32/start95").GetComponent<Image>();
        star96 = transform.Find("huamian/menuState/25-36/level32/start96").GetComponent<Image>();
        star97 = transform.Find("huamian/menuState/25-36/level33/start97").GetComponent<Image>();
        star98 = transform.Find("huamian/menuState/25-36/level33/start98").GetComponent<Image>();
        star99 = transform.Find("huamian/menuState/25-36/level33/start99").GetComponent<Image>();
        star100 = transform.Find("huamian/menuState/25-36/level34/start100").GetComponent<Image>();
        star101 = transform.Find("huamian/menuState/25-36/level34/start101").GetComponent<Image>();
        star102 = transform.Find("huamian/menuState/25-36/level34/start102").GetComponent<Image>();
        star103 = transform.Find("huamian/menuState/25-36/level35/start103").GetComponent<Image>();
        star104 = transform.Find("huamian/menuState/25-36/level35/start104").GetComponent<Image>();
        star105 = transform.Find("huamian/menuState/25-36/level35/start105").GetComponent<Image>();
        star106 = transform.Find("huamian/menuState/25-36/level36/start106").GetComponent<Image>();
        star107 = transform.Find("huamian/menuState/25-36/level36/start107").GetComponent<Image>();
        star108 = transform.Find("huamian/menuState/25-36/level36/start108").GetComponent<Image>();
        // Level 37 holds stars 109 to 111. The block's last level, 48, ends at star144.
        star109 = transform.Find("huamian/menuState/37-48/level37/start109").GetComponent<Image>();
        star110 = transform.Find("huamian/menuState/37-48/level37/start110").GetComponent<Image>();
        star111 = transform.Find("huamian/menuState/37-48/level37/start111").GetComponent<Image>();
        star112 = transform.Find("huamian/menuState/37-48/level38/start112").GetComponent<Image>();
        star113 = transform.Find("huamian/menuState/37-48/level38/start113").GetComponent<Image>();
        star114 = transform.Find("huamian/menuState/37-48/level38/start114").GetComponent<Image>();
        star115 = transform.Find("huamian/menuState/37-48/level39/start115").GetComponent<Image>();
        star116 = transform.Find("huamian/menuState/37-48/level39/start116").GetComponent<Image>();
        star117 = transform.Find("huamian/menuState/37-48/level39/start117").GetComponent<Image>();
        star118 = transform.Find("huamian/menuState/37-48/level40/start118").GetComponent<Image>();
        star119 = transform.Find("huamian/menuState/37-48/level40/start119").GetComponent<Image>();
        star120 = transform.Find("huamian/menuState/37-48/level40/start120").GetComponent<Image>();
        star121 = transform.Find("huamian/menuState/37-48/level41/start121").GetComponent<Image>();
        star122 = transform.Find("huamian/menuState/37-48/level41/start122").GetComponent<Image>();
        star123 = transform.Find("huamian/menuState/37-48/level41/start123").GetComponent<Image>();
        star124 = transform.Find("huamian/menuState/37-48/level42/start124").GetComponent<Image>();
        star125 = transform.Find("huamian/menuState/37-48/level42/start125").GetComponent<Image>();
        star126 = transform.Find("huamian/menuState/37-48/level42/start126").GetComponent<Image>();
        star127 = transform.Find("huamian/menuState/37-48/level43/start127").GetComponent<Image>();
        star128 = transform.Find("huamian/menuState/37-48/level43/start128").GetComponent<Image>();
        star129 = transform.Find("huamian/menuState/37-48/level43/start129").GetComponent<Image>();
        star130 = transform.Find("huamian/menuState/37-48/level44/start130").GetComponent<Image>();
        star131 = transform.Find("huamian/menuState/37-48/level44/start131").GetComponent<Image>();
        star132 = transform.Find("huamian/menuState/37-48/level44/start132").GetComponent<Image>();
        star133 = transform.Find("huamian/menuState/37-48/level45/start133").GetComponent<Image>();
        star134 = transform.Find("huamian/menuState/37-48/level45/start134").GetComponent<Image>();
        star135 = transform.Find("huamian/menuState/37-48/level45/start135").GetComponent<Image>();
        star136 = transform.Find("huamian/menuState/37-48/level46/start136").GetComponent<Image>();
        star137 = transform.Find("huamian/menuState/37-48/level46/start137").GetComponent<Image>();
        star138 = transform.Find("huamian/menuState/37-48/level46/start138").GetComponent<Image>();
        star139 = transform.Find("huamian/menuState/37-48/level47/start139").GetComponent<Image>();
        star140 = transform.Find("huamian/menuState/37-48/level47/start140").GetComponent<Image>();
        star141 = transform.Find("huamian/menuState/37-48/level47/start141").GetComponent<Image>();
        star142 = transform.Find("huamian/menuState/37-48/level48/start142").GetComponent<Image>();
        star143 = transform.Find("huamian/menuState/37-48/level48/start143").GetComponent<Image>();
        star144 = transform.Find("huamian/menuState/37-48/level48/start144").GetComponent<Image>();
        // Level 49 holds stars 145 to 147. The 49-60 block runs through star180.
        star145 = transform.Find("huamian/menuState/49-60/level49/start145").GetComponent<Image>();
        star146 = transform.Find("huamian/menuState/49-60/level49/start146").GetComponent<Image>();
        star147 = transform.Find("huamian/menuState/49-60/level49/start147").GetComponent<Image>();
        star148 = transform.Find("huamian/menuState/49-60/level50/start148").GetComponent<Image>();
        star149 = transform.Find("huamian/menuState/49-60/level50/start149").GetComponent<Image>();
        star150 = transform.Find("huamian/menuState/49-60/level50/start150").GetComponent<Image>();
        star151 = transform.Find("huamian/menuState/49-60/level51/start151").GetComponent<Image>();
        star152 = transform.Find("huamian/menuState/49-60/level51/start152").GetComponent<Image>();
        star153 = transform.Find("huamian/menuState/49-60/level51/start153").GetComponent<Image>();
        star154 = transform.Find("huamian/menuState/49-60/level52/start154").GetComponent<Image>();
        star155 = transform.Find("huamian/menuState/49-60/level52/start155").GetComponent<Image>();
        star156 = transform.Find("huamian/menuState/49-60/level52/start156").GetComponent<Image>();
        star157 = transform.Find("huamian/menuState/49-60/level53/start157").GetComponent<Image>();
        star158 = transform.Find("huamian/menuState/49-60/level53/start158").GetComponent<Image>();
        star159 = transform.Find("huamian/menuState/49-60/level53/start159").GetComponent<Image>();
        star160 = transform.Find("huamian/menuState/49-60/level54/start160").GetComponent<Image>();
        star161 = transform.Find("huamian/menuState/49-60/level54/start161").GetComponent<Image>();
        star162 = transform.Find("huamian/menuState/49-60/level54/start162").GetComponent<Image>();
        star163 = transform.Find("huamian/menuState/49-60/level55/start163").GetComponent<Image>();
        star164 = transform.Find("huamian/menuState/49-60/level55/start164").GetComponent<Image>();
        star165 = transform.Find("huamian/menuState/49-60/level55/start165").GetComponent<Image>();
        star166 = transform.Find("huamian/menuState/49-60/level56/start166").GetComponent<Image>();
        star167 = transform.Find("huamian/menuState/49-60/level56/start167").GetComponent<Image>();
        star168 = transform.Find("huamian/menuState/49-60/level56/start168").GetComponent<Image>();
        star169 = transform.Find("huamian/menuState/49-60/level57/start169").GetComponent<Image>();
        star170 = transform.Find("huamian/menuState/49-60/level57/start170").GetComponent<Image>();
        star171 = transform.Find("huamian/menuState/49-60/level57/start171").GetComponent<Image>();
        star172 = transform.Find("huamian/menuState/49-60/level58/start172").GetComponent<Image>();
        star173 = transform.Find("huamian/menuState/49-60/level58/start173").GetComponent<Image>();
        star174 = transform.Find("huamian/menuState/49-60/level58/start174").GetComponent<Image>();
        star175 = transform.Find("huamian/menuState/49-60/level59/start175").GetComponent<Image>();
        star176 = transform.Find("huamian/menuState/49-60/level59/start176").GetComponent<Image>();
        star177 = transform.Find("huamian/menuState/49-60/level59/start177").GetComponent<Image>();
        star178 = transform.Find("huamian/menuState/49-60/level60/start178").GetComponent<Image>();
        star179 = transform.Find("huamian/menuState/49-60/level60/start179").GetComponent<Image>();
        star180 = transform.Find("huamian/menuState/49-60/level60/start180").GetComponent<Image>();
        // Level 61 holds stars 181 to 183. The 61-72 block ends at star216, which is 3 × 72.
        star181 = transform.Find("huamian/menuState/61-72/level61/start181").GetComponent<Image>();
        star182 = transform.Find("huamian/menuState/61-72/level61/start182").GetComponent<Image>();
        star183 = transform.Find("huamian/menuState/61-72/level61/start183").GetComponent<Image>();
        star184 = transform.Find("huamian/menuState/61-72/level62/start184").GetComponent<Image>();
        star185 = transform.Find("huamian/menuState/61-72/level62/start185").GetComponent<Image>();
        star186 = transform.Find("huamian/menuState/61-72/level62/start186").GetComponent<Image>();
        star187 = transform.Find("huamian/menuState/61-72/level63/start187").GetComponent<Image>();
        star188 = transform.Find("huamian/menuState/61-72/level63/start188").GetComponent<Image>();
        star189 = transform.Find("huamian/menuState/61-72/level63/start189").GetComponent<Image>();
        star190 = transform.Find("huamian/menuState/61-72/level64/start190").GetComponent<Image>();
        star191 = transform.Find("huamian/menuState/61-72/level64/start191").GetComponent<Image>();
        star192 = transform.Find("huamian/menuState/61-72/level64/start192").GetComponent<Image>();
        star193 = transform.Find("huamian/menuState/61-72/level65/start193").GetComponent<Image>();
        star194 = transform.Find("huamian/menuState/61-72/level65/start194").GetComponent<Image>();
        star195 = transform.Find("huamian/menuState/61-72/level65/start195").GetComponent<Image>();
        star196 = transform.Find("huamian/menuState/61-72/level66/start196").GetComponent<Image>();
        star197 = transform.Find("huamian/menuState/61-72/level66/start197").GetComponent<Image>();
        star198 = transform.Find("huamian/menuState/61-72/level66/start198").GetComponent<Image>();
        star199 = transform.Find("huamian/menuState/61-72/level67/start199").GetComponent<Image>();
        star200 = transform.Find("huamian/menuState/61-72/level67/start200").GetComponent<Image>();
        star201 = transform.Find("huamian/menuState/61-72/level67/start201").GetComponent<Image>();
        star202 = transform.Find("huamian/menuState/61-72/level68/start202").GetComponent<Image>();
        star203 = transform.Find("huamian/menuState/61-72/level68/start203").GetComponent<Image>();
        star204 = transform.Find("huamian/menuState/61-72/level68/start204").GetComponent<Image>();
        star205 = transform.Find("huamian/menuState/61-72/level69/start205").GetComponent<Image>();
        star206 = transform.Find("huamian/menuState/61-72/level69/start206").GetComponent<Image>();
        star207 = transform.Find("huamian/menuState/61-72/level69/start207").GetComponent<Image>();
        star208 = transform.Find("huamian/menuState/61-72/level70/start208").GetComponent<Image>();
        star209 = transform.Find("huamian/menuState/61-72/level70/start209").GetComponent<Image>();
        star210 = transform.Find("huamian/menuState/61-72/level70/start210").GetComponent<Image>();
        star211 = transform.Find("huamian/menuState/61-72/level71/start211").GetComponent<Image>();
        star212 = transform.Find("huamian/menuState/61-72/level71/start212").GetComponent<Image>();
        star213 = transform.Find("huamian/menuState/61-72/level71/start213").GetComponent<Image>();
        star214 = transform.Find("huamian/menuState/61-72/level72/start214").GetComponent<Image>();
        star215 = transform.Find("huamian/menuState/61-72/level72/start215").GetComponent<Image>();
        star216 = transform.Find("huamian/menuState/61-72/level72/start216").GetComponent<Image>();
        // Level 73 holds stars 217 to 219. The 73-84 block ends at star252.
        star217 = transform.Find("huamian/menuState/73-84/level73/start217").GetComponent<Image>();
        star218 = transform.Find("huamian/menuState/73-84/level73/start218").GetComponent<Image>();
        star219 = transform.Find("huamian/menuState/73-84/level73/start219").GetComponent<Image>();
        star220 = transform.Find("huamian/menuState/73-84/level74/start220").GetComponent<Image>();
        star221 = transform.Find("huamian/menuState/73-84/level74/start221").GetComponent<Image>();
        star222 = transform.Find("huamian/menuState/73-84/level74/start222").GetComponent<Image>();
        star223 = transform.Find("huamian/menuState/73-84/level75/start223").GetComponent<Image>();
        star224 = transform.Find("huamian/menuState/73-84/level75/start224").GetComponent<Image>();
        star225 = transform.Find("huamian/menuState/73-84/level75/start225").GetComponent<Image>();
        star226 = transform.Find("huamian/menuState/73-84/level76/start226").GetComponent<Image>();
        star227 = transform.Find("huamian/menuState/73-84/level76/start227").GetComponent<Image>();
        star228 = transform.Find("huamian/menuState/73-84/level76/start228").GetComponent<Image>();
        star229 = transform.Find("huamian/menuState/73-84/level77/start229").GetComponent<Image>();
        star230 = transform.Find("huamian/menuState/73-84/level77/start230").GetComponent<Image>();
        star231 = transform.Find("huamian/menuState/73-84/level77/start231").GetComponent<Image>();
        star232 = transform.Find("huamian/menuState/73-84/level78/start232").GetComponent<Image>();
        star233 = transform.Find("huamian/menuState/73-84/level78/start233").GetComponent<Image>();
        star234 = transform.Find("huamian/menuState/73-84/level78/start234").GetComponent<Image>();
        star235 = transform.Find("huamian/menuState/73-84/level79/start235").GetComponent<Image>();
        star236 = transform.Find("huamian/menuState/73-84/level79/start236").GetComponent<Image>();
        star237 = transform.Find("huamian/menuState/73-84/level79/start237").GetComponent<Image>();
        star238 = transform.Find("huamian/menuState/73-84/level80/start238").GetComponent<Image>();
        star239 = transform.Find("huamian/menuState/73-84/level80/start239").GetComponent<Image>();
        star240 = transform.Find("huamian/menuState/73-84/level80/start240").GetComponent<Image>();
        star241 = transform.Find("huamian/menuState/73-84/level81/start241").GetComponent<Image>();
        star242 = transform.Find("huamian/menuState/73-84/level81/start242").GetComponent<Image>();
        star243 = transform.Find("huamian/menuState/73-84/level81/start243").GetComponent<Image>();
        star244 = transform.Find("huamian/menuState/73-84/level82/start244").GetComponent<Image>();
        star245 = transform.Find("huamian/menuState/73-84/level82/start245").GetComponent<Image>();
        star246 = transform.Find("huamian/menuState/73-84/level82/start246").GetComponent<Image>();
        star247 = transform.Find("huamian/menuState/73-84/level83/start247").GetComponent<Image>();
        star248 = transform.Find("huamian/menuState/73-84/level83/start248").GetComponent<Image>();
        star249 = transform.Find("huamian/menuState/73-84/level83/start249").GetComponent<Image>();
        star250 = transform.Find("huamian/menuState/73-84/level84/start250").GetComponent<Image>();
        star251 = transform.Find("huamian/menuState/73-84/level84/start251").GetComponent<Image>();
        star252 = transform.Find("huamian/menuState/73-84/level84/start252").GetComponent<Image>();
        // Level 85 holds stars 253 to 255. The 85-96 block ends at star288.
        star253 = transform.Find("huamian/menuState/85-96/level85/start253").GetComponent<Image>();
        star254 = transform.Find("huamian/menuState/85-96/level85/start254").GetComponent<Image>();
        star255 = transform.Find("huamian/menuState/85-96/level85/start255").GetComponent<Image>();
        star256 = transform.Find("huamian/menuState/85-96/level86/start256").GetComponent<Image>();
        star257 = transform.Find("huamian/menuState/85-96/level86/start257").GetComponent<Image>();
        star258 = transform.Find("huamian/menuState/85-96/level86/start258").GetComponent<Image>();
        star259 = transform.Find("huamian/menuState/85-96/level87/start259").GetComponent<Image>();
        star260 = transform.Find("huamian/menuState/85-96/level87/start260").GetComponent<Image>();
        star261 = transform.Find("huamian/menuState/85-96/level87/start261").GetComponent<Image>();
        star262 = transform.Find("huamian/menuState/85-96/level88/start262").GetComponent<Image>();
        star263 = transform.Find("huamian/menuState/85-96/level88/start263").GetComponent<Image>();
        star264 = transform.Find("huamian/menuState/85-96/level88/start264").GetComponent<Image>();
        star265 = transform.Find("huamian/menuState/85-96/level89/start265").GetComponent<Image>();
        star266 = transform.Find("huamian/menuState/85-96/level89/start266").GetComponent<Image>();
        star267 = transform.Find("huamian/menuState/85-96/level89/start267").GetComponent<Image>();
        star268 = transform.Find("huamian/menuState/85-96/level90/start268").GetComponent<Image>();
        star269 = transform.Find("huamian/menuState/85-96/level90/start269").GetComponent<Image>();
        star270 = transform.Find("huamian/menuState/85-96/level90/start270").GetComponent<Image>();
        star271 = transform.Find("huamian/menuState/85-96/level91/start271").GetComponent<Image>();
        star272 = transform.Find("huamian/menuState/85-96/level91/start272").GetComponent<Image>();
        star273 = transform.Find("huamian/menuState/85-96/level91/start273").GetComponent<Image>();
        star274 = transform.Find("huamian/menuState/85-96/level92/start274").GetComponent<Image>();
        star275 = transform.Find("huamian/menuState/85-96/level92/start275").GetComponent<Image>();
        star276 = transform.Find("huamian/menuState/85-96/level92/start276").GetComponent<Image>();
        star277 = transform.Find("huamian/menuState/85-96/level93/start277").GetComponent<Image>();
        star278 = transform.Find("huamian/menuState/85-96/level93/start278").GetComponent<Image>();
        star279 = transform.Find("huamian/menuState/85-96/level93/start279").GetComponent<Image>();
        star280 = transform.Find("huamian/menuState/85-96/level94/start280").GetComponent<Image>();
        star281 = transform.Find("huamian/menuState/85-96/level94/start281").GetComponent<Image>();
        star282 = transform.Find("huamian/menuState/85-96/level94/start282").GetComponent<Image>();
        star283 = transform.Find("huamian/menuState/85-96/level95/start283").GetComponent<Image>();
        star284 = transform.Find("huamian/menuState/85-96/level95/start284").GetComponent<Image>();
        star285 = transform.Find("huamian/menuState/85-96/level95/start285").GetComponent<Image>();
        star286 = transform.Find("huamian/menuState/85-96/level96/start286").GetComponent<Image>();
        star287 = transform.Find("huamian/menuState/85-96/level96/start287").GetComponent<Image>();
        star288 = transform.Find("huamian/menuState/85-96/level96/start288").GetComponent<Image>();
        // Level 97 holds stars 289 to 291. The last numbered block ends at star324, which is 3 ×
        // 108.
        star289 = transform.Find("huamian/menuState/97-108/level97/start289").GetComponent<Image>();
        star290 = transform.Find("huamian/menuState/97-108/level97/start290").GetComponent<Image>();
        star291 = transform.Find("huamian/menuState/97-108/level97/start291").GetComponent<Image>();
        star292 = transform.Find("huamian/menuState/97-108/level98/start292").GetComponent<Image>();
        star293 = transform.Find("huamian/menuState/97-108/level98/start293").GetComponent<Image>();
        star294 = transform.Find("huamian/menuState/97-108/level98/start294").GetComponent<Image>();
        star295 = transform.Find("huamian/menuState/97-108/level99/start295").GetComponent<Image>();
        star296 = transform.Find("huamian/menuState/97-108/level99/start296").GetComponent<Image>();
        star297 = transform.Find("huamian/menuState/97-108/level99/start297").GetComponent<Image>();
        star298 = transform.Find("huamian/menuState/97-108/level100/start298").GetComponent<Image>();
        star299 = transform.Find("huamian/menuState/97-108/level100/start299").GetComponent<Image>();
        star300 = transform.Find("huamian/menuState/97-108/level100/start300").GetComponent<Image>();
        star301 = transform.Find("huamian/menuState/97-108/level101/start301").GetComponent<Image>();
        star302 = transform.Find("huamian/menuState/97-108/level101/start302").GetComponent<Image>();
        star303 = transform.Find("huamian/menuState/97-108/level101/start303").GetComponent<Image>();
        star304 = transform.Find("huamian/menuState/97-108/level102/start304").GetComponent<Image>();
        star305 = transform.Find("huamian/menuState/97-108/level102/start305").GetComponent<Image>();
        star306 = transform.Find("huamian/menuState/97-108/level102/start306").GetComponent<Image>();
        star307 = transform.Find("huamian/menuState/97-108/level103/start307").GetComponent<Image>();
        star308 = transform.Find("huamian/menuState/97-108/level103/start308").GetComponent<Image>();
        star309 = transform.Find("huamian/menuState/97-108/level103/start309").GetComponent<Image>();
        star310 = transform.Find("huamian/menuState/97-108/level104/start310").GetComponent<Image>();
        star311 = transform.Find("huamian/menuState/97-108/level104/start311").GetComponent<Image>();
        star312 = transform.Find("huamian/menuState/97-108/level104/start312").GetComponent<Image>();
        star313 = transform.Find("huamian/menuState/97-108/level105/start313").GetComponent<Image>();
        star314 = transform.Find("huamian/menuState/97-108/level105/start314").GetComponent<Image>();
        star315 = transform.Find("huamian/menuState/97-108/level105/start315").GetComponent<Image>();
        star316 = transform.Find("huamian/menuState/97-108/level106/start316").GetComponent<Image>();
        star317 = transform.Find("huamian/menuState/97-108/level106/start317").GetComponent<Image>();
        star318 = transform.Find("huamian/menuState/97-108/level106/start318").GetComponent<Image>();
        star319 = transform.Find("huamian/menuState/97-108/level107/start319").GetComponent<Image>();
        star320 = transform.Find("huamian/menuState/97-108/level107/start320").GetComponent<Image>();
        star321 = transform.Find("huamian/menuState/97-108/level107/start321").GetComponent<Image>();
        star322 = transform.Find("huamian/menuState/97-108/level108/start322").GetComponent<Image>();
        star323 = transform.Find("huamian/menuState/97-108/level108/start323").GetComponent<Image>();
        star324 = transform.Find("huamian/menuState/97-108/level108/start324").GetComponent<Image>();
        // The shenmi levels continue the same numbering: level 109 holds stars 325 to 327, since 3
        // × 109 − 2 = 325.
        star325 = transform.Find("huamian/menuState/shenmi/level109/start325").GetComponent<Image>();
        star326 = transform.Find("huamian/menuState/shenmi/level109/start326").GetComponent<Image>();
        star327 = transform.Find("huamian/menuState/shenmi/level109/start327").GetComponent<Image>();
        star328 = transform.Find("huamian/menuState/shenmi/level110/start328").GetComponent<Image>();
        star329 = transform.Find("huamian/menuState/shenmi/level110/start329").GetComponent<Image>();
        star330 = transform.Find("huamian/menuState/shenmi/level110/start330").GetComponent<Image>();
        star331 = transform.Find("huamian/menuState/shenmi/level111/start331").GetComponent<Image>();
        star332 = transform.Find("huamian/menuState/shenmi/level111/start332").GetComponent<Image>();
        star333 = transform.Find("huamian/menuState/shenmi/level111/start333").GetComponent<Image>();
        star334 = transform.Find("huamian/menuState/shenmi/level112/start334").GetComponent<Image>();
        star335 = transform.Find("huamian/menuState/shenmi/level112/start335").GetComponent<Image>();
        star336 = transform.Find("huamian/menuState/shenmi/level112/start336").GetComponent<Image>();
        star337 = transform.Find("huamian/menuState/shenmi/level113/start337").GetComponent<Image>();
        star338 = transform.Find("huamian/menuState/shenmi/level113/start338").GetComponent<Image>();
        star339 = transform.Find("huamian/menuState/shenmi/level113/start339").GetComponent<Image>();
        // Level 114 closes the set with stars 340 to 342. 3 × 114 = 342 stars in total across 114
        // levels.
        star340 = transform.Find("huamian/menuState/shenmi/level114/start340").GetComponent<Image>();
        star341 = transform.Find("huamian/menuState/shenmi/level114/start341").GetComponent<Image>();
        star342 = transform.Find("huamian/menuState/shenmi/level114/start342").GetComponent<Image>();

        //将锁住的按钮关掉
        levelSuo1.interactable = false;
        // All nine lock buttons are made non-clickable every time Start runs, whatever the saved
        // progress, because this step comes before the restore loops. Anything that should make
        // one clickable again has to run after this point, or it is overwritten here.
        levelSuo2.interactable = false;
        levelSuo3.interactable = false;
        levelSuo4.interactable = false;
        levelSuo5.interactable = false;
        levelSuo6.interactable = false;
        levelSuo7.interactable = false;
        levelSuo8.interactable = false;
        // levelSuo9 is the last lock button disabled. This requires all nine lookups above to have
        // succeeded, or this line throws instead.
        levelSuo9.interactable = false;

        // The MaxStar Text lives under MenuGame/StarShu, a separate branch from huamian, so it
        // does not move when menuState is scrolled.
        maxStars = transform.Find("MenuGame/StarShu/MaxStar").GetComponent<Text>(); //最大星星数量
        // The saved star total is read into the maxStar field. It is 0 when the key has never been
        // saved.
        maxStar = PlayerPrefs.GetInt("maxStar");       //结算界面的星星数量
        // The bound calls PlayerPrefs.GetInt again on each pass, so it is re-read rather than
        // cached. A missing key or any value below 1 runs no passes. A saved 3 runs the body for i
        // = 1, 2 and 3.
        for (int i = 1; i <= PlayerPrefs.GetInt("level"); i++)//已记录的关卡
        {
            // GuankaUi takes no argument, so the current number is handed over through the level
            // field. After the loop, level holds the last i, which equals the saved level when at
            // least one pass ran. Otherwise level keeps whatever value it had before.
            level = i;
            // This call runs only after every button, lock, star and lock-button field above has
            // been assigned.
            GuankaUi();
            // This logs the saved level value, not i, so the same number is printed once per pass.
            // A saved 3 prints it three times.
            Debug.Log("当前关卡是：" + PlayerPrefs.GetInt("level"));
        }
        // The second loop follows the same pattern with the saved "levelStar" value, again re-read
        // on each pass. A missing key gives 0 and skips the loop.
        for (int x = 1; x <= PlayerPrefs.GetInt("levelStar"); x++)
        {
            // Sstarss also takes no argument, so x is passed through the levelStar field. After a
            // saved 5, levelStar ends at 5. It runs only after the GuankaUi loop has finished all
            // its passes.
            levelStar = x;
            // Each call sees levelStar set to its own pass number, counting up from 1, so the
            // calls happen in ascending order.
            Sstarss();
        }
    }

}
