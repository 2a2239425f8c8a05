// The host example's scenes and prefabs, built in code where Unity would load its scene and prefab files.
// Art and sounds are blank placeholders. Tests build the game through this same class.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
    /// <summary>
    /// One name per 12 levels; with the cap of 114 levels in Gamemenu, the last group holds only
    /// levels 109 to 114.
    /// </summary>
    static readonly string[] Groups = { "1-12", "13-24", "25-36", "37-48", "49-60", "61-72", "73-84", "85-96", "97-108", "shenmi" };

    /// <summary>Registers the three scenes and the prefabs and pictures that Resources.Load finds.</summary>
    public static void Register()
    {
        // Each builder runs later, inside Engine.LoadScene while building is set, so every field
        // Fill assigns is in place before any Awake runs.
        Engine.RegisterScene("Logo", Logo);
        Engine.RegisterScene("LOADING", Loading);
        Engine.RegisterScene("Gamemenu", Gamemenu);
        Prefabs();
    }

    static void Logo()
    {
        Camera camera = new GameObject("Main Camera").AddComponent<Camera>();
        var logo = new GameObject("Canvas").AddComponent<Jiazaichangjing>();
        // Set before Fill, which skips fields that already hold an object, so the script keeps
        // this camera instead of a new child.
        logo.mainCamera = camera;
        Fill(logo);
    }

    static void Loading()
    {
        Camera camera = new GameObject("Main Camera").AddComponent<Camera>();
        var loading = new GameObject("Canvas").AddComponent<JiazaiGame>();
        loading.mainCamera = camera;
        Fill(loading);
        // qiwz and zzwz exist only once Fill has created them, so their positions must be set
        // afterwards.
        loading.qiwz.transform.position = new Vector3(-5, 0, 0);
        loading.zzwz.transform.position = new Vector3(5, 0, 0);
    }

    static void Gamemenu()
    {
        GameObject camera = new GameObject("Main Camera");
        camera.AddComponent<Camera>();
        Fill(camera.AddComponent<Kugobi>());

        GameObject canvas = new GameObject("Canvas");
        // Four scripts share the Canvas object, so the children Fill creates for all of them sit
        // directly under Canvas beside the hand-built ones.
        var menu = canvas.AddComponent<MenuController>();
        var stars = canvas.AddComponent<StarSuoMenu>();
        var game = canvas.AddComponent<MenuGame>();
        var shop = canvas.AddComponent<MenuShop>();

        // The level list: level n sits 3 units below level n - 1; a group sits at the middle of its levels.
        GameObject huamian = Child(canvas, "huamian", typeof(Image));
        GameObject menuState = Child(huamian, "menuState");
        for (int g = 0; g < Groups.Length; g++)
        {
            // For g = 0, levels 1 to 12: LevelY(1) is 15 and the group sits at 15 - 11 * 1.5 =
            // -1.5, halfway to LevelY(12) = -18; for g = 9, levels 109 to 114, it sits at -309 - 5
            // * 1.5 = -316.5.
            int first = g * 12 + 1;
            int last = Math.Min(first + 11, 114);
            GameObject group = Child(menuState, Groups[g]);
            group.transform.position = new Vector3(0, LevelY(first) - (last - first) * 1.5f, 0);
            for (int n = first; n <= last; n++)
            {
                GameObject level = Child(group, "level" + n, typeof(Button), typeof(Image), typeof(Animator));
                level.transform.position = new Vector3(0, LevelY(n), 0);
                level.GetComponent<Button>().interactable = false;
                // Level 1 gets no suozi child; each level n from 2 up gets one named suozi plus n.
                if (n >= 2) Child(level, "suozi" + n, typeof(Image));
                // Three hidden children per level, numbered on from the previous level: level 1
                // gets start1 to start3, level 2 start4 to start6, level 114 start340 to start342.
                for (int s = 3 * n - 2; s <= 3 * n; s++) Child(level, "start" + s, typeof(Image)).SetActive(false);
            }
            // Groups 1 to 9 get a gate at their first level's height, e.g. levelSuo1 at LevelY(13)
            // = -21; group 0 gets none.
            if (g >= 1 && g <= 9)
            {
                GameObject gate = Child(menuState, "levelSuo" + g, typeof(Button), typeof(Image));
                gate.transform.position = new Vector3(0, LevelY(first), 0);
                Child(gate, "Image" + g, typeof(Image));
            }
        }
        Child(canvas, "Buttonzj", typeof(Button));
        // MenuGame must exist before menu.menuGame looks it up by name below.
        Child(Child(Child(canvas, "MenuGame"), "StarShu"), "MaxStar", typeof(Text));
        GameObject zudang = Child(canvas, "Imagezudang", typeof(Image));
        zudang.SetActive(false);
        GameObject panels = Child(canvas, "LevelGameObj");
        GameObject time = Child(panels, "StartLevelTime1");
        Child(time, "LevelText1", typeof(Text));
        GameObject moves = Child(panels, "StartLevelBushu2");
        Child(moves, "LevelText2", typeof(Text));
        GameObject refill = Child(panels, "BuChongTiLi");
        time.SetActive(false);
        moves.SetActive(false);
        refill.SetActive(false);
        Child(canvas, "biaoti", typeof(Text), typeof(Gradient));

        GameObject effects = new GameObject("yinxiao");
        // The AudioSource sits on the same object as MusicSprite, which plays every effect through
        // it.
        effects.AddComponent<AudioSource>();
        Fill(effects.AddComponent<MusicSprite>());
        var music = new GameObject("beijing").AddComponent<AudioSource>();
        music.clip = new AudioClip { name = "beijing" };

        // Set by hand before Fill, which then leaves these fields alone because it fills only
        // empty ones.
        menu.huamian = huamian.GetComponent<Image>();
        menu.menuGame = canvas.transform.Find("MenuGame").gameObject;
        menu.yinxiaoobj = effects;
        menu.beijing = music;
        menu.zudang = zudang.transform;
        menu.startlevelTime1 = time.transform;
        menu.startlevelBushu2 = moves.transform;
        // The names after the script start inactive; the other filled fields start active.
        Fill(menu, "tuichu", "guan", "guan2", "shezhichuangk", "shezhi", "Qiandaoui", "tiaozhanUI");
        Fill(stars);
        game.tili = 30;
        game.buchongtili = refill.transform;
        Fill(game, "wudiwuti");
        shop.zujianaaaa = menuState.transform;
        Fill(shop, "menushop", "tilishop", "yiyuanjskuang");

        new GameObject("Test").AddComponent<Test>();
        Fill(new GameObject("PictureControl").AddComponent<PictureControl>(), "Addpicture", "picturnContro");
        var xinqing = new GameObject("XinQing").AddComponent<XinQing>();
        Fill(xinqing, "chuangkou", "zudang");
        // xinqing1, xinqing2 and tupian exist only after Fill has made them, so their components
        // are added afterwards.
        xinqing.xinqing1.AddComponent<ParticleSystem>();
        xinqing.xinqing2.AddComponent<ParticleSystem>();
        var mood = new GameObject("Xinqinggenghuan").AddComponent<Xinqinggenghuan>();
        Fill(mood, "duihuak", "zudang");
        mood.tupian.AddComponent<Image>();
        Fill(new GameObject("Guanyushengming").AddComponent<Guanyushengming>(), "guanyushengming");
        var alternate = new GameObject("JiaoTi").AddComponent<JiaoTi>();
        alternate.shijian = 2f;
        Fill(alternate);
        GameObject particle = new GameObject("Kaishibofang");
        particle.AddComponent<ParticleSystem>();
        particle.AddComponent<Kaishibofang>();
        new GameObject("GameSave").AddComponent<GameSave>();
    }

    /// <summary>
    /// Level 1 sits at y 15 and each later level 3 lower: level 12 at -18, level 114 at -324.
    /// </summary>
    static float LevelY(int level) { return 15 - 3 * (level - 1); }

    /// <summary>
    /// Built in asset mode outside any scene, so these scripts don't wake here; each is registered
    /// under its path for Resources.Load.
    /// </summary>
    static void Prefabs()
    {
        Engine.Prefab("prefab/GameController", root =>
        {
            var game = root.AddComponent<GameController>();
            root.AddComponent<GridManager>();
            GameObject canvas = Child(root, "Canvas");
            Child(canvas, "Imagezudang2", typeof(Image)).SetActive(false);
            GameObject swapBlocker = Child(canvas, "Imagezudang3", typeof(Image));
            swapBlocker.SetActive(false);
            GameObject win = Child(canvas, "gameWin");
            for (int i = 1; i <= 3; i++) Child(win, "Image" + i, typeof(Image)).SetActive(false);
            GameObject starStrip = Child(Child(canvas, "ImageStarBar", typeof(Scrollbar)), "ImageStart");
            Child(starStrip, "Image5", typeof(Image));
            Child(starStrip, "Image6", typeof(Image));
            Child(canvas, "levelXianshi", typeof(Text));
            Child(canvas, "xinshi").SetActive(false);
            // Given by hand so Fill doesn't add a second child named zudang3.
            game.zudang3 = swapBlocker.transform;
            Fill(game, "youwins", "youLost", "youLost2", "shop", "jiangpin1", "jiangpin2", "jiangpin3", "shuaxintupianlizi", "continueBtn");
        });
        Engine.Prefab("prefab/tile", root =>
        {
            root.AddComponent<Renderer>().sharedMaterial = new Material { name = "tile", mainTexture = Blank("tile") };
            root.AddComponent<Tile>();
        });
        Engine.Prefab("prefab/origPic", root => root.AddComponent<Renderer>().sharedMaterial = new Material { name = "origPic" });
        // Each root takes the last part of its path as name, so prefab/Image1 and tili/Image1 both
        // give an object named Image1.
        foreach (string path in new[] { "prefab/Image1", "tili/Image1", "tili/Image3", "shangpin/Image1", "shangpin/Image2", "shangpin/Image3", "shangpin/zengjiaxiaoguo" })
        {
            Engine.Prefab(path, root => root.AddComponent<Image>());
        }
        for (int i = 1; i <= 3; i++) Engine.RegisterResource("pictures/" + i, Blank("picture" + i));
    }

    static GameObject Child(GameObject parent, string name, params Type[] components)
    {
        var child = new GameObject(name);
        child.transform.parent = parent.transform;
        foreach (Type type in components) child.AddComponent(type);
        return child;
    }

    static Texture2D Blank(string name) { return new Texture2D(4, 4) { name = name }; }

    /// <summary>
    /// What the inspector would set: each public or [SerializeField] object field left empty gets a child named
    /// after the field with a component of the field's type (clips, sprites and textures get placeholders).
    /// The fields named in inactive are panels that the code opens, so they start hidden.
    /// </summary>
    static void Fill(MonoBehaviour script, params string[] inactive)
    {
        // DeclaredOnly leaves out fields declared in base classes, so an inherited field is never
        // filled.
        foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
        {
            // A private field counts only with [SerializeField]; a public one always does.
            if (!field.IsPublic && field.GetCustomAttribute<SerializeField>() == null) continue;
            // Only UnityEngine.Object fields still empty count, so arrays, lists, strings, numbers
            // and anything set by hand are skipped.
            if (!typeof(UnityEngine.Object).IsAssignableFrom(field.FieldType) || (UnityEngine.Object)field.GetValue(script) != null) continue;
            UnityEngine.Object value;
            // Clips, textures and sprites aren't components, so they get a named placeholder
            // instead of a child; the sprite covers the whole 4 by 4 texture with its pivot at the
            // center.
            if (field.FieldType == typeof(AudioClip)) value = new AudioClip { name = field.Name };
            else if (field.FieldType == typeof(Texture2D)) value = Blank(field.Name);
            else if (field.FieldType == typeof(Sprite)) value = Sprite.Create(Blank(field.Name), new Rect(0, 0, 4, 4), new Vector2(0.5f, 0.5f));
            else
            {
                GameObject child = Child(script.gameObject, field.Name);
                child.SetActive(Array.IndexOf(inactive, field.Name) < 0);
                // A GameObject or Transform field takes the child itself; any other type gets a
                // new component of exactly that type on the child.
                if (field.FieldType == typeof(GameObject)) value = child;
                else if (field.FieldType == typeof(Transform)) value = child.transform;
                else value = child.AddComponent(field.FieldType);
            }
            field.SetValue(script, value);
        }
    }
}
