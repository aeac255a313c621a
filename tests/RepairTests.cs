/*
 * Checks the repair screen through the example scene: Open clears player preferences, builds the
 * scene, saves key=value arguments and runs GP_Repair_Start, and Dialog also opens the dialog.
 * Assertions read slider values, panel and button visibility, label texts and the stored coins,
 * tickets and durability. PlayerPrefs is one static dictionary for the whole run, so tests must
 * not run in parallel and each one starts by clearing it. Theories cover ticket prices by car and
 * durability band, full repair prices by car and upgrade group, and both label languages.
 */
using UnityEngine;
using Xunit;

//PlayerPrefs один на весь запуск
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class RepairTests
{
    //Сцена примера, сохранённые аргументы и открытый экран ремонта
    static GP_Repair Open(params string[] Args)
    {
        // Without this, values such as Money_ from an earlier test would carry into the next one.
        PlayerPrefs.DeleteAll();
        GP_Repair Repair = Program.Scene();
        foreach (string Arg in Args)
        {
            Program.Save(Arg);
        }
        // Start runs after the saves so it reads this test's durability, car and language.
        Repair.GP_Repair_Start();
        return Repair;
    }

    static GP_Repair Dialog(params string[] Args)
    {
        GP_Repair Repair = Open(Args);
        Repair.DialogOn();
        return Repair;
    }

    //Машина цела, сохранена, кнопка ремонта и диалог скрыты
    static void RepairedInFull(GP_Repair Repair)
    {
        // RD0 must be exactly 1 as a float, shown as 100 on the scale.
        Assert.Equal(1f, PlayerPrefs.GetFloat("RD0"));
        Assert.Equal(100, Repair.RepairDurabilitySlaider.CurSlider.value);
        Assert.False(Repair.Button_Plus.activeSelf);
        Assert.False(Repair.DialogPanelAnim.gameObject.activeSelf);
    }

    #region Работы

    [Theory]
    [InlineData("0.6", 60, true)]
    [InlineData("1.0", 100, false)]
    public void Start_ShowsDurabilityAndHidesPlusWhenWhole(string Durability, int Scale, bool Plus)
    {
        GP_Repair Repair = Open("carIndex=0", "RD0=" + Durability, "UpGr10=2");

        // Durability 0.6 shows as 60 of 100, and both sliders match before any repair.
        Assert.Equal(Scale, Repair.RepairDurabilitySlaider.CurSlider.value);
        Assert.Equal(Scale, Repair.RepairDurabilitySlaider.NewSlider.value);
        Assert.Equal(100, Repair.RepairDurabilitySlaider.CurSlider.maxValue);
        // The plus button shows only while the car is below full durability.
        Assert.Equal(Plus, Repair.Button_Plus.activeSelf);
    }

    [Fact]
    public void DialogOn_ShowsPricesAndBalance()
    {
        GP_Repair Repair = Dialog("carIndex=0", "RD0=0.6", "UpGr10=2", "Money_=1000", "Ticket_=2");

        Assert.True(Repair.DialogPanelAnim.gameObject.activeSelf);
        Assert.True(Repair.Panel_Repair.activeSelf && Repair.Panel_Coins.activeSelf && Repair.Panel_Money.activeSelf);
        Assert.False(Repair.Panel_NonMoney.activeSelf);
        Assert.Equal("'1000", Repair.T_Coins.text);
        Assert.Equal("'2", Repair.T_Tickets.text);
        // 40 missing percent at 24.70325 per percent is 988.13, shown truncated as 988; the
        // last-coins label shows the whole balance.
        Assert.Equal("'988", Repair.T_Repair_Coins.text);
        Assert.Equal("'1000", Repair.T_Repair_Last_Coins.text);
        Assert.Equal("'1", Repair.T_Repair_Tickets.text);
    }

    [Fact]
    public void RepairCoins_TakesTruncatedPriceAndRepairsInFull()
    {
        GP_Repair Repair = Dialog("carIndex=0", "RD0=0.6", "UpGr10=2", "Money_=1000", "Ticket_=2");
        Repair.Repair_Coins();

        // 1000 minus the truncated price 988 leaves 12.
        Assert.Equal(12, PlayerPrefs.GetInt("Money_"));
        RepairedInFull(Repair);
    }

    [Fact]
    public void RepairLastCoins_SpendsAllCoinsOnPartOfTheRepair()
    {
        GP_Repair Repair = Dialog("carIndex=0", "RD0=0.6", "UpGr10=2", "Money_=500");
        Repair.Repair_Last_Coins();

        // 500 / 24.70325 за процент = 20.24
        Assert.Equal(0, PlayerPrefs.GetInt("Money_"));
        // 0.6 plus 20.24 percent gives 0.8024, and the scale shows 80.
        Assert.InRange(PlayerPrefs.GetFloat("RD0"), 0.8024f, 0.8025f);
        Assert.Equal(80, Repair.RepairDurabilitySlaider.CurSlider.value);
        // The car is still below full, so the plus button stays on.
        Assert.True(Repair.Button_Plus.activeSelf);
        Assert.False(Repair.DialogPanelAnim.gameObject.activeSelf);

        //Полный ремонт потом стоит только оставшуюся поломку: 988.13 - 500
        PlayerPrefs.SetInt("Money_", 1000);
        Repair.DialogOn();
        // The remaining damage costs 988.13 minus 500, shown as 488, and paying it leaves 1000
        // minus 488, that is 512.
        Assert.Equal("'488", Repair.T_Repair_Coins.text);
        Repair.Repair_Coins();
        Assert.Equal(512, PlayerPrefs.GetInt("Money_"));
    }

    [Fact]
    public void RepairTickets_TakesTicketPriceAndRepairsInFull()
    {
        GP_Repair Repair = Dialog("carIndex=0", "RD0=0.6", "Ticket_=2");
        Repair.Repair_Tickets();

        // Car 0 at 0.6 costs one ticket, so 2 becomes 1.
        Assert.Equal(1, PlayerPrefs.GetInt("Ticket_"));
        RepairedInFull(Repair);
    }

    [Fact]
    public void DialogOff_HidesDialogAndEveryPanel()
    {
        GP_Repair Repair = Dialog("carIndex=0", "RD0=0.6", "Money_=10");
        // Ten coins cannot pay, so the not-enough panels open; DialogOff must then hide every
        // panel and leave the plus button on.
        Repair.Repair_Coins();
        Repair.DialogOff();

        Assert.False(Repair.DialogPanelAnim.gameObject.activeSelf);
        Assert.False(Repair.Panel_Repair.activeSelf || Repair.Panel_Coins.activeSelf || Repair.Panel_NonMoney.activeSelf
            || Repair.Panel_Last_money.activeSelf || Repair.Panel_Money.activeSelf);
        Assert.True(Repair.Button_Plus.activeSelf);
    }

    #endregion

    #region Правила

    [Theory]
    [InlineData(2, "0.75", 1)]
    [InlineData(2, "0.625", 1)]
    [InlineData(2, "0.5", 3)]
    [InlineData(2, "0.25", 7)]
    [InlineData(3, "0.75", 1)]
    [InlineData(3, "0.625", 2)]
    [InlineData(3, "0.5", 5)]
    [InlineData(3, "0.25", 11)]
    public void TicketPrice_ByCarAndDurabilityBand(int Car, string Durability, int Tickets)
    {
        // Twenty tickets are more than any price here, so only the label is checked.
        GP_Repair Repair = Dialog("carIndex=" + Car, "RD" + Car + "=" + Durability, "Ticket_=20");

        Assert.Equal("'" + Tickets, Repair.T_Repair_Tickets.text);
    }

    //Полный ремонт с нуля: 100 процентов по цене машины и её улучшений
    [Theory]
    [InlineData(0, 0, "'2103")]
    [InlineData(1, 0, "'2253")]
    [InlineData(2, 0, "'1953")]
    [InlineData(3, 0, "'4357")]
    [InlineData(4, 0, "'4207")]
    [InlineData(5, 0, "'4507")]
    [InlineData(3, 1, "'5695")]
    [InlineData(3, 2, "'5017")]
    [InlineData(3, 3, "'4956")]
    [InlineData(3, 4, "'4946")]
    [InlineData(3, 5, "'4959")]
    [InlineData(3, 6, "'5705")]
    [InlineData(3, 7, "'5001")]
    public void RepairPrice_SumsCarAndEveryUpgradeStep(int Car, int Group, string Price)
    {
        // Durability 0.0 asks for a full 100 percent repair; the upgrade key joins "UpGr", group
        // and car, so group 0 on car 3 is "UpGr03", set to 6.
        GP_Repair Repair = Dialog("carIndex=" + Car, "RD" + Car + "=0.0", "UpGr" + Group + Car + "=6", "Money_=1");

        Assert.Equal(Price, Repair.T_Repair_Coins.text);
    }

    [Fact]
    public void RepairLastCoins_CapsAtWholeAndTakesAllCoins()
    {
        // 5000 coins are more than the 988 full price, yet durability stops at 1 and the balance
        // still drops to 0.
        GP_Repair Repair = Dialog("carIndex=0", "RD0=0.6", "Money_=5000");
        Repair.Repair_Last_Coins();

        Assert.Equal(1f, PlayerPrefs.GetFloat("RD0"));
        Assert.Equal(100, Repair.RepairDurabilitySlaider.CurSlider.value);
        Assert.Equal(0, PlayerPrefs.GetInt("Money_"));
    }

    [Fact]
    public void NotEnough_CoinsTicketsOrBoth()
    {
        // 987 монет меньше цены 988
        GP_Repair Repair = Dialog("carIndex=0", "RD0=0.6", "UpGr10=2", "Money_=987");
        Repair.Repair_Coins();
        // 987 is below 988, so the not-enough, last-coins and money panels show, nothing is
        // charged and the scale stays at 60.
        Assert.True(Repair.Panel_NonMoney.activeSelf && Repair.Panel_Last_money.activeSelf && Repair.Panel_Money.activeSelf);
        Assert.False(Repair.Panel_Repair.activeSelf || Repair.Panel_Coins.activeSelf);
        Assert.Equal(987, PlayerPrefs.GetInt("Money_"));
        Assert.Equal(60, Repair.RepairDurabilitySlaider.CurSlider.value);

        // Car 3 at 0.5 costs 5 tickets, more than the 4 held.
        Repair = Dialog("carIndex=3", "RD3=0.5", "Money_=10", "Ticket_=4");
        Repair.Repair_Tickets();
        Assert.True(Repair.Panel_NonMoney.activeSelf);
        Assert.False(Repair.Panel_Repair.activeSelf || Repair.Panel_Last_money.activeSelf);
        Assert.Equal(4, PlayerPrefs.GetInt("Ticket_"));
        Assert.True(Repair.Button_Plus.activeSelf);

        // No coins or tickets are saved, so both read as 0 and the dialog opens on the not-enough
        // panel.
        Repair = Dialog("carIndex=0", "RD0=0.6");
        Assert.True(Repair.Panel_NonMoney.activeSelf && Repair.Panel_Money.activeSelf);
        Assert.False(Repair.Panel_Repair.activeSelf || Repair.Panel_Coins.activeSelf);
    }

    [Theory]
    [InlineData(0, "Прочность", "Отремонтировать тачку", "Недостаточно денег", "Ремонт", "Назад")]
    [InlineData(1, "Destruction scale", "Do you want to restore the car?", "Not enough money", "Repairing", "Back")]
    public void Labels_InRussianOrEnglish(int Lan, string Durability, string Dialog, string NonMoney, string Repair, string Back)
    {
        // Lan 0 gives the Russian labels and Lan 1 the English ones.
        GP_Repair Screen = Open("carIndex=0", "Lan=" + Lan);

        Assert.Equal(Durability, Screen.T_Durability.text);
        Assert.Equal(Dialog, Screen.T_Dialog_Repair.text);
        Assert.Equal(NonMoney, Screen.T_Dialog_NonMoney.text);
        Assert.All(Screen.T_Repair, t => Assert.Equal(Repair, t.text));
        Assert.All(Screen.T_Back, t => Assert.Equal(Back, t.text));
    }

    #endregion
}
