using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

public class TextTests
{
    [Fact]
    public void EnglishHasEveryKeyOfTheChineseTablesInEnglishText()
    {
        StartTests.Boot();
        TextManager text = TextManager.Instance;
        Assert.Equal(1, GameManager.Instance.Language());
        Assert.Equal("New Game", text.GetTextBySystem(0));
        Assert.Equal("Alice Margatroid", text.GetTextByItems(100));
        Assert.Equal("Alice Margatroid", text.GetTextByTalk(-3));

        // A missing key reads as " ": every key that the Chinese tables hold reads in English too.
        int[] keys = Enumerable.Range(-200, 21000).ToArray();
        // Slot 14 at 0 selects the Chinese tables and 1 the English; a missing key reads as a
        // space.
        GameManager.Instance.settingDic[14] = 0;
        int[][] chinese = { keys.Where(k => text.GetTextBySystem(k) != " ").ToArray(), keys.Where(k => text.GetTextByItems(k) != " ").ToArray(), keys.Where(k => text.GetTextByTalk(k) != " ").ToArray() };
        GameManager.Instance.settingDic[14] = 1;
        string[] english = chinese[0].Select(text.GetTextBySystem).Concat(chinese[1].Select(text.GetTextByItems)).Concat(chinese[2].Select(text.GetTextByTalk)).ToArray();
        // 71 system, 385 item and 85 talk keys.
        Assert.Equal(71 + 385 + 85, english.Length);
        Assert.DoesNotContain(" ", english);
        // The ranges cover kana and the common CJK ideographs, so any untranslated entry fails.
        Assert.DoesNotContain(english, t => Regex.IsMatch(t, @"[\u3040-\u30ff\u4e00-\u9fff]"));
    }
}
