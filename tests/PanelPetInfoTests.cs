/*
 * Checks three things through the Program helpers: Show fills texts and layout, Update resizes
 * only on the first frame, and Hide deactivates the game object.
 */
using Xunit;

public class PanelPetInfoTests
{
    [Fact]
    public void ShowFillsTextsAndLayout()
    {
        var panel = Program.CreatePanel();
        panel.Show(new NPCTemplate { name = "Raptor" });
        Assert.Equal("2 m", panel.textLenght.text);
        Assert.Equal(-100 - 28 / 2f, panel.rectContentDown.anchoredPosition.y);
        Assert.Equal(100 + 28 + 14f, panel.rectContent.sizeDelta.y);
        panel.Show(new NPCTemplate { name = "Nope" });
        // No entry exists for "#Nope", so GetText returns that key itself.
        Assert.Equal("#Nope", panel.textName.text);
    }

    [Fact]
    public void UpdateResizesOnFirstFrameOnly()
    {
        var panel = Program.CreatePanel();
        panel.Show(new NPCTemplate { name = "Raptor" });
        panel.textInfo.text = "a\nb\nc";
        Program.RunFrame(panel);
        panel.textInfo.text = "a";
        Program.RunFrame(panel);
        // 42 is three lines at font size 14; the later one-line text leaves it unchanged.
        Assert.Equal(42f, panel.rectContentDown.sizeDelta.y);
    }

    [Fact]
    public void HideClosesPanel()
    {
        var panel = Program.CreatePanel();
        panel.Hide();
        Assert.False(panel.gameObject.activeSelf);
    }
}
