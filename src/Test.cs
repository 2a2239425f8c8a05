/*
 * messgae and messgaex both read through Duqutu and assign only on success, so a missing or
 * unreadable file leaves MenuController's previous picture in place. The static methods forward
 * quitting, payment and sharing.
 */
using System.IO;
using UnityEngine;

/// <summary>
/// 与手机的桥：支付、分享、退出，以及读取玩家拍的关卡图片（persistentDataPath 下的 N.png）。
/// </summary>
public class Test : MonoBehaviour
{
    public static Test instensce;

    void Awake()
    {
        instensce = this;
    }

    //关卡开始用的拍照图片，给方块
    public void messgae(string file)
    {
        Texture2D tu = Duqutu(file);
        if (tu != null)
        {
            MenuController.instance.curPic = tu;
        }
    }

    //选关按钮上的拍照图片
    public void messgaex(string file)
    {
        Texture2D tu = Duqutu(file);
        if (tu != null)
        {
            MenuController.instance.texture = tu;
        }
    }

    //没有这个文件或不是图片时返回 null
    Texture2D Duqutu(string file)
    {
        string path = Application.persistentDataPath + "/" + file;
        if (!File.Exists(path))
        {
            return null;
        }
        // The 2 by 2 size is only a starting value; a successful LoadImage replaces it with the
        // image's own size.
        Texture2D tu = new Texture2D(2, 2);
        if (!tu.LoadImage(File.ReadAllBytes(path)))
        {
            return null;
        }
        // Named after the file, e.g. 3.png.
        tu.name = file;
        return tu;
    }

    //退出游戏
    public static void ExitGame()
    {
        Application.Quit();
    }

    //支付
    public static void Buy(string product)
    {
        PhoneBilling.Pay(product);
    }

    //分享
    public static void Fenxiang()
    {
        PhoneShare.Share("fenxiang");
    }
}
