/*
 * Tests the pages that fill their UI from the text, image and prefab files under Resources. Each
 * test wires a script's inspector fields with fresh objects from the Scene helpers, then calls
 * Player.Run so that the script's Awake and Start run once, and only then checks what its fields
 * show. Table pages get a bare content object, and Rows reads back one component from each child
 * that the page added under it, in the order they were added. The expected strings and sprite
 * names are those of the shipped data files, so changing those files changes these tests.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Scene;

// The pages that read the data shipped in src/Assets/Resources; inspector fields are set as the scenes set them.
public class DataPageTests
{
    /// <summary>
    /// Loads Resources/&lt;path&gt;.txt; a missing file gives null, which would then surface as a
    /// failure inside the page's own start-up.
    /// </summary>
    static TextAsset Txt(string path) => (TextAsset)Resources.Load(path, typeof(TextAsset));

    /// <summary>
    /// Gives a loaded prefab, which is marked as an asset and so is never played itself; only the
    /// copies a page instantiates from it play.
    /// </summary>
    static GameObject Prefab(string path) => (GameObject)Resources.Load(path, typeof(GameObject));

    /// <summary>
    /// Child i of the content's transform gives row i. A child that lacks a T gives null, so a
    /// wrong row type fails at the first field it reads.
    /// </summary>
    static T[] Rows<T>(GameObject content) =>
        Enumerable.Range(0, content.transform.childCount).Select(i => content.transform.GetChild(i).GetComponent<T>()).ToArray();

    /// <summary>
    /// Each Text and Image field gets its own object, so one assertion cannot pass on text or a
    /// sprite meant for another field.
    /// </summary>
    static UsellyReadTextScript MonsterPage(string name, int stars)
    {
        var page = Add<UsellyReadTextScript>();
        page.DargonName = name;
        page.DargonStartNum = stars;
        page.DargonPanleName = Make<Text>(1)[0];
        page.DargonInfoText = Make<Text>(1)[0];
        page.DargonStartInfoText = Make<Text>(1)[0];
        page.DargonImage = Make<Image>(1)[0];
        page.DargonBGIcon = Make<Image>(1)[0];
        Player.Run();
        return page;
    }

    [Fact]
    public void MonsterPageShowsNameIntroStarsImagesAndOffsets()
    {
        var page = MonsterPage("火龙", 4);
        Assert.Equal("火龙", page.DargonPanleName.text);
        Assert.StartsWith("雄火龙，被称为“天空之王”。", page.DargonInfoText.text);
        // Four stars are expected as four filled marks and one hollow mark, five marks in all.
        Assert.Equal("难度：★★★★☆", page.DargonStartInfoText.text);
        Assert.Equal("火龙", page.DargonImage.sprite.name);
        Assert.Equal("火龙", page.DargonBGIcon.sprite.name);
        // The exact offsets are checked, so any change to how the page sizes the dragon image
        // shows up here.
        Assert.Equal(new Vector2(0, 49), page.DargonImage.rectTransform.offsetMax);
        Assert.Equal(new Vector2(-58, 0), page.DargonImage.rectTransform.offsetMin);
    }

    [Fact]
    public void StarCountOutsideOneToFiveIsUnknown()
    {
        // Both 0 and 6 lie outside one to five, so both ends of the accepted range are tested.
        Assert.Equal("该龙种难度不详", MonsterPage("钢龙", 0).DargonStartInfoText.text);
        Assert.Equal("该龙种难度不详", MonsterPage("钢龙", 6).DargonStartInfoText.text);
    }

    [Fact]
    public void TextPageShowsItsText()
    {
        var page = Add<Scene3ReadText>();
        page.TxtName = "新手入门";
        page.InfoText = Make<Text>(1)[0];
        Player.Run();
        Assert.StartsWith("《怪物猎人：世界》由卡普空于2018年发售。\n", page.InfoText.text);
    }

    [Fact]
    public void SkillTableFillsARowOfFourCellsForEachLine()
    {
        var table = Add<Scene5ReadTxt>();
        table.TargetTxt = Txt("Text/Scene5Txt/技能极意");
        // Hang is set to 2 and exactly two rows are expected, which ties the row count to this
        // value.
        table.Hang = 2;
        table.Contect = new GameObject("Contect");
        table.Scene5InfoPrefab = Prefab("Prefab/Scene5_Prefab/Scene5InfoPrefab");
        Player.Run();

        var rows = Rows<Scene5InfoPrefabScript>(table.Contect);
        Assert.Equal(new[] { "挑战者极意", "精神抖擞极意" }, rows.Select(r => r.TatleName.text));
        Assert.Equal(new[] { "精神抖擞", "3→5", "耐力全满时会心率提升\n等级上限提升至5" },
            new[] { rows[1].SkillName.text, rows[1].TOPLevel.text, rows[1].SkillInfo.text });
    }

    [Fact]
    public void ArmourOverviewGivesEachPieceTheIconOfItsPart()
    {
        var overview = Add<Scene6ReadTxt_aLL>();
        overview.SuitAllTxt = Txt("Text/Scene6Txt/大剑");
        // Six rows are expected for hang 6, and the sixth row holds the closing analysis rather
        // than a piece of armour.
        overview.hang = 6;
        overview.Content = new GameObject("Content");
        overview.Scene6InfoPrefab_All = Prefab("Prefab/Scene6_Prefab/Scene6InfoPrefab_All");
        Player.Run();

        var rows = Rows<Scene6Info_ALlScript>(overview.Content);
        Assert.Equal(new[] { "灭尽头", "钢龙身β", "冥灯龙手α", "灭尽腰β", "麒麟腿β", "<color=#6495ED>解析</color>" }, rows.Select(r => r.TatleName.text));
        Assert.Equal(new[] { "头", "甲", "手", "腰", "腿", "解析" }, rows.Select(r => r.SuitImg.sprite.name));
        Assert.Equal("头、身、手、腰、腿各取所需\n再用护石和珠子补足技能", rows[5].SuitInfo.text);
    }

    [Fact]
    public void SetPageShowsItsTitleAndSevenPartsWithTheirIcons()
    {
        var set = Add<Scene6ReadTxt_Suit>();
        // No TextAsset is assigned; the page has to find its data from these two names alone.
        set.TypeName = "大剑";
        set.TextAssetName = "灭尽套";
        set.Content = new GameObject("Content");
        set.TatleTxt = Make<Text>(1)[0];
        Player.Run();

        Assert.Equal("灭尽大剑配装\n攻击与会心", set.TatleTxt.text);
        var rows = Rows<Scene6Info_SuitScript>(set.Content);
        Assert.Equal(new[] { "灭尽头β", "灭尽身β", "灭尽手β", "灭尽腰β", "灭尽腿β", "攻击护石III", "攻击珠、达人珠" }, rows.Select(r => r.SuitInfo.text));
        Assert.Equal(new[] { "头", "甲", "手", "腰", "腿", "护石", "珠子" }, rows.Select(r => r.TatleImg.sprite.name));
    }

    [Fact]
    public void WeaponPageListsEachWeaponWithItsImage()
    {
        var weapons = Add<Scene7ReadTxt>();
        weapons.WeaponTypeName = "大剑";
        weapons.PanleName = Make<Text>(1)[0];
        // With hang 2, two weapons are expected, each with a sprite named after its title.
        weapons.hang = 2;
        weapons.Content = new GameObject("Content");
        Player.Run();

        Assert.Equal("大剑推荐", weapons.PanleName.text);
        var rows = Rows<Scene7InfoScript>(weapons.Content);
        Assert.Equal(new[] { "火龙大剑", "钢龙大剑" }, rows.Select(r => r.TatleName.text));
        Assert.Equal(new[] { "火龙大剑", "钢龙大剑" }, rows.Select(r => r.WeaponImg.sprite.name));
        Assert.Equal("冰属性大剑\n适合打怕冰的怪物", rows[1].WeaponInfo.text);
    }
}
