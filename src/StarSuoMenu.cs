/*
 * Declares the state of a level-select menu as one MonoBehaviour: a static handle to the
 * component, set in Awake, plus fields for 114 level buttons, images and stars for the levels,
 * nine further buttons and images, and star counters. Unity serializes only the public fields, so
 * the many private Button, Image and Text fields start out null and must be filled in by code
 * before use. The public ints, GameObject and list can be set in the Inspector.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public partial class StarSuoMenu : MonoBehaviour
{
    /// <summary>
    /// Static, so other scripts can reach the menu through the type without a scene lookup. It
    /// stays null until an instance has run Awake, and each Awake overwrites it, so with two menus
    /// in a scene the last one to wake is the one held.
    /// </summary>
    public static StarSuoMenu instence;
    Transform menustate;
    /// <summary>
    /// Private and not serialized, so this array, like the Transform above, is null until code
    /// assigns it.
    /// </summary>
    Button[] buts;
    /// <summary>
    /// There is one field per level, level1 to level114, followed by Buttonzj. Adding a level means
    /// adding a field here, and the star declarations below are sized to this count.
    /// </summary>
    Button level1, level2, level3, level4, level5, level6, level7, level8, level9, level10,
           level11, level12, level13, level14, level15, level16, level17, level18, level19, level20,
           level21, level22, level23, level24, level25, level26, level27, level28, level29, level30,
           level31, level32, level33, level34, level35, level36, level37, level38, level39, level40,
           level41, level42, level43, level44, level45, level46, level47, level48, level49, level50,
           level51, level52, level53, level54, level55, level56, level57, level58, level59, level60,
           level61, level62, level63, level64, level65, level66, level67, level68, level69, level70,
           level71, level72, level73, level74, level75, level76, level77, level78, level79, level80,
           level81, level82, level83, level84, level85, level86, level87, level88, level89, level90,
           level91, level92, level93, level94, level95, level96, level97, level98, level99, level100,
           level101, level102, level103, level104, level105, level106, level107, level108, level109, level110,
           level111, level112, level113, level114, Buttonzj;

    /// <summary>
    /// The initializer gives 1, but as a public serialized field any value set on the component in
    /// the Inspector replaces it when the component loads.
    /// </summary>
    public int level = 1;
    int suo;
    /// <summary>
    /// The images are numbered suo2 to suo114, 113 in all, so each level button except level1 has
    /// one here.
    /// </summary>
    Image suo2, suo3, suo4, suo5, suo6, suo7, suo8, suo9, suo10, suo11, suo12, suo13, suo14, suo15, suo16,
          suo17, suo18, suo19, suo20, suo21, suo22, suo23, suo24, suo25, suo26, suo27, suo28, suo29, suo30,
          suo31, suo32, suo33, suo34, suo35, suo36, suo37, suo38, suo39, suo40, suo41, suo42, suo43, suo44,
          suo45, suo46, suo47, suo48, suo49, suo50, suo51, suo52, suo53, suo54, suo55, suo56, suo57, suo58,
          suo59, suo60, suo61, suo62, suo63, suo64, suo65, suo66, suo67, suo68, suo69, suo70, suo71, suo72,
          suo73, suo74, suo75, suo76, suo77, suo78, suo79, suo80, suo81, suo82, suo83, suo84, suo85, suo86,
          suo87, suo88, suo89, suo90, suo91, suo92, suo93, suo94, suo95, suo96, suo97, suo98, suo99, suo100,
          suo101, suo102, suo103, suo104, suo105, suo106, suo107, suo108, suo109, suo110, suo111, suo112, suo113, suo114;

    /// <summary>
    /// Three star icons per level are declared here, star1 to star342, and 342 is 114 × 3.
    /// When levels are added, keep this count in step with the level buttons.
    /// </summary>
    Image star1, star2, star3, star4, star5, star6, star7, star8, star9, star10, star11, star12,
          star13, star14, star15, star16, star17, star18, star19, star20, star21, star22, star23, star24,
          star25, star26, star27, star28, star29, star30, star31, star32, star33, star34, star35, star36,
          star37, star38, star39, star40, star41, star42, star43, star44, star45, star46, star47, star48,
          star49, star50, star51, star52, star53, star54, star55, star56, star57, star58, star59, star60,
          star61, star62, star63, star64, star65, star66, star67, star68, star69, star70, star71, star72,
          star73, star74, star75, star76, star77, star78, star79, star80, star81, star82, star83, star84,
          star85, star86, star87, star88, star89, star90, star91, star92, star93, star94, star95, star96,
          star97, star98, star99, star100, star101, star102, star103, star104, star105, star106, star107, star108,
          star109, star110, star111, star112, star113, star114, star115, star116, star117, star118, star119, star120,
          star121, star122, star123, star124, star125, star126, star127, star128, star129, star130, star131, star132,
          star133, star134, star135, star136, star137, star138, star139, star140, star141, star142, star143, star144,
          star145, star146, star147, star148, star149, star150, star151, star152, star153, star154, star155, star156,
          star157, star158, star159, star160, star161, star162, star163, star164, star165, star166, star167, star168,
          star169, star170, star171, star172, star173, star174, star175, star176, star177, star178, star179, star180,
          star181, star182, star183, star184, star185, star186, star187, star188, star189, star190, star191, star192,
          star193, star194, star195, star196, star197, star198, star199, star200, star201, star202, star203, star204,
          star205, star206, star207, star208, star209, star210, star211, star212, star213, star214, star215, star216,
          star217, star218, star219, star220, star221, star222, star223, star224, star225, star226, star227, star228,
          star229, star230, star231, star232, star233, star234, star235, star236, star237, star238, star239, star240,
          star241, star242, star243, star244, star245, star246, star247, star248, star249, star250, star251, star252,
          star253, star254, star255, star256, star257, star258, star259, star260, star261, star262, star263, star264,
          star265, star266, star267, star268, star269, star270, star271, star272, star273, star274, star275, star276,
          star277, star278, star279, star280, star281, star282, star283, star284, star285, star286, star287, star288,
          star289, star290, star291, star292, star293, star294, star295, star296, star297, star298, star299, star300,
          star301, star302, star303, star304, star305, star306, star307, star308, star309, star310, star311, star312,
          star313, star314, star315, star316, star317, star318, star319, star320, star321, star322, star323, star324,
          star325, star326, star327, star328, star329, star330, star331, star332, star333, star334, star335, star336,
          star337, star338, star339, star340, star341, star342;

    /// <summary>
    /// These nine buttons are numbered apart from the level buttons. Their count matches Image1 to
    /// Image9 below, though nothing here links the two sets.
    /// </summary>
    Button levelSuo1, levelSuo2, levelSuo3, levelSuo4, levelSuo5, levelSuo6, levelSuo7, levelSuo8, levelSuo9;

    /// <summary>
    /// Both counters start at 0. As public fields they are serialized, can be set in the Inspector,
    /// and can be read by other scripts through instence.
    /// </summary>
    public int star;
    public int maxStar;
    /// <summary>
    /// Private Text field that is null until code assigns it.
    /// </summary>
    Text maxStars;

    Image Image1, Image2, Image3, Image4, Image5, Image6, Image7, Image8, Image9;
    /// <summary>
    /// Public, so it can be wired to a scene object in the Inspector, unlike the private fields
    /// above.
    /// </summary>
    public GameObject guanlalizi;

    /// <summary>
    /// Same as level: the initializer gives 1 unless a serialized Inspector value overrides it.
    /// </summary>
    public int levelStar = 1;
    /// <summary>
    /// The initializer means the list is never null at start. Unity replaces its contents with the
    /// serialized list when the component loads, so an empty list in the Inspector leaves it empty.
    /// </summary>
    public List<Button> guankashuliang = new List<Button>();

    /// <summary>
    /// Unity calls Awake once when the component loads, before any Start, so scripts that read
    /// instence in their own Start find it already set.
    /// </summary>
    void Awake()
    {
        // The field is assigned without checking for an existing instance, so no earlier menu is
        // kept or destroyed.
        instence = this;
    }
}
