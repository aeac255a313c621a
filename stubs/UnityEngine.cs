// Stand-in for the Unity engine (UnityEngine and UnityEngine.UI), which hosts GP_Repair in the game
// and is not to be had here. It holds only the members that the project's code and its start call.
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class GameObject
    {
        public bool activeSelf = true; //Новый объект активен, как в Unity

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }

    public class Animator
    {
        public GameObject gameObject = new GameObject(); //Объект, на котором стоит аниматор
    }

    //Настройки игрока, хранятся в памяти до конца запуска
    public static class PlayerPrefs
    {
        private static Dictionary<string, object> _Values = new Dictionary<string, object>();

        public static int GetInt(string key)
        {
            return _Values.TryGetValue(key, out object value) && value is int i ? i : 0;
        }

        public static float GetFloat(string key)
        {
            return _Values.TryGetValue(key, out object value) && value is float f ? f : 0;
        }

        public static void SetInt(string key, int value)
        {
            _Values[key] = value;
        }

        public static void SetFloat(string key, float value)
        {
            _Values[key] = value;
        }

        public static void DeleteAll()
        {
            _Values.Clear();
        }
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }

    public class Slider
    {
        public float value;
        public float maxValue;
    }
}
