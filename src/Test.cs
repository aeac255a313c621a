using UnityEngine;
using UnityEngine.UI;

//Шкала прочности: текущее и новое значение из максимума
public class Test : MonoBehaviour
{
    public Slider CurSlider; //Текущее значение
    public Slider NewSlider; //Новое значение

    public void Sliders(int Cur, int New, int Max)
    {
        CurSlider.maxValue = Max;
        CurSlider.value = Cur;

        NewSlider.maxValue = Max;
        NewSlider.value = New;
    }
}
