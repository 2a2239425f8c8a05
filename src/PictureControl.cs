/*
 * Holds two panel references, reachable through the static instence once Awake has run.
 */
using UnityEngine;

/// <summary>
/// 拍照面板：MenuController 按返回键时关闭这两个面板。
/// </summary>
public class PictureControl : MonoBehaviour
{
    public static PictureControl instence;

    public Transform Addpicture;
    public Transform picturnContro;

    void Awake()
    {
        instence = this;
    }
}
