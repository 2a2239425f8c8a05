/*
 * Each frame, refreshes a level-select screen from saved PlayerPrefs values. It totals the stars
 * stored under keys star1 through star114, saves that total as maxStar, and shows it against a
 * star goal chosen from the saved level. It then saves the level and levelStar fields and moves
 * the guanlalizi object onto the entry of guankashuliang that matches the level. GuankaUi and
 * Sstar run first, before any of these reads and writes.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class StarSuoMenu : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
       
        GuankaUi();
        Sstar();
        // Keys that were never saved read as 0, so levels without a stored star count add nothing.
        // The sum is rebuilt from scratch every frame, not kept as a running total.
        maxStar = PlayerPrefs.GetInt("star1") + PlayerPrefs.GetInt("star2") + PlayerPrefs.GetInt("star3") + PlayerPrefs.GetInt("star4") + PlayerPrefs.GetInt("star5") + PlayerPrefs.GetInt("star6") + PlayerPrefs.GetInt("star7") + PlayerPrefs.GetInt("star8") + PlayerPrefs.GetInt("star9") + PlayerPrefs.GetInt("star10") + PlayerPrefs.GetInt("star11") + PlayerPrefs.GetInt("star12") + PlayerPrefs.GetInt("star13") + PlayerPrefs.GetInt("star14") + PlayerPrefs.GetInt("star15") + PlayerPrefs.GetInt("star16") + PlayerPrefs.GetInt("star17") + PlayerPrefs.GetInt("star18") + PlayerPrefs.GetInt("star19") + PlayerPrefs.GetInt("star20") + PlayerPrefs.GetInt("star21") + PlayerPrefs.GetInt("star22") + PlayerPrefs.GetInt("star23") + PlayerPrefs.GetInt("star24") + PlayerPrefs.GetInt("star25") + PlayerPrefs.GetInt("star26") + PlayerPrefs.GetInt("star27") + PlayerPrefs.GetInt("star28") + PlayerPrefs.GetInt("star29") + PlayerPrefs.GetInt("star30") + PlayerPrefs.GetInt("star31") + PlayerPrefs.GetInt("star32") + PlayerPrefs.GetInt("star33") + PlayerPrefs.GetInt("star34") + PlayerPrefs.GetInt("star35") + PlayerPrefs.GetInt("star36") + PlayerPrefs.GetInt("star37") + PlayerPrefs.GetInt("star38") + PlayerPrefs.GetInt("star39") + PlayerPrefs.GetInt("star40") + PlayerPrefs.GetInt("star41") + PlayerPrefs.GetInt("star42") + PlayerPrefs.GetInt("star43") + PlayerPrefs.GetInt("star44") + PlayerPrefs.GetInt("star45") + PlayerPrefs.GetInt("star46") + PlayerPrefs.GetInt("star47") + PlayerPrefs.GetInt("star48") + PlayerPrefs.GetInt("star49") + PlayerPrefs.GetInt("star50") + PlayerPrefs.GetInt("star51") + PlayerPrefs.GetInt("star52") + PlayerPrefs.GetInt("star53") + PlayerPrefs.GetInt("star54") + PlayerPrefs.GetInt("star55") + PlayerPrefs.GetInt("star56") + PlayerPrefs.GetInt("star57") + PlayerPrefs.GetInt("star58") + PlayerPrefs.GetInt("star59") + PlayerPrefs.GetInt("star60") + PlayerPrefs.GetInt("star61") + PlayerPrefs.GetInt("star62") + PlayerPrefs.GetInt("star63") + PlayerPrefs.GetInt("star64") + PlayerPrefs.GetInt("star65") + PlayerPrefs.GetInt("star66") + PlayerPrefs.GetInt("star67") + PlayerPrefs.GetInt("star68") + PlayerPrefs.GetInt("star69") + PlayerPrefs.GetInt("star70") + PlayerPrefs.GetInt("star71") + PlayerPrefs.GetInt("star72") + PlayerPrefs.GetInt("star73") + PlayerPrefs.GetInt("star74") + PlayerPrefs.GetInt("star75") + PlayerPrefs.GetInt("star76") + PlayerPrefs.GetInt("star77") + PlayerPrefs.GetInt("star78") + PlayerPrefs.GetInt("star79") + PlayerPrefs.GetInt("star80") + PlayerPrefs.GetInt("star81") + PlayerPrefs.GetInt("star82") + PlayerPrefs.GetInt("star83") + PlayerPrefs.GetInt("star84") + PlayerPrefs.GetInt("star85") + PlayerPrefs.GetInt("star86") + PlayerPrefs.GetInt("star87") + PlayerPrefs.GetInt("star88") + PlayerPrefs.GetInt("star89") + PlayerPrefs.GetInt("star90") + PlayerPrefs.GetInt("star91") + PlayerPrefs.GetInt("star92") + PlayerPrefs.GetInt("star93") + PlayerPrefs.GetInt("star94") + PlayerPrefs.GetInt("star95") + PlayerPrefs.GetInt("star96") + PlayerPrefs.GetInt("star97") + PlayerPrefs.GetInt("star98") + PlayerPrefs.GetInt("star99") + PlayerPrefs.GetInt("star100") + PlayerPrefs.GetInt("star101") + PlayerPrefs.GetInt("star102") + PlayerPrefs.GetInt("star103") + PlayerPrefs.GetInt("star104") + PlayerPrefs.GetInt("star105") + PlayerPrefs.GetInt("star106") + PlayerPrefs.GetInt("star107") + PlayerPrefs.GetInt("star108") + PlayerPrefs.GetInt("star109") + PlayerPrefs.GetInt("star110") + PlayerPrefs.GetInt("star111") + PlayerPrefs.GetInt("star112") + PlayerPrefs.GetInt("star113") + PlayerPrefs.GetInt("star114");
       
       // This is overwritten each frame with the fresh sum, so the saved value follows the star
       // keys up or down.
       PlayerPrefs.SetInt("maxStar", maxStar);
        // This reads the level saved before the SetInt below overwrites it, so the goal shown
        // lags the level field by one frame whenever the field changes.
        int da = PlayerPrefs.GetInt("level");
        int star = 0;

        // After the first thirteen levels, goals rise in bands of twelve levels. Any level of 13
        // or less, including 0 or a negative value, gets 30. For example, level 30 falls in the
        // band 26 to 37 and gives 90.
        if (da <= 13)
        {
            star = 30;

        }
        else if (da > 13 && da <= 25)
        {
            star = 60;
        }
        else if (da > 25 && da <= 37)
        {
            star = 90;
        }
        else if (da > 37 && da <= 49)
        {
            star = 120;
        }
        else if (da > 49 && da <= 61)
        {
            star = 150;
        }
        else if (da > 61 && da <= 73)
        {
            star = 180;
        }
        else if (da > 73 && da <= 85)
        {
            star = 220;
        }
        else if (da > 85 && da <= 97)
        {
            star = 260;
        }
        else if (da > 97 && da <= 109)
        {
            star = 300;
        }
        else if (da > 109)
        {
            // Every level above 109 shares the final goal of 342. The step between bands grows
            // from 30 to 40 after level 73, and the last step is 42.
            star = 342;
        }
        // With 45 stars saved and a goal of 90, this shows 45/90.
        maxStars.text = maxStar + "/" + star;

        PlayerPrefs.SetInt("level", level);
        // This only ever raises the saved levelStar, so it keeps the highest value the field has
        // had. A lower field value leaves the saved one untouched.
        if(PlayerPrefs.GetInt("levelStar") < levelStar)
        {
            PlayerPrefs.SetInt("levelStar", levelStar);
        }
        
        // A level of 0 is treated like level 1: both place the marker on the first entry.
        if(PlayerPrefs.GetInt("level") == 0)
        {
            guanlalizi.transform.position = guankashuliang[0].gameObject.transform.position;
        }
        else
        {
            // This reads the value written just above, so it equals the level field. The level
            // field must stay between 1 and guankashuliang.Count, or this throws
            // IndexOutOfRangeException.
            guanlalizi.transform.position = guankashuliang[PlayerPrefs.GetInt("level")-1].gameObject.transform.position;
        }
        
    }
}
