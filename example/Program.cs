/*
 * Builds a repair screen in memory, stores each key=value argument as a player preference, then
 * calls every other argument as a public parameterless GP_Repair method by reflection and prints
 * what the player sees after each call. Scene fills every object, label and slider the screen uses
 * and hides the dialog with its five panels. Dialogs fixes their order, and Show pairs that order
 * with its own name list. All saves run before any method call, so only the order of method names
 * matters.
 */
using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

//Пример: делает то, что в игре делает сцена Unity
public class Program
{
    //Собирает сцену экрана ремонта, диалог закрыт
    public static GP_Repair Scene()
    {
        GP_Repair Repair = new GP_Repair();

        Repair.Button_Plus = new GameObject();
        Repair.DialogPanelAnim = new Animator();
        Repair.Panel_Repair = new GameObject();
        Repair.Panel_Coins = new GameObject();
        Repair.Panel_NonMoney = new GameObject();
        Repair.Panel_Last_money = new GameObject();
        Repair.Panel_Money = new GameObject();
        // New GameObjects start active, so the dialog and its panels are switched off here to
        // match a closed dialog, while Button_Plus stays on.
        foreach (GameObject Dialog in Dialogs(Repair))
        {
            Dialog.SetActive(false);
        }

        Repair.T_Coins = new Text();
        Repair.T_Tickets = new Text();
        Repair.T_Repair_Coins = new Text();
        Repair.T_Repair_Last_Coins = new Text();
        Repair.T_Repair_Tickets = new Text();
        Repair.T_Durability = new Text();
        Repair.T_Dialog_Repair = new Text();
        Repair.T_Dialog_NonMoney = new Text();
        // Two labels each for Repair and Back; the tests expect every entry of each array to get
        // the same text.
        Repair.T_Repair = new Text[] { new Text(), new Text() };
        Repair.T_Back = new Text[] { new Text(), new Text() };

        // Both sliders start at value 0 and maximum 0 until Test.Sliders sets them.
        Repair.RepairDurabilitySlaider = new Test();
        Repair.RepairDurabilitySlaider.CurSlider = new Slider();
        Repair.RepairDurabilitySlaider.NewSlider = new Slider();
        return Repair;
    }

    //Окно диалога и его панели
    static GameObject[] Dialogs(GP_Repair Repair)
    {
        // The order must match Names in Show; index 0 is the animator's object, printed as
        // "Dialog".
        return new GameObject[] { Repair.DialogPanelAnim.gameObject, Repair.Panel_Repair, Repair.Panel_Coins,
            Repair.Panel_NonMoney, Repair.Panel_Last_money, Repair.Panel_Money };
    }

    //Сохраняет аргумент key=value: число с точкой как float, целое как int
    public static void Save(string Arg)
    {
        // IndexOf finds the first '=', so "a=b=c" gives key "a" and value "b=c"; callers pass only
        // arguments that contain '=', since without one IndexOf returns -1 and Substring throws.
        string Key = Arg.Substring(0, Arg.IndexOf('='));
        string Value = Arg.Substring(Arg.IndexOf('=') + 1);
        // The dot alone picks the type: "RD0=1" is stored as an int, and GetFloat("RD0") then
        // returns 0 because it matches only float values, so durability must be written as "1.0".
        if (Value.Contains('.'))
        {
            // Invariant culture makes "0.6" parse with a dot under any locale.
            PlayerPrefs.SetFloat(Key, float.Parse(Value, CultureInfo.InvariantCulture));
        }
        else
        {
            PlayerPrefs.SetInt(Key, int.Parse(Value));
        }
    }

    //Что видит игрок
    public static string Show(GP_Repair Repair)
    {
        string[] Names = { "Dialog", "Panel_Repair", "Panel_Coins", "Panel_NonMoney", "Panel_Last_money", "Panel_Money" };
        GameObject[] Objects = Dialogs(Repair);
        string Active = "Button_Plus=" + On(Repair.Button_Plus);
        for (int i = 0; i < Names.Length; i++)
        {
            Active += " " + Names[i] + "=" + On(Objects[i]);
        }

        string Labels = "T_Coins=" + Repair.T_Coins.text + " T_Tickets=" + Repair.T_Tickets.text
            + " T_Repair_Coins=" + Repair.T_Repair_Coins.text + " T_Repair_Last_Coins=" + Repair.T_Repair_Last_Coins.text
            + " T_Repair_Tickets=" + Repair.T_Repair_Tickets.text
            + "\n  T_Durability=" + Repair.T_Durability.text + " | T_Dialog_Repair=" + Repair.T_Dialog_Repair.text
            + " | T_Dialog_NonMoney=" + Repair.T_Dialog_NonMoney.text
            + " | T_Repair=" + string.Join(",", Array.ConvertAll(Repair.T_Repair, t => t.text))
            + " | T_Back=" + string.Join(",", Array.ConvertAll(Repair.T_Back, t => t.text));

        Test Scale = Repair.RepairDurabilitySlaider;
        // Durability is kept per car under "RD" plus the car index, for example carIndex 3 reads
        // "RD3".
        string Car = "RD" + PlayerPrefs.GetInt("carIndex");
        return "  " + Active + "\n  " + Labels
            + "\n  Scale: current " + Scale.CurSlider.value + ", new " + Scale.NewSlider.value + " of " + Scale.CurSlider.maxValue
            + "\n  Saved: Money_=" + PlayerPrefs.GetInt("Money_") + " Ticket_=" + PlayerPrefs.GetInt("Ticket_")
            + " " + Car + "=" + PlayerPrefs.GetFloat(Car).ToString(CultureInfo.InvariantCulture) + "\n";
    }

    static string On(GameObject Object)
    {
        return Object.activeSelf ? "on" : "off";
    }

    public static int Main(string[] args)
    {
        GP_Repair Repair = Scene();
        foreach (string Arg in args)
        {
            if (Arg.Contains('='))
            {
                Save(Arg);
            }
        }

        //Кнопки вызывают открытые методы по имени
        foreach (string Arg in args)
        {
            if (Arg.Contains('='))
            {
                continue;
            }
            // Type.EmptyTypes matches only public methods without parameters; an unknown name
            // stops the run with exit code 1, keeping the effects and output of methods already
            // called.
            var Method = typeof(GP_Repair).GetMethod(Arg, Type.EmptyTypes);
            if (Method == null)
            {
                Console.Error.WriteLine("GP_Repair has no public method " + Arg);
                return 1;
            }
            Method.Invoke(Repair, null);
            Console.WriteLine(Arg);
            Console.Write(Show(Repair));
        }
        return 0;
    }
}
