/*
 * Shows short loot, pickup, crafting, health and ammo messages on one shared panel. Each public
 * method turns on the panel's Image, writes a fixed string into MsgText and starts one of two
 * timer coroutines. Both timers take a ticket from the shared shown counter and wait five seconds.
 * A timer clears the panel only if no later message has taken a newer ticket, so a message that
 * replaces another still gets its full five seconds. Other components also write MsgText directly,
 * as EatBerryTrigger does for its prompt.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class CraftingAndHealthMsgs : MonoBehaviour
{
    /// <summary>
    /// Receives each message's text, and is set to empty when the newest message's timer ends.
    /// </summary>
    public Text MsgText;

    /// <summary>
    /// The panel must carry an Image, because every method fetches it with
    /// GetComponent&lt;Image&gt; to show or hide the backdrop.
    /// </summary>
    public GameObject PlayerMessages;

    public bool invehicle;

    /// <summary>
    /// Counts the messages shown, so that only the newest message's timer clears the panel.
    /// </summary>
    int shown;

    // Use this for initialization
    void Start()
    {

    }

    /// <summary>
    /// Each message method below takes the same three steps: show the backdrop, set the text, start
    /// a timer. The timer's ticket is taken during StartCoroutine, so it belongs to the text just
    /// written.
    /// </summary>
    public void Sulferloot()
    {
        PlayerMessages.GetComponent<Image>().enabled = true;
        MsgText.text = "你找到了5 x 硫磺";
        StartCoroutine(StopMsgs());
    }

    public void Gunpowderloot()
    {
        PlayerMessages.GetComponent<Image>().enabled = true;
        MsgText.text = "你找到了5 x 火药";
        StartCoroutine(StopMsgs());
    }

    public void Campfire0()
    {
        PlayerMessages.GetComponent<Image>().enabled = true;
        MsgText.text = "你找到了10 x 熟肉";
        StartCoroutine(StopMsgs());
    }

    public void Cauldronloot0()
    {
        PlayerMessages.GetComponent<Image>().enabled = true;
        MsgText.text = "你找到了5 x 淡水 , 5 x 熟鱼";
        StartCoroutine(StopMsgs());
    }

    public void Chestloot0()
    {
        PlayerMessages.GetComponent<Image>().enabled = true;
        MsgText.text = "你找到了5000 x 金币 , 10 x C4炸弹";
        StartCoroutine(StopMsgs());
    }

    public void Potloot0()
    {
        PlayerMessages.GetComponent<Image>().enabled = true;
        MsgText.text = "你找到了1000 x 金币";
        StartCoroutine(StopMsgs());
    }

    public void Barrel1Loot()
    {
        PlayerMessages.GetComponent<Image>().enabled = true;
        MsgText.text = "你找到了5 x 火药, 5 x 硫磺, 5 x 瓶子";
        StartCoroutine(StopMsgs());
    }

    public void Barrel0Loot()
    {
        PlayerMessages.GetComponent<Image>().enabled = true;
        MsgText.text = "你找到了3 x 苹果, 3 x 香蕉, 4 x 动物油脂";
        StartCoroutine(StopMsgs());
    }

    public void ClothLoot()
    {
        PlayerMessages.GetComponent<Image>().enabled = true;
        MsgText.text = "你找到了5 x 布料";
        StartCoroutine(StopMsgs());
    }


    /// <summary>
    /// Crafting and health notices use the same panel and the same five-second StopMsgs timer as
    /// the loot messages.
    /// </summary>
    public void WorkbenchMsgs()
    {
        PlayerMessages.GetComponent<Image>().enabled = true;
        MsgText.text = "您需要一个工作台来制作这个道具";
        StartCoroutine(StopMsgs());
    }

    public void FoodHealthMsgs()
    {
        PlayerMessages.GetComponent<Image>().enabled = true;
        MsgText.text = "你使用了绷带, + 20 健康值";
        StartCoroutine(StopMsgs());
    }

    /// <summary>
    /// Each call starts a separate timer; a timer whose message a newer one has replaced ends
    /// without clearing, so each message stays its full five seconds.
    /// </summary>
    IEnumerator StopMsgs()
    {

        // StartCoroutine runs this body at once up to the first yield, so the ticket is taken
        // inside the calling method. Example: message A takes ticket 1, and two seconds later
        // message B takes ticket 2. At five seconds A's timer sees 1 != 2 and quits, and B's timer
        // clears the panel at seven seconds.
        int message = ++shown;
        yield return new WaitForSeconds(5);
        // Only the timer holding the newest ticket may hide the panel. An older timer stops here
        // and leaves the newer text showing.
        if (message != shown)
        {
            yield break;
        }

        // The backdrop and the text are cleared together, so neither an empty panel nor bare text
        // is left on screen.
        PlayerMessages.GetComponent<Image>().enabled = false;
        MsgText.text = string.Empty;
        StopCoroutine(StopMsgs());
    }

    /// <summary>
    /// Pickup messages start StopItemPickupsMsgs instead. It shares the shown counter with
    /// StopMsgs, so pickup and loot messages still replace each other cleanly and each lasts five
    /// seconds.
    /// </summary>
    public void AddChoppedWoodInventoryMsgs()
    {
        PlayerMessages.GetComponent<Image>().enabled = true;
        MsgText.text = "砍下原木，拾起10块厚木板";
        StartCoroutine(StopItemPickupsMsgs());
    }

    public void AddFishLootMsgs()
    {
        PlayerMessages.GetComponent<Image>().enabled = true;
        MsgText.text = "拾取 1 x 生鱼片";
        StartCoroutine(StopItemPickupsMsgs());
    }

    public void AddBackPackMsgs()
    {
        PlayerMessages.GetComponent<Image>().enabled = true;
        MsgText.text = "拾取背包";
        StartCoroutine(StopItemPickupsMsgs());
    }

    public void AddMonsterLootMsgs()
    {
        PlayerMessages.GetComponent<Image>().enabled = true;
        MsgText.text = "拾取 2 x 瓶子炸弹, 5 x 金属, 2 x C4";
        StartCoroutine(StopItemPickupsMsgs());
    }

    public void AddSmallAnimalLootMsgs()
    {
        PlayerMessages.GetComponent<Image>().enabled = true;
        MsgText.text = "拾取 1 x 肉, 1 x 动物油脂, 1 x 布料";
        StartCoroutine(StopItemPickupsMsgs());
    }

    public void AddMediumAnimalLootMsgs()
    {
        PlayerMessages.GetComponent<Image>().enabled = true;
        MsgText.text = "拾取 2 x 肉, 2 x 动物油脂, 2 x 布料";
        StartCoroutine(StopItemPickupsMsgs());
    }

    public void AddBigAnimalLootMsgs()
    {
        PlayerMessages.GetComponent<Image>().enabled = true;
        MsgText.text = "拾取 4 x 肉, 3 x 动物油脂, 3 x 布料";
        StartCoroutine(StopItemPickupsMsgs());
    }

    public void AddMetalRocksMsgs()
    {
        PlayerMessages.GetComponent<Image>().enabled = true;
        MsgText.text = "拾取 8 x 金属矿石 , 2 x 石头";
        StartCoroutine(StopItemPickupsMsgs());
    }

    public void AddSulferRocksMsgs()
    {
        PlayerMessages.GetComponent<Image>().enabled = true;
        MsgText.text = "拾取 8 x 硫磺矿石 , 2 x 石头";
        StartCoroutine(StopItemPickupsMsgs());
    }

    public void AddRocksMsgs()
    {
        PlayerMessages.GetComponent<Image>().enabled = true;
        MsgText.text = "拾取 10 x 石头";
        StartCoroutine(StopItemPickupsMsgs());
    }

    public void AddTreeLogsMsgs()
    {
        PlayerMessages.GetComponent<Image>().enabled = true;
        MsgText.text = "拾取 5 x 原木 , 2 x 长叶";
        StartCoroutine(StopItemPickupsMsgs());
    }

    public void AddWoodPlanksMsgs()
    {
        PlayerMessages.GetComponent<Image>().enabled = true;
        MsgText.text = "拾取 5 x 木板";
        StartCoroutine(StopItemPickupsMsgs());
    }


    public void AddTrappedAnimalMsgs()
    {
        PlayerMessages.GetComponent<Image>().enabled = true;
        MsgText.text = "拾取生肉";
        StartCoroutine(StopItemPickupsMsgs());
    }

    public void AddTrappedFishMsgs()
    {
        PlayerMessages.GetComponent<Image>().enabled = true;
        MsgText.text = "拾取生鱼片";
        StartCoroutine(StopItemPickupsMsgs());
    }

    public void AddCleanWaterMsgs()
    {
        PlayerMessages.GetComponent<Image>().enabled = true;
        MsgText.text = "瓶子装满了淡水";
        StartCoroutine(StopItemPickupsMsgs());
    }

    public void AddSaltWaterMsgs()
    {
        PlayerMessages.GetComponent<Image>().enabled = true;
        MsgText.text = "瓶子装满了盐水";
        StartCoroutine(StopItemPickupsMsgs());
    }

    //Simple item tutorial msgs

    public void ItemPickupsMsgs()
    {
        // These tutorial prompts also time out after five seconds, and they are replaced by any
        // newer message of either kind.
        PlayerMessages.GetComponent<Image>().enabled = true;
        MsgText.text = "拾取木板";
        StartCoroutine(StopItemPickupsMsgs());
    }

    public void SearchbodyMsg()
    {
        PlayerMessages.GetComponent<Image>().enabled = true;
        MsgText.text = "按下摄取键搜索尸体";
        StartCoroutine(StopItemPickupsMsgs());
    }

    /// <summary>
    /// Ammo and weapon messages go back to the StopMsgs timer. Both timers behave the same, so
    /// which one a method starts does not change how long its text stays.
    /// </summary>
    public void PistolMsgs()
    {
        PlayerMessages.GetComponent<Image>().enabled = true;
        MsgText.text = "添加了手枪子弹";
        StartCoroutine(StopMsgs());
    }

    public void ShotgunMsgs()
    {
        PlayerMessages.GetComponent<Image>().enabled = true;
        MsgText.text = "添加散弹枪子弹";
        StartCoroutine(StopMsgs());
    }

    public void SniperMsgs()
    {
        PlayerMessages.GetComponent<Image>().enabled = true;
        MsgText.text = "添加狙击步枪子弹";
        StartCoroutine(StopMsgs());
    }

    public void SMGMsgs()
    {
        PlayerMessages.GetComponent<Image>().enabled = true;
        MsgText.text = "添加SMG枪子弹";
        StartCoroutine(StopMsgs());
    }

    public void RevolverMsgs()
    {
        PlayerMessages.GetComponent<Image>().enabled = true;
        MsgText.text = "添加左轮手枪子弹";
        StartCoroutine(StopMsgs());
    }

    public void GrenadeMsgs()
    {
        PlayerMessages.GetComponent<Image>().enabled = true;
        MsgText.text = "添加了手榴弹";
        StartCoroutine(StopMsgs());
    }

    public void MotolovMsgs()
    {
        PlayerMessages.GetComponent<Image>().enabled = true;
        MsgText.text = "添加了鸡尾酒";
        StartCoroutine(StopMsgs());
    }

    public void C4Msgs()
    {
        PlayerMessages.GetComponent<Image>().enabled = true;
        MsgText.text = "添加了C4炸药";
        StartCoroutine(StopMsgs());
    }

    public void BroadSwordMsgs()
    {
        PlayerMessages.GetComponent<Image>().enabled = true;
        MsgText.text = "添加了大刀";
        StartCoroutine(StopMsgs());
    }

    public void LongSwordMsgs()
    {
        PlayerMessages.GetComponent<Image>().enabled = true;
        MsgText.text = "添加了长剑";
        StartCoroutine(StopMsgs());
    }

    public void MetalAxeMsgs()
    {
        PlayerMessages.GetComponent<Image>().enabled = true;
        MsgText.text = "添加了金属斧头";
        StartCoroutine(StopMsgs());
    }

    public void WoodArrowMsgs()
    {
        PlayerMessages.GetComponent<Image>().enabled = true;
        MsgText.text = "添加了木箭";
        StartCoroutine(StopMsgs());
    }

    public void CrossBowBoltMsgs()
    {
        PlayerMessages.GetComponent<Image>().enabled = true;
        MsgText.text = "添加了弩螺栓";
        StartCoroutine(StopMsgs());
    }

    public void AssaultRifleMsgs()
    {
        PlayerMessages.GetComponent<Image>().enabled = true;
        MsgText.text = "添加了突击步枪子弹";
        StartCoroutine(StopMsgs());
    }


    /// <summary>
    /// This timer runs the same ticket check as StopMsgs over the same counter. Any newer message,
    /// from either group of methods, makes this timer end without clearing.
    /// </summary>
    IEnumerator StopItemPickupsMsgs()
    {

        int message = ++shown;
        yield return new WaitForSeconds(5);
        if (message != shown)
        {
            yield break;
        }

        PlayerMessages.GetComponent<Image>().enabled = false;
        MsgText.text = string.Empty;
        StopCoroutine(StopItemPickupsMsgs());
    }
}
