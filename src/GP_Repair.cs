/*
 * Works out and sells repairs for the selected car. GP_Repair_Start reads the car index, its saved
 * wear and its upgrade counts from PlayerPrefs. It adds up the car's base price and the price of
 * every installed upgrade, turns those sums into a price per percent of durability, and from that
 * gets the price of a full repair. DialogOn must run before any Repair_ method, because it loads
 * the coin and ticket balances and sets the ticket price. Each repair writes the new durability
 * and the spent balance back to PlayerPrefs, then closes the dialog panels.
 */
using UnityEngine;
using UnityEngine.UI;
using AdmobAdLib;

public class GP_Repair : MonoBehaviour
{
    public Test RepairDurabilitySlaider;
    int CarIndex; //Выбор машины

    /// <summary>
    /// Each stat has a Cur, New and Add field; CarHaractiristics and the GroopN_Haractiristics
    /// methods write the Add values for one step, and ReCalculateAllHar clears the Cur values
    /// before it runs.
    /// </summary>
    private Test Speed;
    private float CurSpeed;
    private float NewSpeed;
    private float AddSpeed;

    private Test Accel;
    private float CurAccel;
    private float NewAccel;
    private float AddAccel;

    private Test Stamina;
    private float CurStamina;
    private float NewStamina;
    private float AddStamina;

    private Test Weight;
    private float CurWeight;
    private float NewWeight;
    private float AddWeight;

    private Test Nitro;
    private float CurNitro;
    private float NewNitro;
    private float AddNitro;

    private Test TimeNitro;
    private float CurTimeNitro;
    private float NewTimeNitro;
    private float AddTimeNitro;
    private float MaxStats = 20f;

    /// <summary>
    /// Used as a shared return slot: each characteristics method writes the price of one step here,
    /// and the caller must read it right after the call, before the next call overwrites it.
    /// </summary>
    public int CurCostBuy; //Цена модификации в коинах

    /// <summary>
    /// Set from CurCostBuy right after CarHaractiristics, so it holds only the factory price, with
    /// no upgrades.
    /// </summary>
    private int _CostCars = 0; //Базовая цена авто

    public int Ticket_Repair;

    public float RepairCost1 = 0; //Стоимость ремонта за один процент
    /// <summary>
    /// Kept in memory as a percent from 0 to 100, but saved under "RD"+CarIndex as a fraction from
    /// 0 to 1, so every load multiplies by 100 and every save divides by 100.
    /// </summary>
    private float RepairDurability = 0; //Прочность
    public float RepairCostAll = 0; //Стоимость полного ремонта
    /// <summary>
    /// Sum of the prices of all installed upgrade steps across the seven groups, not counting
    /// _CostCars.
    /// </summary>
    private int _TotalCostCars = 0; //Общая стоимоть прокачанной машины

    //Количество улучшений в группе машин
    private int _UpgradeGroop_1 = 0; 
    private int _UpgradeGroop_2 = 0;
    private int _UpgradeGroop_3 = 0;
    private int _UpgradeGroop_4 = 0;
    private int _UpgradeGroop_5 = 0;
    private int _UpgradeGroop_6 = 0;
    private int _UpgradeGroop_7 = 0;

    /// <summary>
    /// Zero until DialogOn reloads it from "Money_", so the repair methods only see the real
    /// balance after the dialog has opened.
    /// </summary>
    private int _Money = 0; //Внутриигровая валюта
    private int _Tickets = 0; //Внутриигровая валюта

    public GameObject Button_Plus; //Кнопка появляется когда автомоболь стоит на столе для ремонта
    public Animator DialogPanelAnim; //Аниматор будующего диалогового окна

    public GameObject Panel_Repair; //Панель ремонта
    public GameObject Panel_Coins; //Панель для обычных монет
    public GameObject Panel_NonMoney; //Панель недостаточности монет
    public GameObject Panel_Last_money; //Панель для покупки последних монет со счёта
    public GameObject Panel_Money; //Панель счёта

    public Text T_Coins; //Текст монет
    public Text T_Tickets; //Текст билетов

    public Text T_Repair_Coins; //Стоимость ремонта
    public Text T_Repair_Last_Coins; //Ремонт на сколько хватет
    public Text T_Repair_Tickets; //Ремонт за билеты

    public Text T_Durability; //Текст "Прочность"
    public Text T_Dialog_Repair;
    public Text T_Dialog_NonMoney;

    public Text[] T_Repair; //Текст кнопки "Ремонт"
    public Text[] T_Back; //Текст кнопки "Назад"

    private string St_Durability;
    private string St_Dialog_Repair;
    private string St_Dialog_NonMoney;

    private string St_Repair;
    private string St_Back;

    /// <summary>
    /// Must run before the dialog is used, because it fills the car index, durability and cost
    /// fields that every other method reads.
    /// </summary>
    public void GP_Repair_Start()
    {
        // PlayerPrefs returns 0 for a missing key, so with no saved selection car 0 is used.
        CarIndex = PlayerPrefs.GetInt("carIndex");
        // A car with no saved "RD" value loads as 0 percent durability, which gives the highest
        // repair price.
        RepairDurability = PlayerPrefs.GetFloat("RD" + CarIndex) * 100;
        // Each group count is saved per car, and ReCalculateAllHar loops that many steps in the
        // matching group.
        _UpgradeGroop_1 = PlayerPrefs.GetInt("UpGr1" + CarIndex);
        _UpgradeGroop_2 = PlayerPrefs.GetInt("UpGr2" + CarIndex);
        _UpgradeGroop_3 = PlayerPrefs.GetInt("UpGr3" + CarIndex);
        _UpgradeGroop_4 = PlayerPrefs.GetInt("UpGr4" + CarIndex);
        _UpgradeGroop_5 = PlayerPrefs.GetInt("UpGr5" + CarIndex);
        _UpgradeGroop_6 = PlayerPrefs.GetInt("UpGr6" + CarIndex);
        _UpgradeGroop_7 = PlayerPrefs.GetInt("UpGr7" + CarIndex);

        // Must come before RepairReHaractir, which reads the _CostCars and _TotalCostCars sums
        // that this call builds.
        ReCalculateAllHar();

        RepairReHaractir();
        // Needs RepairCost1 from the line above; with the order swapped the full price would be
        // built from the old per-percent cost.
        CalculateRepair();
        ExportDurabilityStartRes(); 

        // Sets the labels from the saved language before the dialog is first shown.
        ReplaseText();

        //Отключить кнопку появления, если прочность равна 100
        if (RepairDurability == 100)
        {
            // The stored fraction 1 times 100 gives exactly 100, so a car that is fully repaired
            // has no button for opening a repair.
            Button_Plus.SetActive(false);
        }

    }

    //И выдаёт на графическое отображение шкалы
    public void ExportDurabilityStartRes()
    {
        // Passes the durability truncated to a whole number for both first arguments and 100 as
        // the third; a value of 80.24 is sent as 80.
        RepairDurabilitySlaider.Sliders((int)RepairDurability, (int)RepairDurability, 100);
    }

    //Пересчитывает стоимость ремонта за один процент прочности
    public void RepairReHaractir()
    {
        //Расчёт в игровых значения

            RepairCost1 = _CostCars * 0.0015f + (_CostCars * 0.0005f * 0.01f)/2;
            // Upgrades add 0.0005 per coin of their price, plus the same tiny half-of-a-hundredth
            // term as the base price. Example: car 0 (14000) gives 21 + 0.035 = 21.035; upgrades
            // worth 7300 add 3.65 + 0.01825; together that makes 24.70325 coins per percent.
            RepairCost1 += _TotalCostCars * 0.0005f + (_TotalCostCars *0.0005f*0.01f)/2;

    }

    //Расчитывает значения ремонта
    public void CalculateRepair()
    {
        // Only the missing part is charged. Example: at 60 percent with 24.70325 per percent, 40 ×
        // 24.70325 = 988.13.
        RepairCostAll = (100 - RepairDurability) * RepairCost1;
    }

    //Перерасчёт всех улучшений и всей машины
    public void ReCalculateAllHar()
        {
        // The Cur stats and the upgrade total are reset so that a second call does not add onto
        // the sums from the first.
        CurSpeed = 0;
        CurAccel = 0;
        CurStamina = 0;
        CurWeight = 0;
        CurNitro = 0;
        CurTimeNitro = 0;
        _TotalCostCars = 0;

            // An index above 5 matches no branch, so CurCostBuy keeps whatever value it already
            // had.
            CarHaractiristics(CarIndex);
            // Read straight away, because the loops below overwrite CurCostBuy at every step.
            _CostCars = CurCostBuy;

            // Steps are applied in order from 0, so a count of 2 adds the prices of steps 0 and 1
            // (2500 + 4800 = 7300 for group 1).
            for (int i = 0; i < _UpgradeGroop_1; i++)
            {
                Groop1_Haractiristics(i);
                _TotalCostCars += CurCostBuy;
                
            }
            for (int i = 0; i < _UpgradeGroop_2; i++)
            {
                Groop2_Haractiristics(i);
                _TotalCostCars += CurCostBuy;
            }
            for (int i = 0; i < _UpgradeGroop_3; i++)
            {
                Groop3_Haractiristics(i);
                _TotalCostCars += CurCostBuy;
            }
            for (int i = 0; i < _UpgradeGroop_4; i++)
            {
                Groop4_Haractiristics(i);
                _TotalCostCars += CurCostBuy;
            }
            for (int i = 0; i < _UpgradeGroop_5; i++)
            {
                Groop5_Haractiristics(i);
                _TotalCostCars += CurCostBuy;
            }
            for (int i = 0; i < _UpgradeGroop_6; i++)
            {
                Groop6_Haractiristics(i);
                _TotalCostCars += CurCostBuy;
            }
            // In every group a step index above 5 matches no branch, so CurCostBuy keeps the
            // previous step's price and that price is added again.
            for (int i = 0; i < _UpgradeGroop_7; i++)
            {
                Groop7_Haractiristics(i);
                _TotalCostCars += CurCostBuy;
            }
    }

    //Ремонт за коины
    public void Repair_Coins()
    {

        // The cost is compared and charged as the truncated whole number that the dialog shows.
        // With a cost of 988.13, 988 coins are enough, and 988 are taken.
        if (_Money >= (int)RepairCostAll)
        {
            // Integer arithmetic on the truncated price, so a fraction of a coin is never charged
            // and the balance cannot go below zero here.
            _Money = _Money - (int)RepairCostAll;
            RepairDurability = 100;
            ExportDurabilityStartRes();
            // Recomputes only the per-percent price; RepairCostAll is left as it was until
            // CalculateRepair runs again.
            RepairReHaractir();

            // 100 is saved as 1, the fraction form that GP_Repair_Start multiplies back to a
            // percent.
            PlayerPrefs.SetFloat("RD" + CarIndex, RepairDurability / 100);
            PlayerPrefs.SetInt("Money_", _Money);
           
            DialogOff();

            Button_Plus.SetActive(false);
        }
        else

        {
            // Swaps the repair and coin panels for the not-enough-money panel, then also shows the
            // offer to spend whatever coins remain.
            NonMoney_Active();

            Panel_Last_money.SetActive(true);
        }

    }

    //Ремонт за все остатки монет
    public void Repair_Last_Coins()
    {
        //Расчёт на сколько хватает денег и добавляется к прочности
        RepairDurability += (_Money / RepairCost1);

        //Обрыв, если Поломка, больше чем требуется
        if (RepairDurability > 100)
        {
            // Capping here also covers a gain far above the missing amount. Example: 500 coins at
            // 24.70325 per percent buy about 20.24 percent, so 90 percent would become 110 and is
            // cut back to 100.
            RepairDurability = 100;
        }
        // The full-repair price is recomputed for the damage that is left.
        CalculateRepair();

        //Обнуление денег
        _Money = _Money - _Money;

        // Shows the new durability truncated to a whole percent, while the saved value keeps its
        // fraction.
        ExportDurabilityStartRes();

        // Both values are saved together, so the durability that was paid for and the now empty
        // balance stay in step.
        PlayerPrefs.SetFloat("RD" + CarIndex, RepairDurability / 100);
        PlayerPrefs.SetInt("Money_", _Money);

        DialogOff();

    }

    //Ремонт за билеты
    public void Repair_Tickets()
    {
        // Ticket_Repair is set by CostRepairTicket inside DialogOn, so before the dialog opens
        // this compares against the value set on the component.
        if (_Tickets >= Ticket_Repair)
        {
            // Unlike the coin path, the Button_Plus hiding and the save below use tickets, and the
            // coin balance is left untouched.
            _Tickets = _Tickets - Ticket_Repair;
            RepairDurability = 100;
            ExportDurabilityStartRes();
            RepairReHaractir();

            PlayerPrefs.SetFloat("RD" + CarIndex, RepairDurability / 100);
            // Only the ticket balance is written back; the "Money_" key is not changed on this
            // path.
            PlayerPrefs.SetInt("Ticket_", _Tickets);

            DialogOff();

            Button_Plus.SetActive(false);
        }
        else

        {
            // No last-money panel is offered on this path, because a repair paid in tickets cannot
            // be split.
            NonMoney_Active();
        }
    }

    //Вызов диалогового окна
    public void DialogOn()
    {
        //Ресурсы
        _Money = PlayerPrefs.GetInt("Money_");
        // Both balances are reloaded from PlayerPrefs each time the dialog opens, so changes made
        // elsewhere are picked up here.
        _Tickets = PlayerPrefs.GetInt("Ticket_");

        // The non-short-circuit & gives the same result as && here, since both sides are plain
        // comparisons.
        if (_Money == 0 & _Tickets == 0)
        {
            Panel_Repair.SetActive(false);
            Panel_Coins.SetActive(false);
            Panel_NonMoney.SetActive(true);

            Panel_Money.SetActive(true);
        }
        else
        {
            // Every amount shown in the dialog gets the same leading apostrophe character in front
            // of it.
            T_Coins.text = "'" + _Money;
            T_Tickets.text = "'" + _Tickets;

            // Only this branch turns on the animator's object; the empty-balance branch above
            // shows its panels without it.
            DialogPanelAnim.gameObject.SetActive(true);

            Panel_Repair.SetActive(true);
            Panel_Coins.SetActive(true);
            Panel_NonMoney.SetActive(false);

            Panel_Money.SetActive(true);

            // Durability is truncated first, so 74.9 percent is priced as 74, in the band below
            // 75.
            CostRepairTicket((int)RepairDurability);

            // Shows the same truncated whole-coin price that Repair_Coins compares and charges.
            T_Repair_Coins.text = "'" + ((int)RepairCostAll).ToString();
            T_Repair_Last_Coins.text = "'" + _Money;
            T_Repair_Tickets.text = "'" + Ticket_Repair;
        }
        
    }

    /// <summary>
    /// Hides every panel this class controls, including the last-money panel that Repair_Coins may
    /// have opened.
    /// </summary>
    public void DialogOff()
    {

        Panel_Repair.SetActive(false);
        Panel_Coins.SetActive(false);
        Panel_NonMoney.SetActive(false);
        Panel_Last_money.SetActive(false);

        Panel_Money.SetActive(false);

        DialogPanelAnim.gameObject.SetActive(false);
    }


    /// <summary>
    /// Leaves Panel_Money and the dialog object as they are, so the balances stay on screen behind
    /// the message.
    /// </summary>
    public void NonMoney_Active()
    {
        Panel_Repair.SetActive(false);
        Panel_Coins.SetActive(false);

        Panel_NonMoney.SetActive(true);
    }


    #region ВОЗВРАТ ЗНАЧЕНИЙ УЛУЧШЕНИЙ


    //Вывод Харакетристик для каждой группы улучшений
    private void Groop1_Haractiristics(int i)
    {
        // Each group method sets all six Add values and CurCostBuy for step i with separate if
        // blocks; any i outside 0 to 5 changes nothing.
        if (i == 0)
        {
            AddSpeed = 0.3f;
            AddAccel = 0.6f;
            AddStamina = 0;
            AddWeight = 0.2f;
            AddNitro = 0;
            AddTimeNitro = 0;

            CurCostBuy = 2500;
        }
        if (i == 1)
        {
            AddSpeed = 1.5f;
            AddAccel = 0.3f;
            AddStamina = 0;
            AddWeight = 0.5f;
            AddNitro = 0;
            AddTimeNitro = 0;

            CurCostBuy = 4800;
        }
        if (i == 2)
        {
            AddSpeed = 0.4f;
            AddAccel = 0.8f;
            AddStamina = 0;
            AddWeight = 0.5f;
            AddNitro = 0;
            AddTimeNitro = 0;

            CurCostBuy = 5000;
        }
        if (i == 3)
        {
            AddSpeed = 1.5f;
            AddAccel = 0.9f;
            AddStamina = 0;
            AddWeight = 0.5f;
            AddNitro = 0;
            AddTimeNitro = 0;

            CurCostBuy = 6300;
        }
        if (i == 4)
        {
            AddSpeed = 1f;
            AddAccel = 0.9f;
            AddStamina = 0;
            AddWeight = 0.5f;
            AddNitro = 0;
            AddTimeNitro = 0;

            CurCostBuy = 8000;
        }
        if (i == 5)
        {
            AddSpeed = 2.5f;
            AddAccel = 1.5f;
            AddStamina = 0;
            AddWeight = 0.5f;
            AddNitro = 0;
            AddTimeNitro = 0;

            CurCostBuy = 30;
        }
    }
    /// <summary>
    /// Same layout as group 1: one step per i from 0 to 5, with the step price in CurCostBuy.
    /// </summary>
    private void Groop2_Haractiristics(int i)
    {
        if (i == 0)
        {
            AddSpeed = 0.2f;
            AddAccel = 0;
            AddStamina = 0;
            AddWeight = 0.1f;
            AddNitro = 0;
            AddTimeNitro = 0;

            CurCostBuy = 800;
        }
        if (i == 1)
        {
            AddSpeed = 0;
            AddAccel = 0.4f;
            AddStamina = 0.5f;
            AddWeight = 0.5f;
            AddNitro = 0;
            AddTimeNitro = 0;

            CurCostBuy = 1500;
        }
        if (i == 2)
        {
            AddSpeed = 0.8f;
            AddAccel = 0.6f;
            AddStamina = 0;
            AddWeight = 0;
            AddNitro = 0;
            AddTimeNitro = 0;

            CurCostBuy = 2500;
        }
        if (i == 3)
        {
            AddSpeed = 0.3f;
            AddAccel = 0.3f;
            AddStamina = 0.5f;
            AddWeight = 0;
            AddNitro = 0;
            AddTimeNitro = 0;

            CurCostBuy = 3500;
        }
        if (i == 4)
        {
            AddSpeed = 0.2f;
            AddAccel = 0.2f;
            AddStamina = 0.5f;
            AddWeight = -0.5f;
            AddNitro = 0;
            AddTimeNitro = 0;

            CurCostBuy = 4800;
        }
        if (i == 5)
        {
            AddSpeed = 1;
            AddAccel = 1;
            AddStamina = 0;
            AddWeight = 0;
            AddNitro = 0;
            AddTimeNitro = 0;

            CurCostBuy = 30;
        }
    }
    private void Groop3_Haractiristics(int i)
    {
        if (i == 0)
        {
            AddSpeed = 0;
            AddAccel = 0.5f;
            AddStamina = 0;
            AddWeight = 0;
            AddNitro = 0;
            AddTimeNitro = 0;

            CurCostBuy = 600;
        }
        if (i == 1)
        {
            AddSpeed = 0;
            AddAccel = 0;
            AddStamina = 0.5f;
            AddWeight = 0.2f;
            AddNitro = 0;
            AddTimeNitro = 0;

            CurCostBuy = 1200;
        }
        if (i == 2)
        {
            AddSpeed = 0;
            AddAccel = 0.5f;
            AddStamina = 0;
            AddWeight = 0.2f;
            AddNitro = 0;
            AddTimeNitro = 0;

            CurCostBuy = 2800;
        }
        if (i == 3)
        {
            AddSpeed = 0;
            AddAccel = 0;
            AddStamina = 0.5f;
            AddWeight = 0.5f;
            AddNitro = 0;
            AddTimeNitro = 0;

            CurCostBuy = 3300;
        }
        if (i == 4)
        {
            AddSpeed = 0;
            AddAccel = 0;
            AddStamina = 0.5f;
            AddWeight = -0.2f;
            AddNitro = 0;
            AddTimeNitro = 0;

            CurCostBuy = 4000;
        }
        if (i == 5)
        {
            AddSpeed = 0;
            AddAccel = 2;
            AddStamina = 0;
            AddWeight = 0;
            AddNitro = 0;
            AddTimeNitro = 0;

            CurCostBuy = 30;
        }
    }
    private void Groop4_Haractiristics(int i)
    {
        if (i == 0)
        {
            AddSpeed = 0;
            AddAccel = 0;
            AddStamina = -0.2f;
            AddWeight = 0;
            AddNitro = 0;
            AddTimeNitro = 1.1f;

            CurCostBuy = 800;
        }
        if (i == 1)
        {
            AddSpeed = 0;
            AddAccel = 0;
            AddStamina = -0.2f;
            AddWeight = 0;
            AddNitro = 0;
            AddTimeNitro = 1.2f;

            CurCostBuy = 1600;
        }
        if (i == 2)
        {
            AddSpeed = 0;
            AddAccel = 0;
            AddStamina = -0.3f;
            AddWeight = 0;
            AddNitro = 0;
            AddTimeNitro = 1.5f;

            CurCostBuy = 2400;
        }
        if (i == 3)
        {
            AddSpeed = 0;
            AddAccel = 0;
            AddStamina = -0.3f;
            AddWeight = 0;
            AddNitro = 0;
            AddTimeNitro = 1.8f;

            CurCostBuy = 2900;
        }
        if (i == 4)
        {
            AddSpeed = 0;
            AddAccel = 0;
            AddStamina = 0.3f;
            AddWeight = 0;
            AddNitro = 0;
            AddTimeNitro = 2f;

            CurCostBuy = 4000;
        }
        if (i == 5)
        {
            AddSpeed = 0;
            AddAccel = 0;
            AddStamina = 0.3f;
            AddWeight = 0;
            AddNitro = 0;
            AddTimeNitro = 4f;

            CurCostBuy = 30;
        }
    }
    private void Groop5_Haractiristics(int i)
    {
        if (i == 0)
        {
            AddSpeed = 0;
            AddAccel = 0.3f;
            AddStamina = 0;
            AddWeight = 0;
            AddNitro = 0;
            AddTimeNitro = 0;

            CurCostBuy = 750;
        }
        if (i == 1)
        {
            AddSpeed = 0.3f;
            AddAccel = 0;
            AddStamina = 0;
            AddWeight = 0;
            AddNitro = 0;
            AddTimeNitro = 0;

            CurCostBuy = 1500;
        }
        if (i == 2)
        {
            AddSpeed = 0.3f;
            AddAccel = 0.3f;
            AddStamina = 0;
            AddWeight = -0.4f;
            AddNitro = 0;
            AddTimeNitro = 0;

            CurCostBuy = 2600;
        }
        if (i == 3)
        {
            AddSpeed = 0f;
            AddAccel = 0f;
            AddStamina = 0.4f;
            AddWeight = 0;
            AddNitro = 0;
            AddTimeNitro = 0;

            CurCostBuy = 3100;
        }
        if (i == 4)
        {
            AddSpeed = 0;
            AddAccel = 0.3f;
            AddStamina = 0;
            AddWeight = 0;
            AddNitro = 0;
            AddTimeNitro = 0;

            CurCostBuy = 4000;
        }
        if (i == 5)
        {
            AddSpeed = 1f;
            AddAccel = 0.3f;
            AddStamina = 0.4f;
            AddWeight = 0.5f;
            AddNitro = 0;
            AddTimeNitro = 0;

            CurCostBuy = 30;
        }
    }
    private void Groop6_Haractiristics(int i)
    {
        if (i == 0)
        {
            AddSpeed = -0.5f;
            AddAccel = -0.5f;
            AddStamina = 0.7f;
            AddWeight = 0.7f;
            AddNitro = 0;
            AddTimeNitro = 0;

            CurCostBuy = 3000;
        }
        if (i == 1)
        {
            AddSpeed = -0.5f;
            AddAccel = -0.8f;
            AddStamina = 0.8f;
            AddWeight = 1f;
            AddNitro = 0;
            AddTimeNitro = 0;

            CurCostBuy = 4500;
        }
        if (i == 2)
        {
            AddSpeed = 0.4f;
            AddAccel = 0.3f;
            AddStamina = 1f;
            AddWeight = -0.4f;
            AddNitro = 0;
            AddTimeNitro = 0;

            CurCostBuy = 5000;
        }
        if (i == 3)
        {
            AddSpeed = -0.8f;
            AddAccel = -0.8f;
            AddStamina = 1f;
            AddWeight = 2f;
            AddNitro = 0;
            AddTimeNitro = 0;

            CurCostBuy = 6300;
        }
        if (i == 4)
        {
            AddSpeed = 0.8f;
            AddAccel = 0.6f;
            AddStamina = 1f;
            AddWeight = -0.8f;
            AddNitro = 0;
            AddTimeNitro = 0;

            CurCostBuy = 8000;
        }
        if (i == 5)
        {
            AddSpeed = 1f;
            AddAccel = 1f;
            AddStamina = 2.7f;
            AddWeight = -1f;
            AddNitro = 0;
            AddTimeNitro = 0;

            CurCostBuy = 30;
        }
    }
    /// <summary>
    /// Steps in this group raise Nitro and lower Stamina, except that step 5 lowers Weight instead
    /// of raising it.
    /// </summary>
    private void Groop7_Haractiristics(int i)
    {
        if (i == 0)
        {
            AddSpeed = 0;
            AddAccel = 0;
            AddStamina = -0.3f;
            AddWeight = 0.3f;
            AddNitro = 1.2f;
            AddTimeNitro = 0;

            CurCostBuy = 800;
        }
        if (i == 1)
        {
            AddSpeed = 0;
            AddAccel = 0;
            AddStamina = -0.5f;
            AddWeight = 0.3f;
            AddNitro = 1.5f;
            AddTimeNitro = 0;

            CurCostBuy = 1200;
        }
        if (i == 2)
        {
            AddSpeed = 0;
            AddAccel = 0;
            AddStamina = -0.8f;
            AddWeight = 0.3f;
            AddNitro = 1.5f;
            AddTimeNitro = 0;

            CurCostBuy = 2800;
        }
        if (i == 3)
        {
            AddSpeed = 0;
            AddAccel = 0;
            AddStamina = -1f;
            AddWeight = 0.3f;
            AddNitro = 1.8f;
            AddTimeNitro = 0;

            CurCostBuy = 3500;
        }
        if (i == 4)
        {
            AddSpeed = 0;
            AddAccel = 0;
            AddStamina = -1.5f;
            AddWeight = 0.3f;
            AddNitro = 2f;
            AddTimeNitro = 0;

            CurCostBuy = 4500;
        }
        if (i == 5)
        {
            AddSpeed = 0;
            AddAccel = 0;
            AddStamina = -2f;
            AddWeight = -0.3f;
            AddNitro = 4f;
            AddTimeNitro = 0;

            CurCostBuy = 30;
        }
    }

    //Вывод Харакетристик машины заводских
    public void CarHaractiristics(int i)
    {
        // Sets the factory stats and the base price for car i; only indices 0 to 5 have entries.
        if (i == 0)
        {
            AddSpeed = 4;
            AddAccel = 3;
            AddStamina = 3;
            AddWeight = 3;
            AddNitro = 2;
            AddTimeNitro = 2;
            CurCostBuy = 14000;
        }
        if (i == 1)
        {
            AddSpeed = 2;
            AddAccel = 2;
            AddStamina = 4;
            AddWeight = 4;
            AddNitro = 2;
            AddTimeNitro = 2;
            CurCostBuy = 15000;
        }
        if (i == 2)
        {
            AddSpeed = 3;
            AddAccel = 4;
            AddStamina = 2;
            AddWeight = 2;
            AddNitro = 3;
            AddTimeNitro = 2;
            CurCostBuy = 13000;
        }
        if (i == 3)
        {
            AddSpeed = 8;
            AddAccel = 6;
            AddStamina = 6;
            AddWeight = 5;
            AddNitro = 6;
            AddTimeNitro = 5;
            CurCostBuy = 29000;
        }
        if (i == 4)
        {
            AddSpeed = 6;
            AddAccel = 8;
            AddStamina = 5;
            AddWeight = 5;
            AddNitro = 7;
            AddTimeNitro = 5;
            CurCostBuy = 28000;
        }
        if (i == 5)
        {
            AddSpeed = 5;
            AddAccel = 6;
            AddStamina = 8;
            AddWeight = 8;
            AddNitro = 4;
            AddTimeNitro = 5;
            CurCostBuy = 30000;
        }

    }


    /// Выбор прочности для покупки билета
    private void CostRepairTicket(int Durability)
    {

        // Cars 0 to 2 use the cheaper ticket ladder, and every other index uses the dearer one.
        if(CarIndex <= 2)
        {
            // The ifs are not exclusive, so each later match overwrites the one before it. For
            // cars 0 to 2: 75 and up costs 1, 51 to 74 costs 1, 26 to 50 costs 3, and 25 or less
            // costs 7.
            if (Durability >= 75)
            {
                Ticket_Repair = 1;
            }
            if (Durability < 75)
            {
                Ticket_Repair = 1;
            }
            if (Durability <= 50)
            {
                Ticket_Repair = 3;
            }
            // At 25 or less all three earlier tests also matched, but this last one wins.
            if (Durability <= 25)
            {
                Ticket_Repair = 7;
            }
        }
        else
        {
            // Same overwrite order for the dearer ladder. Example: at 50, the test below 75 sets
            // 2, the test at 50 or less sets 5, and the test at 25 or less does not match, so the
            // price is 5.
            if (Durability >= 75)
            {
                Ticket_Repair = 1;
            }
            if (Durability < 75)
            {
                Ticket_Repair = 2;
            }
            if (Durability <= 50)
            {
                Ticket_Repair = 5;
            }
            if (Durability <= 25)
            {
                Ticket_Repair = 11;
            }
        }

    }

    //Замена языка
    private void ReplaseText()
    {
        //Английский язык
        if (PlayerPrefs.GetInt("Lan") == 1)
        {
            // Language code 1 selects English and 0 selects Russian; any other code leaves the
            // strings as they were, which is null on the first call.
            St_Durability = "Destruction scale";
            St_Dialog_Repair = "Do you want to restore the car?";
            St_Dialog_NonMoney = "Not enough money";

            St_Repair = "Repairing";
            St_Back = "Back";
        }
        //Русский язык
        if (PlayerPrefs.GetInt("Lan") == 0)
        {
            St_Durability = "Прочность";
            St_Dialog_Repair = "Отремонтировать тачку";
            St_Dialog_NonMoney = "Недостаточно денег";

            St_Repair = "Ремонт";
            St_Back = "Назад";
        }

        // The chosen strings are written to the labels after both checks, so a label gets
        // whichever language last matched.
        T_Durability.text = St_Durability;
        T_Dialog_Repair.text = St_Dialog_Repair;
        T_Dialog_NonMoney.text = St_Dialog_NonMoney;

        // The same button texts go to every element of the arrays, so all repair and back buttons
        // read the same.
        for (int i = 0; i < T_Repair.Length; i++)
        {
            T_Repair[i].text = St_Repair;
        }
        for (int i = 0; i < T_Back.Length; i++)
        {
            T_Back[i].text = St_Back;
        }

    }

    #endregion



}
