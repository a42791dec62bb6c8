/*
 * Checks that loot scripts put their items into the inventory on their first frame and post one
 * pickup message on the canvas panel. It also checks that messages clear after their time: 5 s for
 * the canvas messages and 4 s for the spider's message through PlayerMsgManager.
 */
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LootTests : HostTest
{
    [Theory]
    [InlineData(typeof(AddFishInventory), new[] { 1 }, "拾取 1 x 生鱼片")]
    [InlineData(typeof(AddLogsInventory), new[] { 5, 2 }, "拾取 5 x 原木 , 2 x 长叶")]
    [InlineData(typeof(AddPlanksInventory), new[] { 5 }, "拾取 5 x 木板")]
    [InlineData(typeof(AddBigAnimalLootInventory), new[] { 4, 3, 3 }, "拾取 4 x 肉, 3 x 动物油脂, 3 x 布料")]
    [InlineData(typeof(AddMediumAnimalLootInventory), new[] { 2, 2, 2 }, "拾取 2 x 肉, 2 x 动物油脂, 2 x 布料")]
    [InlineData(typeof(AddMonsterLootInventory), new[] { 2, 6, 2 }, "拾取 2 x 瓶子炸弹, 5 x 金属, 2 x C4")]
    [InlineData(typeof(AddMetalOreInventory), new[] { 8, 2 }, "拾取 8 x 金属矿石 , 2 x 石头")]
    public void LootGoesIntoTheInventoryWithAPassingMessage(Type lootType, int[] counts, string message)
    {
        UI_Inventory inventory = Scene.Inventory();
        CraftingAndHealthMsgs canvas = Scene.Canvas();
        Component loot = Scene.Object("Loot").AddComponent(lootType);
        // Every public instance field of the loot type is treated as an item slot.
        FieldInfo[] items = lootType.GetFields(BindingFlags.Instance | BindingFlags.Public);
        for (int id = 0; id < items.Length; id++)
        {
            // Each field gets an item prefab whose id is the field's index, so the counts below
            // can be read back field by field through that same index.
            items[id].SetValue(loot, Scene.Item(items[id].Name, id));
        }
        Host.Frame();

        Assert.Equal(counts, Array.ConvertAll(items, f => inventory.CountItem(Array.IndexOf(items, f))));
        Assert.Equal(message, canvas.MsgText.text);
        Assert.True(canvas.PlayerMessages.GetComponent<Image>().enabled);

        // Five seconds after the pickup, the message text is empty and the panel image is off.
        Host.Run(5);

        Assert.Equal(string.Empty, canvas.MsgText.text);
        Assert.False(canvas.PlayerMessages.GetComponent<Image>().enabled);
    }

    [Fact]
    public void AMessageShowsForFiveSecondsAndTheSpiderOneForFour()
    {
        CraftingAndHealthMsgs canvas = Scene.Canvas();
        Host.Frame();

        canvas.PistolMsgs();
        // 4.9 s is still inside the 5 s window; another 0.2 s takes it past.
        Host.Run(4.9f);

        Assert.Equal("添加了手枪子弹", canvas.MsgText.text);
        Assert.True(canvas.PlayerMessages.GetComponent<Image>().enabled);

        Host.Run(0.2f);

        Assert.Equal(string.Empty, canvas.MsgText.text);
        Assert.False(canvas.PlayerMessages.GetComponent<Image>().enabled);

        // An object named Player with an Animator is in the scene before the manager's first
        // frame.
        Scene.Object("Player").AddComponent<Animator>();
        PlayerMsgManager messages = Scene.Object("MiniMapCircle").AddComponent<PlayerMsgManager>();
        messages.PlayerMessages = canvas.PlayerMessages;
        messages.MsgText = canvas.MsgText;
        Host.Frame();
        SpiderDeadMsgandCleanup spider = Scene.Object("DeadSpider").AddComponent<SpiderDeadMsgandCleanup>();
        // The dead spider's script posts its message through the manager on its first frame.
        Host.Frame();

        Assert.Equal("杀死了蜘蛛 Exp + 10", messages.MsgText.text);
        Assert.True(messages.PlayerMessages.GetComponent<Image>().enabled);

        // At 3.9 s the panel is still up and at 4.1 s it is gone, so the spider message lasts 4 s.
        Host.Run(3.9f);
        Assert.True(messages.PlayerMessages.GetComponent<Image>().enabled);
        Host.Run(0.2f);
        Assert.False(messages.PlayerMessages.GetComponent<Image>().enabled);
        Assert.False(messages.MsgText.enabled);
        Assert.False(messages.gotmsgspyderdead);

        // The spider's timer is spent: the next message keeps its own time.
        canvas.PistolMsgs();
        Host.Run(4.9f);
        Assert.True(canvas.PlayerMessages.GetComponent<Image>().enabled);
    }
}
