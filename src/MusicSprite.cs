/*
 * Each public method passes its own clip to Bofang, which plays it as a one-shot through the
 * AudioSource fetched from this object on every call. Awake publishes the script in the static
 * instence, so other scripts reach the effects without holding a reference.
 */
using UnityEngine;

/// <summary>
/// 音效播放：每个方法播放自己的音效一次，通过本物体上的 AudioSource 播放。
/// MenuController.Yinxiaokai 关闭这个 AudioSource 时音效静音，Yinxiaoguan 再打开。
/// </summary>
public class MusicSprite : MonoBehaviour
{
    /// <summary>
    /// Null until Awake has run; if several instances wake, the last one wins.
    /// </summary>
    public static MusicSprite instence;

    public AudioClip gameover;
    public AudioClip ghoumaishangpinks;
    public AudioClip ghoumaishangpinwb;
    public AudioClip jiaohuans;
    public AudioClip mofa;
    public AudioClip palymusic;
    public AudioClip playmusicwin;
    public AudioClip shenglitishi;
    public AudioClip shibai;
    public AudioClip tanchujm;
    public AudioClip xuanzes;
    public AudioClip yidongmove;
    public AudioClip yidongshibai;

    void Awake()
    {
        instence = this;
    }

    void Bofang(AudioClip yinxiao)
    {
        // PlayOneShot layers over whatever is already playing instead of replacing it, and a null
        // clip field is passed on as is.
        GetComponent<AudioSource>().PlayOneShot(yinxiao);
    }

    //游戏失败
    public void GameOver()
    {
        Bofang(gameover);
    }

    //购买商品开始
    public void Ghoumaishangpinks()
    {
        Bofang(ghoumaishangpinks);
    }

    //购买商品完毕
    public void Ghoumaishangpinwb()
    {
        Bofang(ghoumaishangpinwb);
    }

    //交换
    public void Jiaohuans()
    {
        Bofang(jiaohuans);
    }

    //魔法粒子
    public void Mofa()
    {
        Bofang(mofa);
    }

    //按钮点击
    public void PalyMusic()
    {
        Bofang(palymusic);
    }

    //胜利
    public void PlayMusicWin()
    {
        Bofang(playmusicwin);
    }

    //胜利提示
    public void Shenglitishi()
    {
        Bofang(shenglitishi);
    }

    //失败
    public void Shibai()
    {
        Bofang(shibai);
    }

    //弹出界面
    public void Tanchujm()
    {
        Bofang(tanchujm);
    }

    //选择
    public void Xuanzes()
    {
        Bofang(xuanzes);
    }

    //移动
    public void YidongMove()
    {
        Bofang(yidongmove);
    }

    //移动失败
    public void Yidongshibai()
    {
        Bofang(yidongshibai);
    }
}
